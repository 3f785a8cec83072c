using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DRANEREL.UI
{
    partial class frmListaJednostekMiar
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz, jeżeli nie.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaJednostekMiar));
            this.chSkrot = new System.Windows.Forms.ColumnHeader();
            this.lvJednostkiMiary = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaJednostkaMiary = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbSezony = new System.Windows.Forms.PictureBox();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).BeginInit();
            this.SuspendLayout();
            // 
            // chSkrot
            // 
            this.chSkrot.Text = "Skrót";
            this.chSkrot.Width = 59;
            // 
            // lvJednostkiMiary
            // 
            this.lvJednostkiMiary.AllowColumnReorder = true;
            this.lvJednostkiMiary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvJednostkiMiary.BackColor = System.Drawing.Color.Cornsilk;
            this.lvJednostkiMiary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSkrot,
            this.chNazwa});
            this.lvJednostkiMiary.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvJednostkiMiary.FullRowSelect = true;
            this.lvJednostkiMiary.GridLines = true;
            this.lvJednostkiMiary.HideSelection = false;
            this.lvJednostkiMiary.Location = new System.Drawing.Point(0, 90);
            this.lvJednostkiMiary.Margin = new System.Windows.Forms.Padding(0);
            this.lvJednostkiMiary.MultiSelect = false;
            this.lvJednostkiMiary.Name = "lvJednostkiMiary";
            this.lvJednostkiMiary.OwnerDraw = true;
            this.lvJednostkiMiary.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvJednostkiMiary.RowColorOdd = System.Drawing.Color.Beige;
            this.lvJednostkiMiary.SearchTextBox = this.tbSzukaj;
            this.lvJednostkiMiary.Size = new System.Drawing.Size(760, 215);
            this.lvJednostkiMiary.Sortable = true;
            this.lvJednostkiMiary.TabIndex = 0;
            this.lvJednostkiMiary.UseCompatibleStateImageBehavior = false;
            this.lvJednostkiMiary.View = System.Windows.Forms.View.Details;
            this.lvJednostkiMiary.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvJednostkiMiar_ItemSelectionChanged);
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 668;
            // 
            // tsbModyfikuj
            // 
            this.tsbModyfikuj.AutoSize = false;
            this.tsbModyfikuj.Enabled = false;
            this.tsbModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_24;
            this.tsbModyfikuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModyfikuj.Name = "tsbModyfikuj";
            this.tsbModyfikuj.Size = new System.Drawing.Size(80, 26);
            this.tsbModyfikuj.Text = "&Modyfikuj";
            this.tsbModyfikuj.Click += new System.EventHandler(this.tsbModyfikuj_Click);
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(282, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsAkcje.CancelButtonText = "&Anuluj";
            this.tsAkcje.CloseButtonText = "&Zamknij";
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tsAkcje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssNowy,
            this.tsbNowaJednostkaMiary,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 308);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(760, 29);
            this.tsAkcje.TabIndex = 1;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowy
            // 
            this.tssNowy.Name = "tssNowy";
            this.tssNowy.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaJednostkaMiary
            // 
            this.tsbNowaJednostkaMiary.AutoSize = false;
            this.tsbNowaJednostkaMiary.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaJednostkaMiary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaJednostkaMiary.Name = "tsbNowaJednostkaMiary";
            this.tsbNowaJednostkaMiary.Size = new System.Drawing.Size(155, 26);
            this.tsbNowaJednostkaMiary.Text = "&Nowa jednostka miary";
            this.tsbNowaJednostkaMiary.Click += new System.EventHandler(this.tsbNowaJednostkaMiary_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tssUsun
            // 
            this.tssUsun.Name = "tssUsun";
            this.tssUsun.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbUsun
            // 
            this.tsbUsun.AutoSize = false;
            this.tsbUsun.Enabled = false;
            this.tsbUsun.Image = global::DRANEREL.Properties.Resources.delete_24;
            this.tsbUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUsun.Name = "tsbUsun";
            this.tsbUsun.Size = new System.Drawing.Size(80, 26);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssUsunP
            // 
            this.tssUsunP.Name = "tssUsunP";
            this.tssUsunP.Size = new System.Drawing.Size(6, 29);
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbSezony);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(760, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(392, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 2;
            this.btnSzukaj.Text = "&Szukaj";
            this.btnSzukaj.UseVisualStyleBackColor = true;
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // lblSzukaj
            // 
            this.lblSzukaj.AutoSize = true;
            this.lblSzukaj.BackColor = System.Drawing.Color.Transparent;
            this.lblSzukaj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 20);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 0;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbSezony
            // 
            this.pbSezony.BackColor = System.Drawing.Color.Transparent;
            this.pbSezony.Image = global::DRANEREL.Properties.Resources.jednostka_miary_64;
            this.pbSezony.Location = new System.Drawing.Point(12, 12);
            this.pbSezony.Name = "pbSezony";
            this.pbSezony.Size = new System.Drawing.Size(64, 64);
            this.pbSezony.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSezony.TabIndex = 0;
            this.pbSezony.TabStop = false;
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // frmListaJednostekMiar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(760, 337);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvJednostkiMiary);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaJednostekMiar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jednostki miar";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaJednostekMiar_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel pnlNaglowek;
        private PictureBox pbSezony;
        private TextBox tbSzukaj;
        private Label lblSzukaj;
        private Button btnSzukaj;
        private ColumnHeader chSkrot;
        private UI.Controls.DRANERELListView lvJednostkiMiary;
        private ToolStripButton tsbNowaJednostkaMiary;
        private ToolStripSeparator tssModyfikuj;
        private ToolStripButton tsbModyfikuj;
        private ToolStripButton tsbUsun;
        private ToolStripSeparator tssUsunP;
        private UI.Controls.SelectCloseToolStrip tsAkcje;
        private ToolStripSeparator tssNowy;
        private ToolStripSeparator tssUsun;
        private ColumnHeader chNazwa;
        private ToolStripLabel tslPobrano;
    }
}
