using System;
using System.ComponentModel;
using System.Drawing;
using DRANEREL.Properties;
using System.Windows.Forms;

namespace DRANEREL.UI

{
    partial class frmListaVat
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta. Nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaVat));
            this.chProcent = new System.Windows.Forms.ColumnHeader();
            this.lvVat = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyVat = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbSezony = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).BeginInit();
            this.SuspendLayout();
            // 
            // chProcent
            // 
            this.chProcent.Text = "Procent";
            this.chProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chProcent.Width = 65;
            // 
            // lvVat
            // 
            this.lvVat.AllowColumnReorder = true;
            this.lvVat.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvVat.BackColor = Color.Cornsilk;
            this.lvVat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNazwa,
            this.chProcent});
            this.lvVat.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvVat.FullRowSelect = true;
            this.lvVat.GridLines = true;
            this.lvVat.HideSelection = false;
            this.lvVat.Location = new System.Drawing.Point(0, 90);
            this.lvVat.Margin = new System.Windows.Forms.Padding(0);
            this.lvVat.MultiSelect = false;
            this.lvVat.Name = "lvVat";
            this.lvVat.OwnerDraw = true;
            this.lvVat.RowColorEven = Color.Cornsilk;
            this.lvVat.RowColorOdd = Color.Beige;
            this.lvVat.SearchTextBox = this.tbSzukaj;
            this.lvVat.Size = new System.Drawing.Size(665, 215);
            this.lvVat.Sortable = true;
            this.lvVat.TabIndex = 0;
            this.lvVat.UseCompatibleStateImageBehavior = false;
            this.lvVat.View = System.Windows.Forms.View.Details;
            this.lvVat.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvVat_ItemSelectionChanged);
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 122;
            // 
            // tsbModyfikuj
            // 
            this.tsbModyfikuj.AutoSize = false;
            this.tsbModyfikuj.Enabled = false;
            this.tsbModyfikuj.Image = Resources.modify_24;
            this.tsbModyfikuj.ImageTransparentColor = Color.Magenta;
            this.tsbModyfikuj.Name = "tsbModyfikuj";
            this.tsbModyfikuj.Size = new System.Drawing.Size(82, 28);
            this.tsbModyfikuj.Text = "&Modyfikuj";
            this.tsbModyfikuj.Click += new System.EventHandler(this.tsbModyfikuj_Click);
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(152, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.BackgroundImageLayout = ImageLayout.Stretch;
            this.tsAkcje.CancelButtonText = "&Anuluj";
            this.tsAkcje.CloseButtonText = "&Zamknij";
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Font = new Font("Verdana", 8.25F, FontStyle.Regular,
                                                   GraphicsUnit.Point, ((System.Byte)(238)));
            this.tsAkcje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssNowy,
            this.tsbNowyVat,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 306);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(665, 31);
            this.tsAkcje.TabIndex = 1;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowy
            // 
            this.tssNowy.Name = "tssNowy";
            this.tssNowy.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbNowyVat
            // 
            this.tsbNowyVat.AutoSize = false;
            this.tsbNowyVat.Image = Resources.new_24;
            this.tsbNowyVat.ImageTransparentColor = Color.Magenta;
            this.tsbNowyVat.Name = "tsbNowyVat";
            this.tsbNowyVat.Size = new System.Drawing.Size(132, 28);
            this.tsbNowyVat.Text = "&Nowa stawka vat";
            this.tsbNowyVat.Click += new System.EventHandler(this.tsbNowyVat_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 31);
            // 
            // tssUsun
            // 
            this.tssUsun.Name = "tssUsun";
            this.tssUsun.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbUsun
            // 
            this.tsbUsun.AutoSize = false;
            this.tsbUsun.Enabled = false;
            this.tsbUsun.Image = Resources.delete_24;
            this.tsbUsun.ImageTransparentColor = Color.Magenta;
            this.tsbUsun.Name = "tsbUsun";
            this.tsbUsun.Size = new System.Drawing.Size(55, 28);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssUsunP
            // 
            this.tssUsunP.Name = "tssUsunP";
            this.tssUsunP.Size = new System.Drawing.Size(6, 31);
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 28);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbSezony);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(665, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(262, 33);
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
            this.lblSzukaj.BackColor = Color.Transparent;
            this.lblSzukaj.Font = new Font("Verdana", 8.25F, FontStyle.Regular,
                                                     GraphicsUnit.Point, ((System.Byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 20);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 0;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbSezony
            // 
            this.pbSezony.BackColor = Color.Transparent;
            this.pbSezony.Image = Resources.vat_64;
            this.pbSezony.Location = new System.Drawing.Point(12, 12);
            this.pbSezony.Name = "pbSezony";
            this.pbSezony.Size = new System.Drawing.Size(64, 64);
            this.pbSezony.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSezony.TabIndex = 0;
            this.pbSezony.TabStop = false;
            // 
            // frmListaVat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 337);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvVat);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaVat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stawki VAT";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaVat_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ToolStripButton tsbNowyVat;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssUsunP;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowy;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.PictureBox pbSezony;
        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Label lblSzukaj;
        private System.Windows.Forms.Button btnSzukaj;
        private System.Windows.Forms.ColumnHeader chProcent;
        private DRANEREL.UI.Controls.DRANERELListView lvVat;
        private System.Windows.Forms.ColumnHeader chNazwa;
        private ToolStripLabel tslPobrano;

        #endregion
    }
}
