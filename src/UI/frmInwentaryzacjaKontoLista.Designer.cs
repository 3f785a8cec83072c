namespace DRANEREL.UI
{
    partial class frmInwentaryzacjaKontoLista
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaKontoLista));
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyUczestnik = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowe = new System.Windows.Forms.ToolStripButton();
            this.tssKsiazkaInwentarzowa = new System.Windows.Forms.ToolStripSeparator();
            this.tsbKsiazkaInwentarzowa = new System.Windows.Forms.ToolStripButton();
            this.tssSymboleInwentarzowe = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSymboleInwentarzowe = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssPobrano = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.lvInwentaryzacjaKonto = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNumer = new System.Windows.Forms.ColumnHeader();
            this.chOpis = new System.Windows.Forms.ColumnHeader();
            this.chWartosc = new System.Windows.Forms.ColumnHeader();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.lblWatosc = new System.Windows.Forms.Label();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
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
            this.tssNowyUczestnik,
            this.tsbNowe,
            this.tssKsiazkaInwentarzowa,
            this.tsbKsiazkaInwentarzowa,
            this.tssSymboleInwentarzowe,
            this.tsbSymboleInwentarzowe,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssPobrano,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 394);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(795, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            // 
            // tssNowyUczestnik
            // 
            this.tssNowyUczestnik.Name = "tssNowyUczestnik";
            this.tssNowyUczestnik.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowe
            // 
            this.tsbNowe.AutoSize = false;
            this.tsbNowe.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowe.Name = "tsbNowe";
            this.tsbNowe.Size = new System.Drawing.Size(105, 26);
            this.tsbNowe.Text = "&Nowe konto";
            this.tsbNowe.Click += new System.EventHandler(this.tsbNowy_Click);
            // 
            // tssKsiazkaInwentarzowa
            // 
            this.tssKsiazkaInwentarzowa.Name = "tssKsiazkaInwentarzowa";
            this.tssKsiazkaInwentarzowa.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbKsiazkaInwentarzowa
            // 
            this.tsbKsiazkaInwentarzowa.AutoSize = false;
            this.tsbKsiazkaInwentarzowa.Enabled = false;
            this.tsbKsiazkaInwentarzowa.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_ksiazka_inwentarzowa_24;
            this.tsbKsiazkaInwentarzowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKsiazkaInwentarzowa.Name = "tsbKsiazkaInwentarzowa";
            this.tsbKsiazkaInwentarzowa.Size = new System.Drawing.Size(160, 26);
            this.tsbKsiazkaInwentarzowa.Text = "&Książka inwentarzowa";
            this.tsbKsiazkaInwentarzowa.Click += new System.EventHandler(this.tsbKsiazkaInwentarzowa_Click);
            // 
            // tssSymboleInwentarzowe
            // 
            this.tssSymboleInwentarzowe.Name = "tssSymboleInwentarzowe";
            this.tssSymboleInwentarzowe.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbSymboleInwentarzowe
            // 
            this.tsbSymboleInwentarzowe.AutoSize = false;
            this.tsbSymboleInwentarzowe.Enabled = false;
            this.tsbSymboleInwentarzowe.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_symbol_24;
            this.tsbSymboleInwentarzowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSymboleInwentarzowe.Name = "tsbSymboleInwentarzowe";
            this.tsbSymboleInwentarzowe.Size = new System.Drawing.Size(165, 26);
            this.tsbSymboleInwentarzowe.Text = "&Symbole inwentarzowe";
            this.tsbSymboleInwentarzowe.Click += new System.EventHandler(this.tsbSymboleInwentarzowe_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 29);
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
            this.tsbModyfikuj.Click += new System.EventHandler(this.tsbModify_Click);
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
            this.tsbUsun.Size = new System.Drawing.Size(65, 26);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssPobrano
            // 
            this.tssPobrano.Name = "tssPobrano";
            this.tssPobrano.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // lvInwentaryzacjaKonto
            // 
            this.lvInwentaryzacjaKonto.AllowColumnReorder = true;
            this.lvInwentaryzacjaKonto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInwentaryzacjaKonto.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaKonto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNumer,
            this.chOpis,
            this.chWartosc});
            this.lvInwentaryzacjaKonto.DefaultDoubleClickButton = this.tsbKsiazkaInwentarzowa;
            this.lvInwentaryzacjaKonto.FullRowSelect = true;
            this.lvInwentaryzacjaKonto.GridLines = true;
            this.lvInwentaryzacjaKonto.HideSelection = false;
            this.lvInwentaryzacjaKonto.Location = new System.Drawing.Point(0, 93);
            this.lvInwentaryzacjaKonto.Margin = new System.Windows.Forms.Padding(0);
            this.lvInwentaryzacjaKonto.MultiSelect = false;
            this.lvInwentaryzacjaKonto.Name = "lvInwentaryzacjaKonto";
            this.lvInwentaryzacjaKonto.OwnerDraw = true;
            this.lvInwentaryzacjaKonto.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaKonto.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInwentaryzacjaKonto.SearchTextBox = this.tbSzukaj;
            this.lvInwentaryzacjaKonto.Size = new System.Drawing.Size(795, 301);
            this.lvInwentaryzacjaKonto.Sortable = true;
            this.lvInwentaryzacjaKonto.TabIndex = 1;
            this.lvInwentaryzacjaKonto.UseCompatibleStateImageBehavior = false;
            this.lvInwentaryzacjaKonto.View = System.Windows.Forms.View.Details;
            this.lvInwentaryzacjaKonto.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInwentaryzacjaKonto_ItemSelectionChanged);
            // 
            // chNumer
            // 
            this.chNumer.Text = "Numer";
            this.chNumer.Width = 128;
            // 
            // chOpis
            // 
            this.chOpis.Text = "Opis";
            this.chOpis.Width = 497;
            // 
            // chWartosc
            // 
            this.chWartosc.Text = "Wartość";
            this.chWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWartosc.Width = 96;
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(225, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.lblWatosc);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(795, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // lblWatosc
            // 
            this.lblWatosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWatosc.BackColor = System.Drawing.Color.Transparent;
            this.lblWatosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWatosc.Location = new System.Drawing.Point(12, 71);
            this.lblWatosc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblWatosc.Name = "lblWatosc";
            this.lblWatosc.Size = new System.Drawing.Size(771, 16);
            this.lblWatosc.TabIndex = 3;
            this.lblWatosc.Text = "(wartość)";
            this.lblWatosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(335, 33);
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
            // pbKlienci
            // 
            this.pbKlienci.BackColor = System.Drawing.Color.Transparent;
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_konto_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // frmInwentaryzacjaKontoLista
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(795, 423);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInwentaryzacjaKonto);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaKontoLista";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konta inwentarzowe";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInwentaryzacjaKontoLista_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.PictureBox pbKlienci;
        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Label lblSzukaj;
        private System.Windows.Forms.Button btnSzukaj;
        private DRANEREL.UI.Controls.DRANERELListView lvInwentaryzacjaKonto;
        private System.Windows.Forms.ToolStripButton tsbNowe;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssPobrano;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowyUczestnik;
        private System.Windows.Forms.ColumnHeader chNumer;
        private System.Windows.Forms.ColumnHeader chOpis;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ToolStripSeparator tssKsiazkaInwentarzowa;
        private System.Windows.Forms.ToolStripButton tsbKsiazkaInwentarzowa;
        private System.Windows.Forms.ToolStripSeparator tssSymboleInwentarzowe;
        private System.Windows.Forms.ToolStripButton tsbSymboleInwentarzowe;
        private System.Windows.Forms.ColumnHeader chWartosc;
        private System.Windows.Forms.Label lblWatosc;
    }
}
