using System;
using System.ComponentModel;
using System.Drawing;
using DRANEREL.Properties;
using System.Windows.Forms;

namespace DRANEREL.UI
{
    partial class frmListaKlientow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaKlientow));
            this.lvKlienci = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNazwisko = new System.Windows.Forms.ColumnHeader();
            this.chImie = new System.Windows.Forms.ColumnHeader();
            this.chAdres = new System.Windows.Forms.ColumnHeader();
            this.chTelefon1 = new System.Windows.Forms.ColumnHeader();
            this.chTelefon2 = new System.Windows.Forms.ColumnHeader();
            this.chEmail = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyKlient = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvKlienci
            // 
            this.lvKlienci.AllowColumnReorder = true;
            this.lvKlienci.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvKlienci.BackColor = Color.Cornsilk;
            this.lvKlienci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNazwisko,
            this.chImie,
            this.chAdres,
            this.chTelefon1,
            this.chTelefon2,
            this.chEmail});
            this.lvKlienci.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvKlienci.FullRowSelect = true;
            this.lvKlienci.GridLines = true;
            this.lvKlienci.HideSelection = false;
            this.lvKlienci.Location = new System.Drawing.Point(0, 90);
            this.lvKlienci.Margin = new System.Windows.Forms.Padding(0);
            this.lvKlienci.MultiSelect = false;
            this.lvKlienci.Name = "lvKlienci";
            this.lvKlienci.OwnerDraw = true;
            this.lvKlienci.RowColorEven = Color.Cornsilk;
            this.lvKlienci.RowColorOdd = Color.Beige;
            this.lvKlienci.SearchTextBox = this.tbSzukaj;
            this.lvKlienci.Size = new System.Drawing.Size(874, 384);
            this.lvKlienci.Sortable = true;
            this.lvKlienci.TabIndex = 0;
            this.lvKlienci.UseCompatibleStateImageBehavior = false;
            this.lvKlienci.View = System.Windows.Forms.View.Details;
            this.lvKlienci.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvKlienci_ItemSelectionChanged);
            // 
            // chNazwisko
            // 
            this.chNazwisko.Text = "Nazwisko";
            this.chNazwisko.Width = 150;
            // 
            // chImie
            // 
            this.chImie.Text = "Imię";
            this.chImie.Width = 110;
            // 
            // chAdres
            // 
            this.chAdres.Text = "Adres";
            this.chAdres.Width = 250;
            // 
            // chTelefon1
            // 
            this.chTelefon1.Text = "Telefon 1";
            this.chTelefon1.Width = 100;
            // 
            // chTelefon2
            // 
            this.chTelefon2.Text = "Telefon 2";
            this.chTelefon2.Width = 100;
            // 
            // chEmail
            // 
            this.chEmail.Text = "Email";
            this.chEmail.Width = 160;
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
            this.tbSzukaj.Size = new System.Drawing.Size(282, 20);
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
            this.tsbNowyKlient,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 475);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(874, 31);
            this.tsAkcje.TabIndex = 1;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowy
            // 
            this.tssNowy.Name = "tssNowy";
            this.tssNowy.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbNowyKlient
            // 
            this.tsbNowyKlient.AutoSize = false;
            this.tsbNowyKlient.Image = Resources.new_24;
            this.tsbNowyKlient.ImageTransparentColor = Color.Magenta;
            this.tsbNowyKlient.Name = "tsbNowyKlient";
            this.tsbNowyKlient.Size = new System.Drawing.Size(132, 28);
            this.tsbNowyKlient.Text = "&Nowy klient";
            this.tsbNowyKlient.Click += new System.EventHandler(this.tsbNowyKlient_Click);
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
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(874, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = ContentAlignment.MiddleLeft;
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
            this.lblSzukaj.BackColor = Color.Transparent;
            this.lblSzukaj.Font = new Font("Verdana", 8.25F, FontStyle.Regular,
                                                     GraphicsUnit.Point, ((System.Byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 20);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 0;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbKlienci
            // 
            this.pbKlienci.BackColor = Color.Transparent;
            this.pbKlienci.Image = Resources.clients16;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // frmListaKlientow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(874, 506);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvKlienci);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaKlientow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Klienci";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaKlientow_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ToolStripButton tsbNowyKlient;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssUsunP;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowy;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.PictureBox pbKlienci;
        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Label lblSzukaj;
        private System.Windows.Forms.Button btnSzukaj;
        private DRANEREL.UI.Controls.DRANERELListView lvKlienci;
        private System.Windows.Forms.ColumnHeader chNazwisko;
        private System.Windows.Forms.ColumnHeader chImie;
        private System.Windows.Forms.ColumnHeader chAdres;
        private System.Windows.Forms.ColumnHeader chTelefon1;
        private System.Windows.Forms.ColumnHeader chTelefon2;
        private System.Windows.Forms.ColumnHeader chEmail;
        private ToolStripLabel tslPobrano;

        #endregion
    }
}
