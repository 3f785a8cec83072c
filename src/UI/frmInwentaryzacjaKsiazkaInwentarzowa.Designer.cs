namespace DRANEREL.UI
{
    partial class frmInwentaryzacjaKsiazkaInwentarzowa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaKsiazkaInwentarzowa));
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.tbKonto = new System.Windows.Forms.TextBox();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.cmbSymbol = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.cmbMiejsce = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblMiejsce = new System.Windows.Forms.Label();
            this.cbPokazZlikwidowane = new System.Windows.Forms.CheckBox();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowaOperacjaPrzychodowa = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaOperacjaPrzychodowa = new System.Windows.Forms.ToolStripButton();
            this.tssNowaOperacjaRozchodowa = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaOperacjaRozchodowa = new System.Windows.Forms.ToolStripButton();
            this.tssPrzeniesienie = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrzeniesienie = new System.Windows.Forms.ToolStripButton();
            this.tssKartoteka = new System.Windows.Forms.ToolStripSeparator();
            this.tsbKartotekaSymbolu = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydruki = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukKsiazkaInwentarzowaPelna = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukKsiazkaInwentarzowaWyciag = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiPodglad = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydrukiPodglad = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.lvInwentaryzacjaOperacja = new DRANEREL.UI.Controls.DRANERELListView();
            this.chDummy = new System.Windows.Forms.ColumnHeader();
            this.chNumer = new System.Windows.Forms.ColumnHeader();
            this.chData = new System.Windows.Forms.ColumnHeader();
            this.chSymbolInwentarzowy = new System.Windows.Forms.ColumnHeader();
            this.chIlosc = new System.Windows.Forms.ColumnHeader();
            this.chCenaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.chWartosc = new System.Windows.Forms.ColumnHeader();
            this.chSymbolINrDowodu = new System.Windows.Forms.ColumnHeader();
            this.chNumerFabryczny = new System.Windows.Forms.ColumnHeader();
            this.chNumerOperacjiPrzechodowej = new System.Windows.Forms.ColumnHeader();
            this.chMiejsce = new System.Windows.Forms.ColumnHeader();
            this.chUwagi = new System.Windows.Forms.ColumnHeader();
            this.chStan = new System.Windows.Forms.ColumnHeader();
            this.chJednostkaMiary = new System.Windows.Forms.ColumnHeader();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 52);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(225, 21);
            this.tbSzukaj.TabIndex = 2;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.tbKonto);
            this.pnlNaglowek.Controls.Add(this.lblSymbol);
            this.pnlNaglowek.Controls.Add(this.cmbSymbol);
            this.pnlNaglowek.Controls.Add(this.cmbMiejsce);
            this.pnlNaglowek.Controls.Add(this.lblMiejsce);
            this.pnlNaglowek.Controls.Add(this.cbPokazZlikwidowane);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1131, 96);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // tbKonto
            // 
            this.tbKonto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbKonto.Location = new System.Drawing.Point(104, 12);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.ReadOnly = true;
            this.tbKonto.Size = new System.Drawing.Size(633, 21);
            this.tbKonto.TabIndex = 0;
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbol.Location = new System.Drawing.Point(332, 36);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(55, 13);
            this.lblSymbol.TabIndex = 3;
            this.lblSymbol.Text = "Symbol:";
            // 
            // cmbSymbol
            // 
            this.cmbSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSymbol.DropDownWidth = 300;
            this.cmbSymbol.FormattingEnabled = true;
            this.cmbSymbol.Location = new System.Drawing.Point(335, 52);
            this.cmbSymbol.Name = "cmbSymbol";
            this.cmbSymbol.SelectedId = 0;
            this.cmbSymbol.Size = new System.Drawing.Size(198, 21);
            this.cmbSymbol.TabIndex = 4;
            this.cmbSymbol.NotifyAddCheck += new DRANEREL.UI.Controls.DRANERELComboBox.NotifyAddCheckEventHandler(this.cmbSymbol_NotifyAddCheck);
            // 
            // cmbMiejsce
            // 
            this.cmbMiejsce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiejsce.DropDownWidth = 300;
            this.cmbMiejsce.FormattingEnabled = true;
            this.cmbMiejsce.Location = new System.Drawing.Point(539, 52);
            this.cmbMiejsce.Name = "cmbMiejsce";
            this.cmbMiejsce.SelectedId = 0;
            this.cmbMiejsce.Size = new System.Drawing.Size(198, 21);
            this.cmbMiejsce.TabIndex = 6;
            // 
            // lblMiejsce
            // 
            this.lblMiejsce.AutoSize = true;
            this.lblMiejsce.BackColor = System.Drawing.Color.Transparent;
            this.lblMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsce.Location = new System.Drawing.Point(536, 36);
            this.lblMiejsce.Name = "lblMiejsce";
            this.lblMiejsce.Size = new System.Drawing.Size(54, 13);
            this.lblMiejsce.TabIndex = 5;
            this.lblMiejsce.Text = "Miejsce:";
            // 
            // cbPokazZlikwidowane
            // 
            this.cbPokazZlikwidowane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPokazZlikwidowane.BackColor = System.Drawing.Color.Transparent;
            this.cbPokazZlikwidowane.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPokazZlikwidowane.Image = global::DRANEREL.Properties.Resources.archive_24;
            this.cbPokazZlikwidowane.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbPokazZlikwidowane.Location = new System.Drawing.Point(955, 47);
            this.cbPokazZlikwidowane.Name = "cbPokazZlikwidowane";
            this.cbPokazZlikwidowane.Size = new System.Drawing.Size(164, 30);
            this.cbPokazZlikwidowane.TabIndex = 8;
            this.cbPokazZlikwidowane.Text = "pokaż zlikwidowane";
            this.cbPokazZlikwidowane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbPokazZlikwidowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbPokazZlikwidowane.UseVisualStyleBackColor = false;
            this.cbPokazZlikwidowane.CheckedChanged += new System.EventHandler(this.cbPokazZlikwidowane_CheckedChanged);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(743, 49);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 7;
            this.btnSzukaj.Text = "&Szukaj";
            this.btnSzukaj.UseVisualStyleBackColor = true;
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // lblSzukaj
            // 
            this.lblSzukaj.AutoSize = true;
            this.lblSzukaj.BackColor = System.Drawing.Color.Transparent;
            this.lblSzukaj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 36);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 1;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbKlienci
            // 
            this.pbKlienci.BackColor = System.Drawing.Color.Transparent;
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_ksiazka_inwentarzowa_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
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
            this.tssNowaOperacjaPrzychodowa,
            this.tsbNowaOperacjaPrzychodowa,
            this.tssNowaOperacjaRozchodowa,
            this.tsbNowaOperacjaRozchodowa,
            this.tssPrzeniesienie,
            this.tsbPrzeniesienie,
            this.tssKartoteka,
            this.tsbKartotekaSymbolu,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tsddbWydruki,
            this.tssWydrukiPodglad,
            this.tsddbWydrukiPodglad,
            this.toolStripSeparator1,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 489);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1131, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            // 
            // tssNowaOperacjaPrzychodowa
            // 
            this.tssNowaOperacjaPrzychodowa.Name = "tssNowaOperacjaPrzychodowa";
            this.tssNowaOperacjaPrzychodowa.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaOperacjaPrzychodowa
            // 
            this.tsbNowaOperacjaPrzychodowa.AutoSize = false;
            this.tsbNowaOperacjaPrzychodowa.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaOperacjaPrzychodowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaOperacjaPrzychodowa.Name = "tsbNowaOperacjaPrzychodowa";
            this.tsbNowaOperacjaPrzychodowa.Size = new System.Drawing.Size(85, 26);
            this.tsbNowaOperacjaPrzychodowa.Text = "&Przychód";
            this.tsbNowaOperacjaPrzychodowa.Click += new System.EventHandler(this.tsbNowaOperacjaPrzychodowa_Click);
            // 
            // tssNowaOperacjaRozchodowa
            // 
            this.tssNowaOperacjaRozchodowa.Name = "tssNowaOperacjaRozchodowa";
            this.tssNowaOperacjaRozchodowa.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaOperacjaRozchodowa
            // 
            this.tsbNowaOperacjaRozchodowa.AutoSize = false;
            this.tsbNowaOperacjaRozchodowa.Enabled = false;
            this.tsbNowaOperacjaRozchodowa.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaOperacjaRozchodowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaOperacjaRozchodowa.Name = "tsbNowaOperacjaRozchodowa";
            this.tsbNowaOperacjaRozchodowa.Size = new System.Drawing.Size(85, 26);
            this.tsbNowaOperacjaRozchodowa.Text = "&Rozchód";
            this.tsbNowaOperacjaRozchodowa.Click += new System.EventHandler(this.tsbNowaOperacjaRozchodowa_Click);
            // 
            // tssPrzeniesienie
            // 
            this.tssPrzeniesienie.Name = "tssPrzeniesienie";
            this.tssPrzeniesienie.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbPrzeniesienie
            // 
            this.tsbPrzeniesienie.AutoSize = false;
            this.tsbPrzeniesienie.Enabled = false;
            this.tsbPrzeniesienie.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbPrzeniesienie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrzeniesienie.Name = "tsbPrzeniesienie";
            this.tsbPrzeniesienie.Size = new System.Drawing.Size(110, 26);
            this.tsbPrzeniesienie.Text = "&Przeniesienie";
            this.tsbPrzeniesienie.Click += new System.EventHandler(this.tsbPrzeniesienie_Click);
            // 
            // tssKartoteka
            // 
            this.tssKartoteka.Name = "tssKartoteka";
            this.tssKartoteka.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbKartotekaSymbolu
            // 
            this.tsbKartotekaSymbolu.AutoSize = false;
            this.tsbKartotekaSymbolu.Enabled = false;
            this.tsbKartotekaSymbolu.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_symbol_24;
            this.tsbKartotekaSymbolu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbKartotekaSymbolu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKartotekaSymbolu.Name = "tsbKartotekaSymbolu";
            this.tsbKartotekaSymbolu.Size = new System.Drawing.Size(140, 26);
            this.tsbKartotekaSymbolu.Text = "&Kartoteka symbolu";
            this.tsbKartotekaSymbolu.Click += new System.EventHandler(this.tsbKartotekaSymbolu_Click);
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
            // tssWydruki
            // 
            this.tssWydruki.Name = "tssWydruki";
            this.tssWydruki.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydruki
            // 
            this.tsddbWydruki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukKsiazkaInwentarzowaPelna,
            this.tsmiWydrukKsiazkaInwentarzowaWyciag});
            this.tsddbWydruki.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsddbWydruki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydruki.Name = "tsddbWydruki";
            this.tsddbWydruki.Size = new System.Drawing.Size(83, 26);
            this.tsddbWydruki.Text = "&Wydruki";
            // 
            // tsmiWydrukKsiazkaInwentarzowaPelna
            // 
            this.tsmiWydrukKsiazkaInwentarzowaPelna.Name = "tsmiWydrukKsiazkaInwentarzowaPelna";
            this.tsmiWydrukKsiazkaInwentarzowaPelna.Size = new System.Drawing.Size(254, 22);
            this.tsmiWydrukKsiazkaInwentarzowaPelna.Text = "Książka inwentarzowa pełna";
            this.tsmiWydrukKsiazkaInwentarzowaPelna.Click += new System.EventHandler(this.tsmiWydrukKsiazkaInwentarzowaPelna_Click);
            // 
            // tsmiWydrukKsiazkaInwentarzowaWyciag
            // 
            this.tsmiWydrukKsiazkaInwentarzowaWyciag.Name = "tsmiWydrukKsiazkaInwentarzowaWyciag";
            this.tsmiWydrukKsiazkaInwentarzowaWyciag.Size = new System.Drawing.Size(254, 22);
            this.tsmiWydrukKsiazkaInwentarzowaWyciag.Text = "W&yciąg z książki inwentarzowej";
            this.tsmiWydrukKsiazkaInwentarzowaWyciag.Click += new System.EventHandler(this.tsmiWydrukKsiazkaInwentarzowaWyciag_Click);
            // 
            // tssWydrukiPodglad
            // 
            this.tssWydrukiPodglad.Name = "tssWydrukiPodglad";
            this.tssWydrukiPodglad.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydrukiPodglad
            // 
            this.tsddbWydrukiPodglad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad,
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad});
            this.tsddbWydrukiPodglad.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsddbWydrukiPodglad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydrukiPodglad.Name = "tsddbWydrukiPodglad";
            this.tsddbWydrukiPodglad.Size = new System.Drawing.Size(134, 26);
            this.tsddbWydrukiPodglad.Text = "Po&dgląd wydruku";
            // 
            // tsmiWydrukKsiazkaInwentarzowaPelnaPodglad
            // 
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad.Name = "tsmiWydrukKsiazkaInwentarzowaPelnaPodglad";
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad.Size = new System.Drawing.Size(254, 22);
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad.Text = "&Książka inwentarzowa pełna";
            this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad.Click += new System.EventHandler(this.tsmiWydrukKsiazkaInwentarzowaPelnaPodglad_Click);
            // 
            // tsmiWydrukKsiazkaInwentarzowaWyciagPodglad
            // 
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad.Name = "tsmiWydrukKsiazkaInwentarzowaWyciagPodglad";
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad.Size = new System.Drawing.Size(254, 22);
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad.Text = "W&yciąg z książki inwentarzowej";
            this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad.Click += new System.EventHandler(this.tsmiWydrukKsiazkaInwentarzowaWyciagPodglad_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // lvInwentaryzacjaOperacja
            // 
            this.lvInwentaryzacjaOperacja.AllowColumnReorder = true;
            this.lvInwentaryzacjaOperacja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInwentaryzacjaOperacja.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaOperacja.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDummy,
            this.chNumer,
            this.chData,
            this.chSymbolInwentarzowy,
            this.chIlosc,
            this.chJednostkaMiary,
            this.chCenaJednostkowa,
            this.chWartosc,
            this.chSymbolINrDowodu,
            this.chNumerFabryczny,
            this.chNumerOperacjiPrzechodowej,
            this.chMiejsce,
            this.chUwagi,
            this.chStan});
            this.lvInwentaryzacjaOperacja.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvInwentaryzacjaOperacja.FullRowSelect = true;
            this.lvInwentaryzacjaOperacja.GridLines = true;
            this.lvInwentaryzacjaOperacja.HideSelection = false;
            this.lvInwentaryzacjaOperacja.Location = new System.Drawing.Point(0, 99);
            this.lvInwentaryzacjaOperacja.Margin = new System.Windows.Forms.Padding(0);
            this.lvInwentaryzacjaOperacja.MultiSelect = false;
            this.lvInwentaryzacjaOperacja.Name = "lvInwentaryzacjaOperacja";
            this.lvInwentaryzacjaOperacja.OwnerDraw = true;
            this.lvInwentaryzacjaOperacja.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaOperacja.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInwentaryzacjaOperacja.SearchTextBox = this.tbSzukaj;
            this.lvInwentaryzacjaOperacja.Size = new System.Drawing.Size(1131, 390);
            this.lvInwentaryzacjaOperacja.Sortable = true;
            this.lvInwentaryzacjaOperacja.TabIndex = 1;
            this.lvInwentaryzacjaOperacja.UseCompatibleStateImageBehavior = false;
            this.lvInwentaryzacjaOperacja.View = System.Windows.Forms.View.Details;
            this.lvInwentaryzacjaOperacja.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInwentaryzacjaOperacja_ItemSelectionChanged);
            // 
            // chDummy
            // 
            this.chDummy.Text = "";
            this.chDummy.Width = 0;
            // 
            // chNumer
            // 
            this.chNumer.Text = "Nr";
            this.chNumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNumer.Width = 37;
            // 
            // chData
            // 
            this.chData.Text = "Data";
            this.chData.Width = 84;
            // 
            // chSymbolInwentarzowy
            // 
            this.chSymbolInwentarzowy.Text = "Symbol inwentarzowy";
            this.chSymbolInwentarzowy.Width = 147;
            // 
            // chIlosc
            // 
            this.chIlosc.Text = "Ilość";
            this.chIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chIlosc.Width = 53;
            // 
            // chCenaJednostkowa
            // 
            this.chCenaJednostkowa.Text = "Cena jedn.";
            this.chCenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCenaJednostkowa.Width = 83;
            // 
            // chWartosc
            // 
            this.chWartosc.Text = "Wartość";
            this.chWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWartosc.Width = 73;
            // 
            // chSymbolINrDowodu
            // 
            this.chSymbolINrDowodu.Text = "Symbol i nr dowodu";
            this.chSymbolINrDowodu.Width = 129;
            // 
            // chNumerFabryczny
            // 
            this.chNumerFabryczny.Text = "Nr fabryczny";
            this.chNumerFabryczny.Width = 89;
            // 
            // chNumerOperacjiPrzechodowej
            // 
            this.chNumerOperacjiPrzechodowej.Text = "Nr przych.";
            this.chNumerOperacjiPrzechodowej.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNumerOperacjiPrzechodowej.Width = 79;
            // 
            // chMiejsce
            // 
            this.chMiejsce.Text = "Miejsce";
            this.chMiejsce.Width = 118;
            // 
            // chUwagi
            // 
            this.chUwagi.Text = "Uwagi";
            this.chUwagi.Width = 110;
            // 
            // chStan
            // 
            this.chStan.Text = "Stan";
            this.chStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chStan.Width = 59;
            // 
            // chJednostkaMiary
            // 
            this.chJednostkaMiary.Text = "J.m.";
            this.chJednostkaMiary.Width = 41;
            // 
            // frmInwentaryzacjaKsiazkaInwentarzowa
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1131, 518);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInwentaryzacjaOperacja);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaKsiazkaInwentarzowa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Książka inwentarzowa";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInwentaryzacjaKsiazkaInwentarzowa_KeyDown);
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.PictureBox pbKlienci;
        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Label lblSzukaj;
        private System.Windows.Forms.Button btnSzukaj;
        private DRANEREL.UI.Controls.DRANERELListView lvInwentaryzacjaOperacja;
        private System.Windows.Forms.ToolStripButton tsbNowaOperacjaPrzychodowa;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssWydruki;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowaOperacjaPrzychodowa;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ColumnHeader chData;
        private System.Windows.Forms.ColumnHeader chSymbolINrDowodu;
        private System.Windows.Forms.ColumnHeader chNumerFabryczny;
        private System.Windows.Forms.ColumnHeader chSymbolInwentarzowy;
        private System.Windows.Forms.ColumnHeader chCenaJednostkowa;
        private System.Windows.Forms.ColumnHeader chIlosc;
        private System.Windows.Forms.ColumnHeader chWartosc;
        private System.Windows.Forms.ColumnHeader chNumerOperacjiPrzechodowej;
        private System.Windows.Forms.ColumnHeader chMiejsce;
        private System.Windows.Forms.ColumnHeader chUwagi;
        private System.Windows.Forms.ColumnHeader chNumer;
        private System.Windows.Forms.ToolStripSeparator tssNowaOperacjaRozchodowa;
        private System.Windows.Forms.ToolStripButton tsbNowaOperacjaRozchodowa;
        private System.Windows.Forms.ToolStripSeparator tssKartoteka;
        private System.Windows.Forms.ToolStripButton tsbKartotekaSymbolu;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydruki;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKsiazkaInwentarzowaPelna;
        private System.Windows.Forms.ToolStripSeparator tssWydrukiPodglad;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydrukiPodglad;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKsiazkaInwentarzowaPelnaPodglad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox cbPokazZlikwidowane;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKsiazkaInwentarzowaWyciag;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKsiazkaInwentarzowaWyciagPodglad;
        private System.Windows.Forms.ColumnHeader chStan;
        private System.Windows.Forms.ToolStripSeparator tssPrzeniesienie;
        private System.Windows.Forms.ToolStripButton tsbPrzeniesienie;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbMiejsce;
        private System.Windows.Forms.Label lblMiejsce;
        private System.Windows.Forms.Label lblSymbol;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbSymbol;
        private System.Windows.Forms.TextBox tbKonto;
        private System.Windows.Forms.ColumnHeader chDummy;
        private System.Windows.Forms.ColumnHeader chJednostkaMiary;
    }
}
