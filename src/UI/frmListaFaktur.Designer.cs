namespace DRANEREL.UI
{
    partial class frmListaFaktur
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaFaktur));
            this.lvFaktury = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNumer = new System.Windows.Forms.ColumnHeader();
            this.chNabywcaNazwa = new System.Windows.Forms.ColumnHeader();
            this.chNabywcaAdres = new System.Windows.Forms.ColumnHeader();
            this.chDataWystawienia = new System.Windows.Forms.ColumnHeader();
            this.chDataSprzedazy = new System.Windows.Forms.ColumnHeader();
            this.chDataPlatnosci = new System.Windows.Forms.ColumnHeader();
            this.chNetto = new System.Windows.Forms.ColumnHeader();
            this.chVat = new System.Windows.Forms.ColumnHeader();
            this.chBrutto = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaFaktura = new System.Windows.Forms.ToolStripButton();
            this.tssDrukuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDrukuj = new System.Windows.Forms.ToolStripButton();
            this.tssPodgladWydruku = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPodgladWydruku = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssWystawKorekte = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWystawKorekte = new System.Windows.Forms.ToolStripButton();
            this.tssDrukujDuplikat = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDrukujDuplikat = new System.Windows.Forms.ToolStripButton();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydruki = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukListaFaktur = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiPodglad = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydrukiPodglad = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukListaFakturPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiPodgladP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.lblDataWystDo = new System.Windows.Forms.Label();
            this.dtpDataWystDo = new System.Windows.Forms.DateTimePicker();
            this.lblDataWystOd = new System.Windows.Forms.Label();
            this.dtpDataWystOd = new System.Windows.Forms.DateTimePicker();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvFaktury
            // 
            this.lvFaktury.AllowColumnReorder = true;
            this.lvFaktury.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFaktury.BackColor = System.Drawing.Color.Cornsilk;
            this.lvFaktury.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNumer,
            this.chNabywcaNazwa,
            this.chNabywcaAdres,
            this.chDataWystawienia,
            this.chDataSprzedazy,
            this.chDataPlatnosci,
            this.chNetto,
            this.chVat,
            this.chBrutto});
            this.lvFaktury.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvFaktury.FullRowSelect = true;
            this.lvFaktury.GridLines = true;
            this.lvFaktury.HideSelection = false;
            this.lvFaktury.Location = new System.Drawing.Point(0, 90);
            this.lvFaktury.Margin = new System.Windows.Forms.Padding(0);
            this.lvFaktury.MultiSelect = false;
            this.lvFaktury.Name = "lvFaktury";
            this.lvFaktury.OwnerDraw = true;
            this.lvFaktury.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvFaktury.RowColorOdd = System.Drawing.Color.Beige;
            this.lvFaktury.SearchTextBox = this.tbSzukaj;
            this.lvFaktury.Size = new System.Drawing.Size(1039, 471);
            this.lvFaktury.Sortable = true;
            this.lvFaktury.TabIndex = 1;
            this.lvFaktury.UseCompatibleStateImageBehavior = false;
            this.lvFaktury.View = System.Windows.Forms.View.Details;
            this.lvFaktury.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvFaktury_ItemSelectionChanged);
            // 
            // chNumer
            // 
            this.chNumer.Text = "Numer";
            this.chNumer.Width = 143;
            // 
            // chNabywcaNazwa
            // 
            this.chNabywcaNazwa.Text = "Nabywca";
            this.chNabywcaNazwa.Width = 159;
            // 
            // chNabywcaAdres
            // 
            this.chNabywcaAdres.Text = "Adres nabywcy";
            this.chNabywcaAdres.Width = 141;
            // 
            // chDataWystawienia
            // 
            this.chDataWystawienia.Text = "Data wyst.";
            this.chDataWystawienia.Width = 90;
            // 
            // chDataSprzedazy
            // 
            this.chDataSprzedazy.Text = "Data sprz.";
            this.chDataSprzedazy.Width = 90;
            // 
            // chDataPlatnosci
            // 
            this.chDataPlatnosci.Text = "Data płat.";
            this.chDataPlatnosci.Width = 90;
            // 
            // chNetto
            // 
            this.chNetto.Text = "Netto";
            this.chNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNetto.Width = 100;
            // 
            // chVat
            // 
            this.chVat.Text = "Vat";
            this.chVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chVat.Width = 100;
            // 
            // chBrutto
            // 
            this.chBrutto.Text = "Brutto";
            this.chBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chBrutto.Width = 100;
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
            this.tbSzukaj.Size = new System.Drawing.Size(200, 20);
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
            this.tsbNowaFaktura,
            this.tssDrukuj,
            this.tsbDrukuj,
            this.tssPodgladWydruku,
            this.tsbPodgladWydruku,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssWystawKorekte,
            this.tsbWystawKorekte,
            this.tssDrukujDuplikat,
            this.tsbDrukujDuplikat,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tsddbWydruki,
            this.tssWydrukiPodglad,
            this.tsddbWydrukiPodglad,
            this.tssWydrukiPodgladP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 564);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1039, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowy
            // 
            this.tssNowy.Name = "tssNowy";
            this.tssNowy.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaFaktura
            // 
            this.tsbNowaFaktura.AutoSize = false;
            this.tsbNowaFaktura.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaFaktura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaFaktura.Name = "tsbNowaFaktura";
            this.tsbNowaFaktura.Size = new System.Drawing.Size(110, 26);
            this.tsbNowaFaktura.Text = "&Nowa faktura";
            this.tsbNowaFaktura.Click += new System.EventHandler(this.tsbNowaFaktura_Click);
            // 
            // tssDrukuj
            // 
            this.tssDrukuj.Name = "tssDrukuj";
            this.tssDrukuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbDrukuj
            // 
            this.tsbDrukuj.AutoSize = false;
            this.tsbDrukuj.Enabled = false;
            this.tsbDrukuj.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsbDrukuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDrukuj.Name = "tsbDrukuj";
            this.tsbDrukuj.Size = new System.Drawing.Size(80, 26);
            this.tsbDrukuj.Text = "&Drukuj";
            this.tsbDrukuj.Click += new System.EventHandler(this.tsbDrukuj_Click);
            // 
            // tssPodgladWydruku
            // 
            this.tssPodgladWydruku.Name = "tssPodgladWydruku";
            this.tssPodgladWydruku.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbPodgladWydruku
            // 
            this.tsbPodgladWydruku.Enabled = false;
            this.tsbPodgladWydruku.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsbPodgladWydruku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPodgladWydruku.Name = "tsbPodgladWydruku";
            this.tsbPodgladWydruku.Size = new System.Drawing.Size(72, 26);
            this.tsbPodgladWydruku.Text = "&Podgląd";
            this.tsbPodgladWydruku.Click += new System.EventHandler(this.tsbPodgladWydruku_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tssWystawKorekte
            // 
            this.tssWystawKorekte.Name = "tssWystawKorekte";
            this.tssWystawKorekte.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbWystawKorekte
            // 
            this.tsbWystawKorekte.AutoSize = false;
            this.tsbWystawKorekte.Enabled = false;
            this.tsbWystawKorekte.Image = global::DRANEREL.Properties.Resources.modify_24;
            this.tsbWystawKorekte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWystawKorekte.Name = "tsbWystawKorekte";
            this.tsbWystawKorekte.Size = new System.Drawing.Size(72, 26);
            this.tsbWystawKorekte.Text = "&Korekta";
            this.tsbWystawKorekte.Click += new System.EventHandler(this.tsbWystawKorekte_Click);
            // 
            // tssDrukujDuplikat
            // 
            this.tssDrukujDuplikat.Name = "tssDrukujDuplikat";
            this.tssDrukujDuplikat.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbDrukujDuplikat
            // 
            this.tsbDrukujDuplikat.AutoSize = false;
            this.tsbDrukujDuplikat.Enabled = false;
            this.tsbDrukujDuplikat.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsbDrukujDuplikat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDrukujDuplikat.Name = "tsbDrukujDuplikat";
            this.tsbDrukujDuplikat.Size = new System.Drawing.Size(74, 26);
            this.tsbDrukujDuplikat.Text = "&Duplikat";
            this.tsbDrukujDuplikat.Click += new System.EventHandler(this.tsbDrukujDuplikat_Click);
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
            this.tsbUsun.Size = new System.Drawing.Size(60, 26);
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
            this.tsmiWydrukListaFaktur});
            this.tsddbWydruki.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsddbWydruki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydruki.Name = "tsddbWydruki";
            this.tsddbWydruki.Size = new System.Drawing.Size(83, 26);
            this.tsddbWydruki.Text = "Wydruki";
            // 
            // tsmiWydrukListaFaktur
            // 
            this.tsmiWydrukListaFaktur.Name = "tsmiWydrukListaFaktur";
            this.tsmiWydrukListaFaktur.Size = new System.Drawing.Size(149, 22);
            this.tsmiWydrukListaFaktur.Text = "Lista faktur";
            this.tsmiWydrukListaFaktur.Click += new System.EventHandler(this.tsmiWydrukListaFaktur_Click);
            // 
            // tssWydrukiPodglad
            // 
            this.tssWydrukiPodglad.Name = "tssWydrukiPodglad";
            this.tssWydrukiPodglad.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydrukiPodglad
            // 
            this.tsddbWydrukiPodglad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukListaFakturPodglad});
            this.tsddbWydrukiPodglad.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsddbWydrukiPodglad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydrukiPodglad.Name = "tsddbWydrukiPodglad";
            this.tsddbWydrukiPodglad.Size = new System.Drawing.Size(134, 26);
            this.tsddbWydrukiPodglad.Text = "&Podgląd wydruku";
            // 
            // tsmiWydrukListaFakturPodglad
            // 
            this.tsmiWydrukListaFakturPodglad.Name = "tsmiWydrukListaFakturPodglad";
            this.tsmiWydrukListaFakturPodglad.Size = new System.Drawing.Size(149, 22);
            this.tsmiWydrukListaFakturPodglad.Text = "Lista faktur";
            this.tsmiWydrukListaFakturPodglad.Click += new System.EventHandler(this.tsmiWydrukListaFakturPodglad_Click);
            // 
            // tssWydrukiPodgladP
            // 
            this.tssWydrukiPodgladP.Name = "tssWydrukiPodgladP";
            this.tssWydrukiPodgladP.Size = new System.Drawing.Size(6, 29);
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
            this.pnlNaglowek.Controls.Add(this.lblDataWystDo);
            this.pnlNaglowek.Controls.Add(this.dtpDataWystDo);
            this.pnlNaglowek.Controls.Add(this.lblDataWystOd);
            this.pnlNaglowek.Controls.Add(this.dtpDataWystOd);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1039, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // lblDataWystDo
            // 
            this.lblDataWystDo.AutoSize = true;
            this.lblDataWystDo.BackColor = System.Drawing.Color.Transparent;
            this.lblDataWystDo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataWystDo.Location = new System.Drawing.Point(407, 20);
            this.lblDataWystDo.Name = "lblDataWystDo";
            this.lblDataWystDo.Size = new System.Drawing.Size(91, 13);
            this.lblDataWystDo.TabIndex = 4;
            this.lblDataWystDo.Text = "Data wyst. do:";
            // 
            // dtpDataWystDo
            // 
            this.dtpDataWystDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystDo.Location = new System.Drawing.Point(410, 36);
            this.dtpDataWystDo.Name = "dtpDataWystDo";
            this.dtpDataWystDo.Size = new System.Drawing.Size(94, 20);
            this.dtpDataWystDo.TabIndex = 5;
            this.dtpDataWystDo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // lblDataWystOd
            // 
            this.lblDataWystOd.AutoSize = true;
            this.lblDataWystOd.BackColor = System.Drawing.Color.Transparent;
            this.lblDataWystOd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataWystOd.Location = new System.Drawing.Point(307, 20);
            this.lblDataWystOd.Name = "lblDataWystOd";
            this.lblDataWystOd.Size = new System.Drawing.Size(91, 13);
            this.lblDataWystOd.TabIndex = 2;
            this.lblDataWystOd.Text = "Data wyst. od:";
            // 
            // dtpDataWystOd
            // 
            this.dtpDataWystOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystOd.Location = new System.Drawing.Point(310, 36);
            this.dtpDataWystOd.Name = "dtpDataWystOd";
            this.dtpDataWystOd.Size = new System.Drawing.Size(94, 20);
            this.dtpDataWystOd.TabIndex = 3;
            this.dtpDataWystOd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(510, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 6;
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.faktura_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // frmListaFaktur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1039, 593);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvFaktury);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaFaktur";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Faktury";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaFaktur_KeyDown);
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
        private DRANEREL.UI.Controls.DRANERELListView lvFaktury;
        private System.Windows.Forms.ToolStripButton tsbNowaFaktura;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowy;
        private System.Windows.Forms.ColumnHeader chNumer;
        private System.Windows.Forms.ColumnHeader chNabywcaNazwa;
        private System.Windows.Forms.ColumnHeader chNabywcaAdres;
        private System.Windows.Forms.ColumnHeader chDataWystawienia;
        private System.Windows.Forms.ColumnHeader chDataSprzedazy;
        private System.Windows.Forms.ColumnHeader chDataPlatnosci;
        private System.Windows.Forms.ColumnHeader chNetto;
        private System.Windows.Forms.ColumnHeader chVat;
        private System.Windows.Forms.ColumnHeader chBrutto;
        private System.Windows.Forms.ToolStripSeparator tssWystawKorekte;
        private System.Windows.Forms.ToolStripButton tsbWystawKorekte;
        private System.Windows.Forms.ToolStripSeparator tssDrukuj;
        private System.Windows.Forms.ToolStripButton tsbDrukuj;
        private System.Windows.Forms.ToolStripButton tsbDrukujDuplikat;
        private System.Windows.Forms.ToolStripSeparator tssDrukujDuplikat;
        private System.Windows.Forms.DateTimePicker dtpDataWystOd;
        private System.Windows.Forms.Label lblDataWystDo;
        private System.Windows.Forms.DateTimePicker dtpDataWystDo;
        private System.Windows.Forms.Label lblDataWystOd;
        private System.Windows.Forms.ToolStripSeparator tssWydruki;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydruki;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukListaFaktur;
        private System.Windows.Forms.ToolStripSeparator tssWydrukiPodglad;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ToolStripSeparator tssWydrukiPodgladP;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydrukiPodglad;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukListaFakturPodglad;
        private System.Windows.Forms.ToolStripSeparator tssPodgladWydruku;
        private System.Windows.Forms.ToolStripButton tsbPodgladWydruku;
    }
}
