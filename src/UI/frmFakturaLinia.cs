/*
 * Dialog for adding or editing one invoice line held in a FakturaLinia object passed in by the
 * caller. The constructor fills the unit and VAT lists and, when editing, copies the line's values
 * into the fields. Changing quantity, unit price or VAT rate recomputes the read-only net, VAT and
 * gross boxes, using the price mode (net or gross) stored on the line itself. On OK the fields are
 * validated and written back into that same object, which the FakturaLinia property returns.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public class frmFakturaLinia : DRANEREL.Infrastructure.BaseForm
    {
        private IContainer components;
        private ToolStrip tsAkcje;
        private ToolStripButton tsbZapisz;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssZapisz;
        private ToolStripSeparator tssAnulujR;
        private TextBox tbNazwa;
        private Label lblNazwa;
        private DRANEREL.UI.Controls.DRANERELTextBox tbIlosc;
        private Label lblIlosc;
        private Label lblJednostkaMiary;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbJednostkaMiary;
        private DRANEREL.UI.Controls.DRANERELTextBox tbCenaJednostkowa;
        private Label lblCenaJednostkowa;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNetto;
        private Label lblNetto;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbStawkaVat;
        private Label lblStawkavat;
        private DRANEREL.UI.Controls.DRANERELTextBox tbVat;
        private Label lblVat;
        private DRANEREL.UI.Controls.DRANERELTextBox tbBrutto;
        private Label lblBrutto;
        private Label lbLp;
        private DRANEREL.UI.Controls.DRANERELTextBox tbLp;
        private Label lblPkwiu;
        private ComboBox cmbPkwiu;
        private ToolStripLabel tslCenaJednostkowa;
        private ToolStripButton tsbCenaJednostkowaBrutto;
        private ToolStripButton tsbCenaJednostkowaNetto;

        /// <summary>
        /// The line being edited; it is updated in place, both by the price-mode buttons and on OK,
        /// and is returned as-is by the FakturaLinia property.
        /// </summary>
        private FakturaLinia fakturaLinia;
        /// <summary>
        /// True for a new line: only Lp and the price mode are shown, and the title reads as adding
        /// rather than modifying.
        /// </summary>
        private bool nowa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRANEREL.UI.frmFakturaLinia));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbIlosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.lblJednostkaMiary = new System.Windows.Forms.Label();
            this.cmbJednostkaMiary = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.tbCenaJednostkowa = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblCenaJednostkowa = new System.Windows.Forms.Label();
            this.tbNetto = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblNetto = new System.Windows.Forms.Label();
            this.cmbStawkaVat = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblStawkavat = new System.Windows.Forms.Label();
            this.tbVat = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblVat = new System.Windows.Forms.Label();
            this.tbBrutto = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblBrutto = new System.Windows.Forms.Label();
            this.lbLp = new System.Windows.Forms.Label();
            this.tbLp = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblPkwiu = new System.Windows.Forms.Label();
            this.cmbPkwiu = new System.Windows.Forms.ComboBox();
            this.tslCenaJednostkowa = new System.Windows.Forms.ToolStripLabel();
            this.tsbCenaJednostkowaBrutto = new System.Windows.Forms.ToolStripButton();
            this.tsbCenaJednostkowaNetto = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssAnulujR,
            this.tsbAnuluj,
            this.tssAnuluj,
            this.tsbZapisz,
            this.tssZapisz,
            this.tsbCenaJednostkowaNetto,
            this.tsbCenaJednostkowaBrutto,
            this.tslCenaJednostkowa});
            this.tsAkcje.Location = new System.Drawing.Point(0, 61);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(1042, 29);
            this.tsAkcje.TabIndex = 0;
            // 
            // tssAnulujR
            // 
            this.tssAnulujR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssAnulujR.Name = "tssAnulujR";
            this.tssAnulujR.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbAnuluj
            // 
            this.tsbAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAnuluj.AutoSize = false;
            this.tsbAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("tsbAnuluj.Image")));
            this.tsbAnuluj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAnuluj.Name = "tsbAnuluj";
            this.tsbAnuluj.Size = new System.Drawing.Size(80, 26);
            this.tsbAnuluj.Text = "&Anuluj";
            this.tsbAnuluj.Click += new System.EventHandler(this.tsbAnuluj_Click);
            // 
            // tssAnuluj
            // 
            this.tssAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssAnuluj.Name = "tssAnuluj";
            this.tssAnuluj.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbZapisz
            // 
            this.tsbZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZapisz.AutoSize = false;
            this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.ok_24;
            this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZapisz.Name = "tsbZapisz";
            this.tsbZapisz.Size = new System.Drawing.Size(80, 26);
            this.tsbZapisz.Text = "&OK";
            this.tsbZapisz.Click += new System.EventHandler(this.tsbZapisz_Click);
            // 
            // tssZapisz
            // 
            this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZapisz.Name = "tssZapisz";
            this.tssZapisz.Size = new System.Drawing.Size(6, 29);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(44, 25);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(393, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(41, 9);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // tbIlosc
            // 
            this.tbIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIlosc.AutoNextTextBox = null;
            this.tbIlosc.AutoPrevTextBox = null;
            this.tbIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.IsNumeric = true;
            this.tbIlosc.Location = new System.Drawing.Point(542, 25);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.NumericFormat = "N2";
            this.tbIlosc.Size = new System.Drawing.Size(56, 21);
            this.tbIlosc.TabIndex = 7;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.TextChanged += new System.EventHandler(this.tbIlosc_TextChanged);
            this.tbIlosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lblIlosc
            // 
            this.lblIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIlosc.Location = new System.Drawing.Point(539, 9);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(39, 13);
            this.lblIlosc.TabIndex = 6;
            this.lblIlosc.Text = "Ilość:";
            // 
            // lblJednostkaMiary
            // 
            this.lblJednostkaMiary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJednostkaMiary.AutoSize = true;
            this.lblJednostkaMiary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostkaMiary.Location = new System.Drawing.Point(601, 9);
            this.lblJednostkaMiary.Name = "lblJednostkaMiary";
            this.lblJednostkaMiary.Size = new System.Drawing.Size(36, 13);
            this.lblJednostkaMiary.TabIndex = 8;
            this.lblJednostkaMiary.Text = "J.m.:";
            // 
            // cmbJednostkaMiary
            // 
            this.cmbJednostkaMiary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbJednostkaMiary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednostkaMiary.FormattingEnabled = true;
            this.cmbJednostkaMiary.Location = new System.Drawing.Point(604, 25);
            this.cmbJednostkaMiary.Name = "cmbJednostkaMiary";
            this.cmbJednostkaMiary.SelectedId = 0;
            this.cmbJednostkaMiary.Size = new System.Drawing.Size(53, 21);
            this.cmbJednostkaMiary.TabIndex = 9;
            this.cmbJednostkaMiary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tbCenaJednostkowa
            // 
            this.tbCenaJednostkowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCenaJednostkowa.AutoNextTextBox = null;
            this.tbCenaJednostkowa.AutoPrevTextBox = null;
            this.tbCenaJednostkowa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenaJednostkowa.IsNumeric = true;
            this.tbCenaJednostkowa.Location = new System.Drawing.Point(663, 25);
            this.tbCenaJednostkowa.Name = "tbCenaJednostkowa";
            this.tbCenaJednostkowa.NumericFormat = "N2";
            this.tbCenaJednostkowa.Size = new System.Drawing.Size(72, 21);
            this.tbCenaJednostkowa.TabIndex = 11;
            this.tbCenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaJednostkowa.TextChanged += new System.EventHandler(this.tbCenaJednostkowa_TextChanged);
            this.tbCenaJednostkowa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lblCenaJednostkowa
            // 
            this.lblCenaJednostkowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCenaJednostkowa.AutoSize = true;
            this.lblCenaJednostkowa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCenaJednostkowa.Location = new System.Drawing.Point(660, 9);
            this.lblCenaJednostkowa.Name = "lblCenaJednostkowa";
            this.lblCenaJednostkowa.Size = new System.Drawing.Size(75, 13);
            this.lblCenaJednostkowa.TabIndex = 10;
            this.lblCenaJednostkowa.Text = "Cena jedn.:";
            // 
            // tbNetto
            // 
            this.tbNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNetto.AutoNextTextBox = null;
            this.tbNetto.AutoPrevTextBox = null;
            this.tbNetto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNetto.IsNumeric = true;
            this.tbNetto.Location = new System.Drawing.Point(741, 25);
            this.tbNetto.Name = "tbNetto";
            this.tbNetto.NumericFormat = "N2";
            this.tbNetto.ReadOnly = true;
            this.tbNetto.Size = new System.Drawing.Size(73, 21);
            this.tbNetto.TabIndex = 13;
            this.tbNetto.TabStop = false;
            this.tbNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetto
            // 
            this.lblNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetto.AutoSize = true;
            this.lblNetto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNetto.Location = new System.Drawing.Point(738, 9);
            this.lblNetto.Name = "lblNetto";
            this.lblNetto.Size = new System.Drawing.Size(42, 13);
            this.lblNetto.TabIndex = 12;
            this.lblNetto.Text = "Netto:";
            // 
            // cmbStawkaVat
            // 
            this.cmbStawkaVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStawkaVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStawkaVat.FormattingEnabled = true;
            this.cmbStawkaVat.Location = new System.Drawing.Point(820, 25);
            this.cmbStawkaVat.Name = "cmbStawkaVat";
            this.cmbStawkaVat.SelectedId = 0;
            this.cmbStawkaVat.Size = new System.Drawing.Size(56, 21);
            this.cmbStawkaVat.TabIndex = 15;
            this.cmbStawkaVat.SelectionChangeCommitted += new System.EventHandler(this.cmbStawkaVat_SelectionChangeCommitted);
            this.cmbStawkaVat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lblStawkavat
            // 
            this.lblStawkavat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStawkavat.AutoSize = true;
            this.lblStawkavat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStawkavat.Location = new System.Drawing.Point(817, 9);
            this.lblStawkavat.Name = "lblStawkavat";
            this.lblStawkavat.Size = new System.Drawing.Size(51, 13);
            this.lblStawkavat.TabIndex = 14;
            this.lblStawkavat.Text = "VAT %:";
            // 
            // tbVat
            // 
            this.tbVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVat.AutoNextTextBox = null;
            this.tbVat.AutoPrevTextBox = null;
            this.tbVat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbVat.IsNumeric = true;
            this.tbVat.Location = new System.Drawing.Point(882, 25);
            this.tbVat.Name = "tbVat";
            this.tbVat.NumericFormat = "N2";
            this.tbVat.ReadOnly = true;
            this.tbVat.Size = new System.Drawing.Size(73, 21);
            this.tbVat.TabIndex = 17;
            this.tbVat.TabStop = false;
            this.tbVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVat.AutoSize = true;
            this.lblVat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVat.Location = new System.Drawing.Point(879, 9);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(35, 13);
            this.lblVat.TabIndex = 16;
            this.lblVat.Text = "VAT:";
            // 
            // tbBrutto
            // 
            this.tbBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBrutto.AutoNextTextBox = null;
            this.tbBrutto.AutoPrevTextBox = null;
            this.tbBrutto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBrutto.IsNumeric = true;
            this.tbBrutto.Location = new System.Drawing.Point(961, 25);
            this.tbBrutto.Name = "tbBrutto";
            this.tbBrutto.NumericFormat = "N2";
            this.tbBrutto.ReadOnly = true;
            this.tbBrutto.Size = new System.Drawing.Size(73, 21);
            this.tbBrutto.TabIndex = 19;
            this.tbBrutto.TabStop = false;
            this.tbBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBrutto
            // 
            this.lblBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBrutto.AutoSize = true;
            this.lblBrutto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBrutto.Location = new System.Drawing.Point(958, 9);
            this.lblBrutto.Name = "lblBrutto";
            this.lblBrutto.Size = new System.Drawing.Size(47, 13);
            this.lblBrutto.TabIndex = 18;
            this.lblBrutto.Text = "Brutto:";
            // 
            // lbLp
            // 
            this.lbLp.AutoSize = true;
            this.lbLp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbLp.Location = new System.Drawing.Point(9, 9);
            this.lbLp.Name = "lbLp";
            this.lbLp.Size = new System.Drawing.Size(29, 13);
            this.lbLp.TabIndex = 0;
            this.lbLp.Text = "Lp.:";
            // 
            // tbLp
            // 
            this.tbLp.AutoNextTextBox = null;
            this.tbLp.AutoPrevTextBox = null;
            this.tbLp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.IsNumeric = false;
            this.tbLp.Location = new System.Drawing.Point(12, 25);
            this.tbLp.Name = "tbLp";
            this.tbLp.NumericFormat = "N0";
            this.tbLp.ReadOnly = true;
            this.tbLp.Size = new System.Drawing.Size(26, 21);
            this.tbLp.TabIndex = 1;
            this.tbLp.TabStop = false;
            this.tbLp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPkwiu
            // 
            this.lblPkwiu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPkwiu.AutoSize = true;
            this.lblPkwiu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPkwiu.Location = new System.Drawing.Point(440, 9);
            this.lblPkwiu.Name = "lblPkwiu";
            this.lblPkwiu.Size = new System.Drawing.Size(49, 13);
            this.lblPkwiu.TabIndex = 4;
            this.lblPkwiu.Text = "PKWiU:";
            // 
            // cmbPkwiu
            // 
            this.cmbPkwiu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPkwiu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbPkwiu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPkwiu.FormattingEnabled = true;
            this.cmbPkwiu.Location = new System.Drawing.Point(443, 25);
            this.cmbPkwiu.Name = "cmbPkwiu";
            this.cmbPkwiu.Size = new System.Drawing.Size(93, 21);
            this.cmbPkwiu.TabIndex = 5;
            // 
            // tslCenaJednostkowa
            // 
            this.tslCenaJednostkowa.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslCenaJednostkowa.Name = "tslCenaJednostkowa";
            this.tslCenaJednostkowa.Size = new System.Drawing.Size(118, 26);
            this.tslCenaJednostkowa.Text = "Cena jednostkowa:";
            // 
            // tsbCenaJednostkowaBrutto
            // 
            this.tsbCenaJednostkowaBrutto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbCenaJednostkowaBrutto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCenaJednostkowaBrutto.Image = ((System.Drawing.Image)(resources.GetObject("tsbCenaJednostkowaBrutto.Image")));
            this.tsbCenaJednostkowaBrutto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCenaJednostkowaBrutto.Name = "tsbCenaJednostkowaBrutto";
            this.tsbCenaJednostkowaBrutto.Size = new System.Drawing.Size(45, 26);
            this.tsbCenaJednostkowaBrutto.Text = "brutto";
            this.tsbCenaJednostkowaBrutto.Click += new System.EventHandler(this.tsbCenaJednostkowaBrutto_Click);
            // 
            // tsbCenaJednostkowaNetto
            // 
            this.tsbCenaJednostkowaNetto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbCenaJednostkowaNetto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCenaJednostkowaNetto.Image = ((System.Drawing.Image)(resources.GetObject("tsbCenaJednostkowaNetto.Image")));
            this.tsbCenaJednostkowaNetto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCenaJednostkowaNetto.Name = "tsbCenaJednostkowaNetto";
            this.tsbCenaJednostkowaNetto.Size = new System.Drawing.Size(40, 26);
            this.tsbCenaJednostkowaNetto.Text = "netto";
            this.tsbCenaJednostkowaNetto.Click += new System.EventHandler(this.tsbCenaJednostkowaNetto_Click);
            // 
            // frmFakturaLinia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1042, 90);
            this.Controls.Add(this.cmbPkwiu);
            this.Controls.Add(this.lblPkwiu);
            this.Controls.Add(this.tbBrutto);
            this.Controls.Add(this.lblBrutto);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.lblVat);
            this.Controls.Add(this.cmbStawkaVat);
            this.Controls.Add(this.lblStawkavat);
            this.Controls.Add(this.tbNetto);
            this.Controls.Add(this.lblNetto);
            this.Controls.Add(this.tbCenaJednostkowa);
            this.Controls.Add(this.lblCenaJednostkowa);
            this.Controls.Add(this.cmbJednostkaMiary);
            this.Controls.Add(this.lblJednostkaMiary);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.lbLp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFakturaLinia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pozycja faktury";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFakturaLinia_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FakturaLinia FakturaLinia
        {
            get { return this.fakturaLinia; }
        }

        /// <summary>
        /// Fields must be assigned after InitializeComponent and before WyswietLinieFaktury, which
        /// reads both of them.
        /// </summary>
        public frmFakturaLinia(FakturaLinia fakturaLinia, bool nowa)
        {
            this.InitializeComponent();

            this.fakturaLinia = fakturaLinia;
            this.nowa = nowa;

            tbNazwa.Select();

            WyswietLinieFaktury();
        }

        private void WyswietLinieFaktury()
        {
            // Both lists are loaded before any SelectedId is set below, so the stored unit and VAT
            // ids have items to match.
            cmbJednostkaMiary.Activate(Controller.Instance.Adapter.PobierzListeJednostekMiar("%%"));
            cmbStawkaVat.Activate(Controller.Instance.Adapter.PobierzListeVat("%%"));

            if (nowa)
            {
                this.Text = "Dodawanie pozycji faktury";
                tbLp.Text = fakturaLinia.Lp.ToString();

                UstawCeneJednostkowa(fakturaLinia.CenaJednostkowaNetto);
            }
            else
            {
                this.Text = fakturaLinia.ToString() + " - modyfikacja";

                tbLp.Text = fakturaLinia.Lp.ToString();
                tbNazwa.Text = fakturaLinia.Nazwa;
                cmbPkwiu.Text = fakturaLinia.Pkwiu;
                // Quantity and price are set before the VAT rate and the stored totals; the totals
                // written last are what the dialog shows, whatever any recalculation prompted by
                // the earlier fields produced.
                tbIlosc.SetValue(fakturaLinia.Ilosc);
                cmbJednostkaMiary.SelectedId = fakturaLinia.JednostkaMiary.JemiId;
                tbCenaJednostkowa.SetValue(fakturaLinia.CenaJednostkowa);
                tbNetto.SetValue(fakturaLinia.Netto);
                cmbStawkaVat.SelectedId = fakturaLinia.StawkaVat.VatId;
                tbVat.SetValue(fakturaLinia.Vat);
                tbBrutto.SetValue(fakturaLinia.Brutto);

                UstawCeneJednostkowa(fakturaLinia.CenaJednostkowaNetto);
            }

            WyswietlPodpowiedzi();

            RefreshControlsState();
        }

        private void WyswietlPodpowiedzi()
        {
            cmbPkwiu.Items.Clear();           
            cmbPkwiu.Items.AddRange(Controller.Instance.Adapter.PobierzListePodpowiedziPkwiu().ToArray());
        }

        /// <summary>
        /// Keeps the two toolbar buttons mutually exclusive and writes the mode straight to the
        /// line, because Przelicz reads the mode from fakturaLinia rather than from the buttons.
        /// </summary>
        private void UstawCeneJednostkowa(bool netto)
        {
            tsbCenaJednostkowaBrutto.Checked = !netto;
            tsbCenaJednostkowaNetto.Checked = netto;
            
            fakturaLinia.CenaJednostkowaNetto = netto;
        }

        /// <summary>
        /// Returns false without touching the line when a unit or VAT rate is missing; any
        /// exception raised while reading the fields is shown in a warning box and also yields
        /// false, though fields copied before it stay written.
        /// </summary>
        private bool ZapiszLinieFaktury()
        {
            try
            {
                if (cmbJednostkaMiary.SelectedItem == null)
                    throw new Exception("Należy wybrać jednostkę miary.");

                if (cmbStawkaVat.SelectedItem == null)
                    throw new Exception("Należy wybrać stawkę VAT.");

                fakturaLinia.Lp = tbLp.GetValueInt32(lbLp.Text);
                fakturaLinia.Nazwa = tbNazwa.Text;
                fakturaLinia.Pkwiu = cmbPkwiu.Text;
                fakturaLinia.Ilosc = tbIlosc.GetValueDouble(lblIlosc.Text);
                fakturaLinia.JednostkaMiary = (JednostkaMiary)cmbJednostkaMiary.SelectedItem;
                fakturaLinia.CenaJednostkowa = tbCenaJednostkowa.GetValueDouble(lblCenaJednostkowa.Text);
                fakturaLinia.Netto = tbNetto.GetValueDouble(lblNetto.Text);
                fakturaLinia.StawkaVat = (Vat)cmbStawkaVat.SelectedItem;
                fakturaLinia.Vat = tbVat.GetValueDouble(lblVat.Text);
                fakturaLinia.Brutto = tbBrutto.GetValueDouble(lblBrutto.Text);

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }
        }

        public override void Notify(DRANEREL.Infrastructure.Notification notification)
        {
            base.Notify(notification);
        }

        /// <summary>
        /// Totals come from quantity times unit price. In net mode, 2 × 50 = 100 is the net, and
        /// with Procent 0.23 the VAT is 23 and the gross 123; in gross mode the same 100 is the
        /// gross, the net is 100 / 1.23 ≈ 81.30 and the VAT the remaining 18.70.
        /// </summary>
        private void Przelicz()
        {
            try
            {
                // Clearing first means that if a later step throws, any box not yet filled stays
                // empty rather than showing stale totals; with no VAT rate selected the null cast
                // makes vat.Procent throw after the first total is set.
                tbNetto.Text = string.Empty;
                tbBrutto.Text = string.Empty;                
                tbVat.Text = string.Empty;

                double ilosc = this.tbIlosc.GetValueDouble(String.Empty);
                double cenaJednostkowa = this.tbCenaJednostkowa.GetValueDouble(String.Empty);
                double wartosc = ilosc * cenaJednostkowa;

                if (fakturaLinia.CenaJednostkowaNetto)
                {
                    double netto = wartosc;
                    tbNetto.SetValue(netto);

                    Vat vat = (Vat)cmbStawkaVat.SelectedItem;
                    double vatValue = netto * vat.Procent;

                    tbBrutto.SetValue(netto + vatValue);
                    tbVat.SetValue(vatValue);
                }
                else
                {
                    // cena jednostkowa brutto
                    double brutto = wartosc;
                    tbBrutto.SetValue(brutto);

                    Vat vat = (Vat)cmbStawkaVat.SelectedItem;
                    double netto = brutto / (1 + vat.Procent);
                    tbNetto.SetValue(netto);

                    tbVat.SetValue(brutto - netto);
                }
            }
            catch (Exception)
            {
            }
        }

        private void RefreshControlsState()
        {
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it; on a failed save nothing is set, so the
        /// dialog stays open after the message shown by ZapiszLinieFaktury.
        /// </summary>
        private void tsbZapisz_Click(object sender, EventArgs e)
        {

            if (ZapiszLinieFaktury())
            {                
                this.DialogResult = DialogResult.OK;                
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }        

        private void tbIlosc_TextChanged(object sender, EventArgs e)
        {
            Przelicz();
        }

        private void tbCenaJednostkowa_TextChanged(object sender, EventArgs e)
        {
            Przelicz();
        }      

        private void cmbStawkaVat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Przelicz();
        }

        /// <summary>
        /// Enter in any field wired to this handler goes through the same OK path, including its
        /// validation.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tsbZapisz.PerformClick();
            }
        }

        /// <summary>
        /// Closing is cancelled whenever DataChangedQuestion returns true; it receives the OK and
        /// cancel buttons.
        /// </summary>
        private void frmFakturaLinia_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this.DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        /// <summary>
        /// Switching the mode recalculates at once, so the price already entered is reinterpreted
        /// as gross and the totals follow.
        /// </summary>
        private void tsbCenaJednostkowaBrutto_Click(object sender, EventArgs e)
        {
            UstawCeneJednostkowa(false);
            this.Przelicz();
        }

        /// <summary>
        /// The reverse of the gross switch: the entered price is taken as net and the totals are
        /// recomputed immediately.
        /// </summary>
        private void tsbCenaJednostkowaNetto_Click(object sender, EventArgs e)
        {
            UstawCeneJednostkowa(true);
            this.Przelicz();
        }
    }
}
