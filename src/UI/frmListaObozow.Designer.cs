namespace DRANEREL.UI {
    partial class frmListaObozow {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaObozow));
            this.lvObozy = new DRANEREL.UI.Controls.DRANERELListView();
            this.chSymbol = new System.Windows.Forms.ColumnHeader();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.chSezon = new System.Windows.Forms.ColumnHeader();
            this.chDataOd = new System.Windows.Forms.ColumnHeader();
            this.chDataDo = new System.Windows.Forms.ColumnHeader();
            this.chMiejscowosc = new System.Windows.Forms.ColumnHeader();
            this.chCenaDomyslna = new System.Windows.Forms.ColumnHeader();
            this.chStawkaVat = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsbUczestnicy = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyKlient = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyOboz = new System.Windows.Forms.ToolStripButton();
            this.tssUczestnicy = new System.Windows.Forms.ToolStripSeparator();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.lblSezon = new System.Windows.Forms.Label();
            this.cmbSezon = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvObozy
            // 
            this.lvObozy.AllowColumnReorder = true;
            this.lvObozy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvObozy.BackColor = System.Drawing.Color.Cornsilk;
            this.lvObozy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSymbol,
            this.chNazwa,
            this.chSezon,
            this.chDataOd,
            this.chDataDo,
            this.chMiejscowosc,
            this.chCenaDomyslna,
            this.chStawkaVat});
            this.lvObozy.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvObozy.FullRowSelect = true;
            this.lvObozy.GridLines = true;
            this.lvObozy.HideSelection = false;
            this.lvObozy.Location = new System.Drawing.Point(0, 90);
            this.lvObozy.Margin = new System.Windows.Forms.Padding(0);
            this.lvObozy.MultiSelect = false;
            this.lvObozy.Name = "lvObozy";
            this.lvObozy.OwnerDraw = true;
            this.lvObozy.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvObozy.RowColorOdd = System.Drawing.Color.Beige;
            this.lvObozy.SearchTextBox = this.tbSzukaj;
            this.lvObozy.Size = new System.Drawing.Size(1023, 372);
            this.lvObozy.Sortable = true;
            this.lvObozy.TabIndex = 1;
            this.lvObozy.UseCompatibleStateImageBehavior = false;
            this.lvObozy.View = System.Windows.Forms.View.Details;
            this.lvObozy.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvObozy_ItemSelectionChanged);
            // 
            // chSymbol
            // 
            this.chSymbol.Text = "Symbol";
            this.chSymbol.Width = 89;
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 340;
            // 
            // chSezon
            // 
            this.chSezon.Text = "Sezon";
            this.chSezon.Width = 138;
            // 
            // chDataOd
            // 
            this.chDataOd.Text = "Data od";
            this.chDataOd.Width = 100;
            // 
            // chDataDo
            // 
            this.chDataDo.Text = "Data do";
            this.chDataDo.Width = 100;
            // 
            // chMiejscowosc
            // 
            this.chMiejscowosc.Text = "Miejscowość";
            this.chMiejscowosc.Width = 92;
            // 
            // chCenaDomyslna
            // 
            this.chCenaDomyslna.Text = "Cena";
            this.chCenaDomyslna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCenaDomyslna.Width = 77;
            // 
            // chStawkaVat
            // 
            this.chStawkaVat.Text = "Vat";
            this.chStawkaVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chStawkaVat.Width = 55;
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
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(188, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsbUczestnicy
            // 
            this.tsbUczestnicy.Enabled = false;
            this.tsbUczestnicy.Image = global::DRANEREL.Properties.Resources.uczestnik_24;
            this.tsbUczestnicy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUczestnicy.Name = "tsbUczestnicy";
            this.tsbUczestnicy.Size = new System.Drawing.Size(87, 26);
            this.tsbUczestnicy.Text = "&Uczestnicy";
            this.tsbUczestnicy.Click += new System.EventHandler(this.tsbUczestnicy_Click);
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
            this.tssNowyKlient,
            this.tsbNowyOboz,
            this.tssUczestnicy,
            this.tsbUczestnicy,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 465);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1023, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            // 
            // tssNowyKlient
            // 
            this.tssNowyKlient.Name = "tssNowyKlient";
            this.tssNowyKlient.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowyOboz
            // 
            this.tsbNowyOboz.AutoSize = false;
            this.tsbNowyOboz.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowyOboz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowyOboz.Name = "tsbNowyOboz";
            this.tsbNowyOboz.Size = new System.Drawing.Size(89, 26);
            this.tsbNowyOboz.Text = "&Nowy obóz";
            this.tsbNowyOboz.Click += new System.EventHandler(this.tsbNowyOboz_Click);
            // 
            // tssUczestnicy
            // 
            this.tssUczestnicy.Name = "tssUczestnicy";
            this.tssUczestnicy.Size = new System.Drawing.Size(6, 29);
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
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.lblSezon);
            this.pnlNaglowek.Controls.Add(this.cmbSezon);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1023, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // lblSezon
            // 
            this.lblSezon.AutoSize = true;
            this.lblSezon.BackColor = System.Drawing.Color.Transparent;
            this.lblSezon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSezon.Location = new System.Drawing.Point(295, 20);
            this.lblSezon.Name = "lblSezon";
            this.lblSezon.Size = new System.Drawing.Size(47, 13);
            this.lblSezon.TabIndex = 2;
            this.lblSezon.Text = "Sezon:";
            // 
            // cmbSezon
            // 
            this.cmbSezon.DisplayMember = "Symbol";
            this.cmbSezon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSezon.FormattingEnabled = true;
            this.cmbSezon.Location = new System.Drawing.Point(298, 35);
            this.cmbSezon.Name = "cmbSezon";
            this.cmbSezon.SelectedId = 0;
            this.cmbSezon.Size = new System.Drawing.Size(237, 21);
            this.cmbSezon.TabIndex = 3;
            this.cmbSezon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSezon_KeyDown);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(541, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 4;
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.oboz_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // frmListaObozow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1023, 494);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvObozy);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaObozow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obozy";
            this.Load += new System.EventHandler(this.frmListaObozow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaObozow_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
