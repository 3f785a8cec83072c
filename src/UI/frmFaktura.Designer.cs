namespace DRANEREL.UI
{
    partial class frmFaktura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaktura));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNumer = new System.Windows.Forms.TextBox();
            this.btnNumeracja = new System.Windows.Forms.Button();
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.dtpDataWystawienia = new System.Windows.Forms.DateTimePicker();
            this.lblDataSprzedazy = new System.Windows.Forms.Label();
            this.dtpDataSprzedazy = new System.Windows.Forms.DateTimePicker();
            this.lblMiejsceWystawienia = new System.Windows.Forms.Label();
            this.tbMiejsceWystawienia = new System.Windows.Forms.TextBox();
            this.lblSprzedawca = new System.Windows.Forms.Label();
            this.tbSprzedawca = new System.Windows.Forms.TextBox();
            this.lblNabywcaNazwa = new System.Windows.Forms.Label();
            this.tbNabywcaNazwa = new System.Windows.Forms.TextBox();
            this.lblNabywcaNip = new System.Windows.Forms.Label();
            this.tbNabywcaNip = new System.Windows.Forms.TextBox();
            this.btnWybierzNabywce = new System.Windows.Forms.Button();
            this.lblNabywcaAdres = new System.Windows.Forms.Label();
            this.tbNabywcaAdres = new System.Windows.Forms.TextBox();
            this.lblNabywcaRegon = new System.Windows.Forms.Label();
            this.tbNabywcaRegon = new System.Windows.Forms.TextBox();
            this.lblLinie = new System.Windows.Forms.Label();
            this.lvLinie = new DRANEREL.UI.Controls.DRANERELListView();
            this.chLp = new System.Windows.Forms.ColumnHeader();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.chPkwiu = new System.Windows.Forms.ColumnHeader();
            this.chIlosc = new System.Windows.Forms.ColumnHeader();
            this.chJednostkaMiary = new System.Windows.Forms.ColumnHeader();
            this.chCenaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.chNetto = new System.Windows.Forms.ColumnHeader();
            this.chStawkaVat = new System.Windows.Forms.ColumnHeader();
            this.chVat = new System.Windows.Forms.ColumnHeader();
            this.chBrutto = new System.Windows.Forms.ColumnHeader();
            this.btnLiniaNowa = new System.Windows.Forms.Button();
            this.btnLiniaModyfikuj = new System.Windows.Forms.Button();
            this.btnLiniaUsun = new System.Windows.Forms.Button();
            this.lblRazem = new System.Windows.Forms.Label();
            this.lblPodsumowanieVat = new System.Windows.Forms.Label();
            this.lvPodsumowanieVat = new System.Windows.Forms.ListView();
            this.chPodsumowanieStawka = new System.Windows.Forms.ColumnHeader();
            this.chPodsumowanieNetto = new System.Windows.Forms.ColumnHeader();
            this.chPodsumowanieVat = new System.Windows.Forms.ColumnHeader();
            this.chPodsumowanieBrutto = new System.Windows.Forms.ColumnHeader();
            this.lblFormaPlatnosci = new System.Windows.Forms.Label();
            this.cmbFormaPlatnosci = new System.Windows.Forms.ComboBox();
            this.lblDataPlatnosci = new System.Windows.Forms.Label();
            this.dtpDataPlatnosci = new System.Windows.Forms.DateTimePicker();
            this.cbZaplacono = new System.Windows.Forms.CheckBox();
            this.lblWystawil = new System.Windows.Forms.Label();
            this.tbWystawil = new System.Windows.Forms.TextBox();
            this.lblNotatki = new System.Windows.Forms.Label();
            this.tbNotatki = new System.Windows.Forms.TextBox();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssAnulujR,
            this.tsbAnuluj,
            this.tssAnuluj,
            this.tsbZapisz,
            this.tssZapisz});
            this.tsAkcje.Location = new System.Drawing.Point(0, 571);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(843, 29);
            this.tsAkcje.TabIndex = 40;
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
            this.tsbZapisz.Image = ((System.Drawing.Image)(resources.GetObject("tsbZapisz.Image")));
            this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZapisz.Name = "tsbZapisz";
            this.tsbZapisz.Size = new System.Drawing.Size(80, 26);
            this.tsbZapisz.Text = "&Zapisz";
            this.tsbZapisz.Click += new System.EventHandler(this.tsbZapisz_Click);
            // 
            // tssZapisz
            // 
            this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZapisz.Name = "tssZapisz";
            this.tssZapisz.Size = new System.Drawing.Size(6, 29);
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(9, 9);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(50, 13);
            this.lblNumer.TabIndex = 0;
            this.lblNumer.Text = "Numer:";
            // 
            // tbNumer
            // 
            this.tbNumer.Location = new System.Drawing.Point(12, 25);
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(150, 21);
            this.tbNumer.TabIndex = 1;
            // 
            // btnNumeracja
            // 
            this.btnNumeracja.BackColor = System.Drawing.SystemColors.Control;
            this.btnNumeracja.Image = global::DRANEREL.Properties.Resources.back_16;
            this.btnNumeracja.Location = new System.Drawing.Point(168, 22);
            this.btnNumeracja.Name = "btnNumeracja";
            this.btnNumeracja.Size = new System.Drawing.Size(26, 24);
            this.btnNumeracja.TabIndex = 2;
            this.btnNumeracja.UseVisualStyleBackColor = false;
            this.btnNumeracja.Click += new System.EventHandler(this.btnNumeracja_Click);
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(203, 9);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(111, 13);
            this.lblDataWystawienia.TabIndex = 3;
            this.lblDataWystawienia.Text = "Data wystawienia:";
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(206, 25);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.Size = new System.Drawing.Size(110, 21);
            this.dtpDataWystawienia.TabIndex = 4;
            // 
            // lblDataSprzedazy
            // 
            this.lblDataSprzedazy.AutoSize = true;
            this.lblDataSprzedazy.Location = new System.Drawing.Point(325, 9);
            this.lblDataSprzedazy.Name = "lblDataSprzedazy";
            this.lblDataSprzedazy.Size = new System.Drawing.Size(97, 13);
            this.lblDataSprzedazy.TabIndex = 5;
            this.lblDataSprzedazy.Text = "Data sprzedaży:";
            // 
            // dtpDataSprzedazy
            // 
            this.dtpDataSprzedazy.CustomFormat = "dd-MM-yyyy";
            this.dtpDataSprzedazy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataSprzedazy.Location = new System.Drawing.Point(328, 25);
            this.dtpDataSprzedazy.Name = "dtpDataSprzedazy";
            this.dtpDataSprzedazy.Size = new System.Drawing.Size(110, 21);
            this.dtpDataSprzedazy.TabIndex = 6;
            // 
            // lblMiejsceWystawienia
            // 
            this.lblMiejsceWystawienia.AutoSize = true;
            this.lblMiejsceWystawienia.Location = new System.Drawing.Point(447, 9);
            this.lblMiejsceWystawienia.Name = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.Size = new System.Drawing.Size(128, 13);
            this.lblMiejsceWystawienia.TabIndex = 7;
            this.lblMiejsceWystawienia.Text = "Miejsce wystawienia:";
            // 
            // tbMiejsceWystawienia
            // 
            this.tbMiejsceWystawienia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMiejsceWystawienia.Location = new System.Drawing.Point(450, 25);
            this.tbMiejsceWystawienia.Name = "tbMiejsceWystawienia";
            this.tbMiejsceWystawienia.Size = new System.Drawing.Size(381, 21);
            this.tbMiejsceWystawienia.TabIndex = 8;
            // 
            // lblSprzedawca
            // 
            this.lblSprzedawca.AutoSize = true;
            this.lblSprzedawca.Location = new System.Drawing.Point(9, 49);
            this.lblSprzedawca.Name = "lblSprzedawca";
            this.lblSprzedawca.Size = new System.Drawing.Size(79, 13);
            this.lblSprzedawca.TabIndex = 9;
            this.lblSprzedawca.Text = "Sprzedawca:";
            // 
            // tbSprzedawca
            // 
            this.tbSprzedawca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSprzedawca.Location = new System.Drawing.Point(12, 65);
            this.tbSprzedawca.Name = "tbSprzedawca";
            this.tbSprzedawca.ReadOnly = true;
            this.tbSprzedawca.Size = new System.Drawing.Size(819, 21);
            this.tbSprzedawca.TabIndex = 10;
            this.tbSprzedawca.TabStop = false;
            // 
            // lblNabywcaNazwa
            // 
            this.lblNabywcaNazwa.AutoSize = true;
            this.lblNabywcaNazwa.Location = new System.Drawing.Point(9, 89);
            this.lblNabywcaNazwa.Name = "lblNabywcaNazwa";
            this.lblNabywcaNazwa.Size = new System.Drawing.Size(62, 13);
            this.lblNabywcaNazwa.TabIndex = 11;
            this.lblNabywcaNazwa.Text = "Nabywca:";
            // 
            // tbNabywcaNazwa
            // 
            this.tbNabywcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNabywcaNazwa.Location = new System.Drawing.Point(12, 105);
            this.tbNabywcaNazwa.Name = "tbNabywcaNazwa";
            this.tbNabywcaNazwa.ReadOnly = true;
            this.tbNabywcaNazwa.Size = new System.Drawing.Size(560, 21);
            this.tbNabywcaNazwa.TabIndex = 12;
            this.tbNabywcaNazwa.TabStop = false;
            // 
            // lblNabywcaNip
            // 
            this.lblNabywcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNabywcaNip.AutoSize = true;
            this.lblNabywcaNip.Location = new System.Drawing.Point(575, 89);
            this.lblNabywcaNip.Name = "lblNabywcaNip";
            this.lblNabywcaNip.Size = new System.Drawing.Size(31, 13);
            this.lblNabywcaNip.TabIndex = 13;
            this.lblNabywcaNip.Text = "NIP:";
            // 
            // tbNabywcaNip
            // 
            this.tbNabywcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNabywcaNip.Location = new System.Drawing.Point(578, 105);
            this.tbNabywcaNip.Name = "tbNabywcaNip";
            this.tbNabywcaNip.ReadOnly = true;
            this.tbNabywcaNip.Size = new System.Drawing.Size(148, 21);
            this.tbNabywcaNip.TabIndex = 14;
            this.tbNabywcaNip.TabStop = false;
            // 
            // btnWybierzNabywce
            // 
            this.btnWybierzNabywce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierzNabywce.BackColor = System.Drawing.SystemColors.Control;
            this.btnWybierzNabywce.Image = global::DRANEREL.Properties.Resources.clients16;
            this.btnWybierzNabywce.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWybierzNabywce.Location = new System.Drawing.Point(732, 102);
            this.btnWybierzNabywce.Name = "btnWybierzNabywce";
            this.btnWybierzNabywce.Size = new System.Drawing.Size(99, 25);
            this.btnWybierzNabywce.TabIndex = 15;
            this.btnWybierzNabywce.Text = "Wybierz...";
            this.btnWybierzNabywce.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWybierzNabywce.UseVisualStyleBackColor = false;
            this.btnWybierzNabywce.Click += new System.EventHandler(this.btnWybierzNabywce_Click);
            // 
            // lblNabywcaAdres
            // 
            this.lblNabywcaAdres.AutoSize = true;
            this.lblNabywcaAdres.Location = new System.Drawing.Point(9, 129);
            this.lblNabywcaAdres.Name = "lblNabywcaAdres";
            this.lblNabywcaAdres.Size = new System.Drawing.Size(45, 13);
            this.lblNabywcaAdres.TabIndex = 16;
            this.lblNabywcaAdres.Text = "Adres:";
            // 
            // tbNabywcaAdres
            // 
            this.tbNabywcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNabywcaAdres.Location = new System.Drawing.Point(12, 145);
            this.tbNabywcaAdres.Name = "tbNabywcaAdres";
            this.tbNabywcaAdres.ReadOnly = true;
            this.tbNabywcaAdres.Size = new System.Drawing.Size(560, 21);
            this.tbNabywcaAdres.TabIndex = 17;
            this.tbNabywcaAdres.TabStop = false;
            // 
            // lblNabywcaRegon
            // 
            this.lblNabywcaRegon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNabywcaRegon.AutoSize = true;
            this.lblNabywcaRegon.Location = new System.Drawing.Point(575, 129);
            this.lblNabywcaRegon.Name = "lblNabywcaRegon";
            this.lblNabywcaRegon.Size = new System.Drawing.Size(51, 13);
            this.lblNabywcaRegon.TabIndex = 18;
            this.lblNabywcaRegon.Text = "REGON:";
            // 
            // tbNabywcaRegon
            // 
            this.tbNabywcaRegon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNabywcaRegon.Location = new System.Drawing.Point(578, 145);
            this.tbNabywcaRegon.Name = "tbNabywcaRegon";
            this.tbNabywcaRegon.ReadOnly = true;
            this.tbNabywcaRegon.Size = new System.Drawing.Size(148, 21);
            this.tbNabywcaRegon.TabIndex = 19;
            this.tbNabywcaRegon.TabStop = false;
            // 
            // lblLinie
            // 
            this.lblLinie.AutoSize = true;
            this.lblLinie.Location = new System.Drawing.Point(9, 169);
            this.lblLinie.Name = "lblLinie";
            this.lblLinie.Size = new System.Drawing.Size(62, 13);
            this.lblLinie.TabIndex = 20;
            this.lblLinie.Text = "Pozycje:";
            // 
            // lvLinie
            // 
            this.lvLinie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLinie.BackColor = System.Drawing.Color.Cornsilk;
            this.lvLinie.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLp,
            this.chNazwa,
            this.chPkwiu,
            this.chIlosc,
            this.chJednostkaMiary,
            this.chCenaJednostkowa,
            this.chNetto,
            this.chStawkaVat,
            this.chVat,
            this.chBrutto});
            this.lvLinie.DefaultDoubleClickButton = null;
            this.lvLinie.FullRowSelect = true;
            this.lvLinie.GridLines = true;
            this.lvLinie.HideSelection = false;
            this.lvLinie.Location = new System.Drawing.Point(12, 185);
            this.lvLinie.Margin = new System.Windows.Forms.Padding(0);
            this.lvLinie.MultiSelect = false;
            this.lvLinie.Name = "lvLinie";
            this.lvLinie.OwnerDraw = true;
            this.lvLinie.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvLinie.RowColorOdd = System.Drawing.Color.Beige;
            this.lvLinie.SearchTextBox = null;
            this.lvLinie.Size = new System.Drawing.Size(819, 140);
            this.lvLinie.Sortable = false;
            this.lvLinie.TabIndex = 21;
            this.lvLinie.UseCompatibleStateImageBehavior = false;
            this.lvLinie.View = System.Windows.Forms.View.Details;
            this.lvLinie.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvLinie_ItemSelectionChanged);
            // 
            // chLp
            // 
            this.chLp.Text = "Lp";
            this.chLp.Width = 30;
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 230;
            // 
            // chPkwiu
            // 
            this.chPkwiu.Text = "PKWiU";
            this.chPkwiu.Width = 70;
            // 
            // chIlosc
            // 
            this.chIlosc.Text = "Ilość";
            this.chIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chIlosc.Width = 55;
            // 
            // chJednostkaMiary
            // 
            this.chJednostkaMiary.Text = "J.m.";
            this.chJednostkaMiary.Width = 45;
            // 
            // chCenaJednostkowa
            // 
            this.chCenaJednostkowa.Text = "Cena jedn.";
            this.chCenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCenaJednostkowa.Width = 80;
            // 
            // chNetto
            // 
            this.chNetto.Text = "Netto";
            this.chNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNetto.Width = 80;
            // 
            // chStawkaVat
            // 
            this.chStawkaVat.Text = "Stawka";
            this.chStawkaVat.Width = 55;
            // 
            // chVat
            // 
            this.chVat.Text = "VAT";
            this.chVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chVat.Width = 75;
            // 
            // chBrutto
            // 
            this.chBrutto.Text = "Brutto";
            this.chBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chBrutto.Width = 80;
            // 
            // btnLiniaNowa
            // 
            this.btnLiniaNowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLiniaNowa.BackColor = System.Drawing.SystemColors.Control;
            this.btnLiniaNowa.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnLiniaNowa.Location = new System.Drawing.Point(12, 331);
            this.btnLiniaNowa.Name = "btnLiniaNowa";
            this.btnLiniaNowa.Size = new System.Drawing.Size(132, 24);
            this.btnLiniaNowa.TabIndex = 22;
            this.btnLiniaNowa.Text = "Dodaj pozycję";
            this.btnLiniaNowa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiniaNowa.UseVisualStyleBackColor = false;
            this.btnLiniaNowa.Click += new System.EventHandler(this.btnLiniaNowa_Click);
            // 
            // btnLiniaModyfikuj
            // 
            this.btnLiniaModyfikuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLiniaModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnLiniaModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnLiniaModyfikuj.Location = new System.Drawing.Point(150, 331);
            this.btnLiniaModyfikuj.Name = "btnLiniaModyfikuj";
            this.btnLiniaModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnLiniaModyfikuj.TabIndex = 23;
            this.btnLiniaModyfikuj.Text = "Modyfikuj";
            this.btnLiniaModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiniaModyfikuj.UseVisualStyleBackColor = false;
            this.btnLiniaModyfikuj.Click += new System.EventHandler(this.btnLiniaModyfikuj_Click);
            // 
            // btnLiniaUsun
            // 
            this.btnLiniaUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLiniaUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnLiniaUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnLiniaUsun.Location = new System.Drawing.Point(253, 331);
            this.btnLiniaUsun.Name = "btnLiniaUsun";
            this.btnLiniaUsun.Size = new System.Drawing.Size(97, 24);
            this.btnLiniaUsun.TabIndex = 24;
            this.btnLiniaUsun.Text = "Usuń";
            this.btnLiniaUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiniaUsun.UseVisualStyleBackColor = false;
            this.btnLiniaUsun.Click += new System.EventHandler(this.btnLiniaUsun_Click);
            // 
            // lblRazem
            // 
            this.lblRazem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRazem.Location = new System.Drawing.Point(356, 331);
            this.lblRazem.Name = "lblRazem";
            this.lblRazem.Size = new System.Drawing.Size(475, 24);
            this.lblRazem.TabIndex = 25;
            this.lblRazem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPodsumowanieVat
            // 
            this.lblPodsumowanieVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPodsumowanieVat.AutoSize = true;
            this.lblPodsumowanieVat.Location = new System.Drawing.Point(9, 361);
            this.lblPodsumowanieVat.Name = "lblPodsumowanieVat";
            this.lblPodsumowanieVat.Size = new System.Drawing.Size(116, 13);
            this.lblPodsumowanieVat.TabIndex = 26;
            this.lblPodsumowanieVat.Text = "Podsumowanie VAT:";
            // 
            // lvPodsumowanieVat
            // 
            this.lvPodsumowanieVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvPodsumowanieVat.BackColor = System.Drawing.Color.Cornsilk;
            this.lvPodsumowanieVat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPodsumowanieStawka,
            this.chPodsumowanieNetto,
            this.chPodsumowanieVat,
            this.chPodsumowanieBrutto});
            this.lvPodsumowanieVat.FullRowSelect = true;
            this.lvPodsumowanieVat.GridLines = true;
            this.lvPodsumowanieVat.Location = new System.Drawing.Point(12, 377);
            this.lvPodsumowanieVat.Name = "lvPodsumowanieVat";
            this.lvPodsumowanieVat.Size = new System.Drawing.Size(380, 90);
            this.lvPodsumowanieVat.TabIndex = 27;
            this.lvPodsumowanieVat.TabStop = false;
            this.lvPodsumowanieVat.UseCompatibleStateImageBehavior = false;
            this.lvPodsumowanieVat.View = System.Windows.Forms.View.Details;
            // 
            // chPodsumowanieStawka
            // 
            this.chPodsumowanieStawka.Text = "Stawka";
            this.chPodsumowanieStawka.Width = 80;
            // 
            // chPodsumowanieNetto
            // 
            this.chPodsumowanieNetto.Text = "Netto";
            this.chPodsumowanieNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPodsumowanieNetto.Width = 95;
            // 
            // chPodsumowanieVat
            // 
            this.chPodsumowanieVat.Text = "VAT";
            this.chPodsumowanieVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPodsumowanieVat.Width = 90;
            // 
            // chPodsumowanieBrutto
            // 
            this.chPodsumowanieBrutto.Text = "Brutto";
            this.chPodsumowanieBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPodsumowanieBrutto.Width = 95;
            // 
            // lblFormaPlatnosci
            // 
            this.lblFormaPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFormaPlatnosci.AutoSize = true;
            this.lblFormaPlatnosci.Location = new System.Drawing.Point(407, 361);
            this.lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            this.lblFormaPlatnosci.Size = new System.Drawing.Size(102, 13);
            this.lblFormaPlatnosci.TabIndex = 28;
            this.lblFormaPlatnosci.Text = "Forma płatności:";
            // 
            // cmbFormaPlatnosci
            // 
            this.cmbFormaPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbFormaPlatnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPlatnosci.FormattingEnabled = true;
            this.cmbFormaPlatnosci.Items.AddRange(new object[] {
            "odroczona",
            "gotówka",
            "przelew"});
            this.cmbFormaPlatnosci.Location = new System.Drawing.Point(410, 377);
            this.cmbFormaPlatnosci.Name = "cmbFormaPlatnosci";
            this.cmbFormaPlatnosci.Size = new System.Drawing.Size(140, 21);
            this.cmbFormaPlatnosci.TabIndex = 29;
            // 
            // lblDataPlatnosci
            // 
            this.lblDataPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDataPlatnosci.AutoSize = true;
            this.lblDataPlatnosci.Location = new System.Drawing.Point(557, 361);
            this.lblDataPlatnosci.Name = "lblDataPlatnosci";
            this.lblDataPlatnosci.Size = new System.Drawing.Size(109, 13);
            this.lblDataPlatnosci.TabIndex = 30;
            this.lblDataPlatnosci.Text = "Termin płatności:";
            // 
            // dtpDataPlatnosci
            // 
            this.dtpDataPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpDataPlatnosci.CustomFormat = "dd-MM-yyyy";
            this.dtpDataPlatnosci.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataPlatnosci.Location = new System.Drawing.Point(560, 377);
            this.dtpDataPlatnosci.Name = "dtpDataPlatnosci";
            this.dtpDataPlatnosci.Size = new System.Drawing.Size(110, 21);
            this.dtpDataPlatnosci.TabIndex = 31;
            // 
            // cbZaplacono
            // 
            this.cbZaplacono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbZaplacono.AutoSize = true;
            this.cbZaplacono.Location = new System.Drawing.Point(682, 379);
            this.cbZaplacono.Name = "cbZaplacono";
            this.cbZaplacono.Size = new System.Drawing.Size(85, 17);
            this.cbZaplacono.TabIndex = 32;
            this.cbZaplacono.Text = "zapłacono";
            this.cbZaplacono.UseVisualStyleBackColor = true;
            // 
            // lblWystawil
            // 
            this.lblWystawil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWystawil.AutoSize = true;
            this.lblWystawil.Location = new System.Drawing.Point(407, 401);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Size = new System.Drawing.Size(60, 13);
            this.lblWystawil.TabIndex = 33;
            this.lblWystawil.Text = "Wystawił:";
            // 
            // tbWystawil
            // 
            this.tbWystawil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWystawil.Location = new System.Drawing.Point(410, 417);
            this.tbWystawil.Name = "tbWystawil";
            this.tbWystawil.Size = new System.Drawing.Size(421, 21);
            this.tbWystawil.TabIndex = 34;
            // 
            // lblNotatki
            // 
            this.lblNotatki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotatki.AutoSize = true;
            this.lblNotatki.Location = new System.Drawing.Point(9, 471);
            this.lblNotatki.Name = "lblNotatki";
            this.lblNotatki.Size = new System.Drawing.Size(52, 13);
            this.lblNotatki.TabIndex = 35;
            this.lblNotatki.Text = "Notatki:";
            // 
            // tbNotatki
            // 
            this.tbNotatki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNotatki.Location = new System.Drawing.Point(12, 487);
            this.tbNotatki.Multiline = true;
            this.tbNotatki.Name = "tbNotatki";
            this.tbNotatki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotatki.Size = new System.Drawing.Size(819, 78);
            this.tbNotatki.TabIndex = 36;
            // 
            // frmFaktura
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(843, 600);
            this.Controls.Add(this.tbNotatki);
            this.Controls.Add(this.lblNotatki);
            this.Controls.Add(this.tbWystawil);
            this.Controls.Add(this.lblWystawil);
            this.Controls.Add(this.cbZaplacono);
            this.Controls.Add(this.dtpDataPlatnosci);
            this.Controls.Add(this.lblDataPlatnosci);
            this.Controls.Add(this.cmbFormaPlatnosci);
            this.Controls.Add(this.lblFormaPlatnosci);
            this.Controls.Add(this.lvPodsumowanieVat);
            this.Controls.Add(this.lblPodsumowanieVat);
            this.Controls.Add(this.lblRazem);
            this.Controls.Add(this.btnLiniaUsun);
            this.Controls.Add(this.btnLiniaModyfikuj);
            this.Controls.Add(this.btnLiniaNowa);
            this.Controls.Add(this.lvLinie);
            this.Controls.Add(this.lblLinie);
            this.Controls.Add(this.tbNabywcaRegon);
            this.Controls.Add(this.lblNabywcaRegon);
            this.Controls.Add(this.tbNabywcaAdres);
            this.Controls.Add(this.lblNabywcaAdres);
            this.Controls.Add(this.btnWybierzNabywce);
            this.Controls.Add(this.tbNabywcaNip);
            this.Controls.Add(this.lblNabywcaNip);
            this.Controls.Add(this.tbNabywcaNazwa);
            this.Controls.Add(this.lblNabywcaNazwa);
            this.Controls.Add(this.tbSprzedawca);
            this.Controls.Add(this.lblSprzedawca);
            this.Controls.Add(this.tbMiejsceWystawienia);
            this.Controls.Add(this.lblMiejsceWystawienia);
            this.Controls.Add(this.dtpDataSprzedazy);
            this.Controls.Add(this.lblDataSprzedazy);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.lblDataWystawienia);
            this.Controls.Add(this.btnNumeracja);
            this.Controls.Add(this.tbNumer);
            this.Controls.Add(this.lblNumer);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmFaktura";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Faktura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFaktura_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFaktura_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.Label lblNumer;
        private System.Windows.Forms.TextBox tbNumer;
        private System.Windows.Forms.Button btnNumeracja;
        private System.Windows.Forms.Label lblDataWystawienia;
        private System.Windows.Forms.DateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataSprzedazy;
        private System.Windows.Forms.DateTimePicker dtpDataSprzedazy;
        private System.Windows.Forms.Label lblMiejsceWystawienia;
        private System.Windows.Forms.TextBox tbMiejsceWystawienia;
        private System.Windows.Forms.Label lblSprzedawca;
        private System.Windows.Forms.TextBox tbSprzedawca;
        private System.Windows.Forms.Label lblNabywcaNazwa;
        private System.Windows.Forms.TextBox tbNabywcaNazwa;
        private System.Windows.Forms.Label lblNabywcaNip;
        private System.Windows.Forms.TextBox tbNabywcaNip;
        private System.Windows.Forms.Button btnWybierzNabywce;
        private System.Windows.Forms.Label lblNabywcaAdres;
        private System.Windows.Forms.TextBox tbNabywcaAdres;
        private System.Windows.Forms.Label lblNabywcaRegon;
        private System.Windows.Forms.TextBox tbNabywcaRegon;
        private System.Windows.Forms.Label lblLinie;
        private DRANEREL.UI.Controls.DRANERELListView lvLinie;
        private System.Windows.Forms.ColumnHeader chLp;
        private System.Windows.Forms.ColumnHeader chNazwa;
        private System.Windows.Forms.ColumnHeader chPkwiu;
        private System.Windows.Forms.ColumnHeader chIlosc;
        private System.Windows.Forms.ColumnHeader chJednostkaMiary;
        private System.Windows.Forms.ColumnHeader chCenaJednostkowa;
        private System.Windows.Forms.ColumnHeader chNetto;
        private System.Windows.Forms.ColumnHeader chStawkaVat;
        private System.Windows.Forms.ColumnHeader chVat;
        private System.Windows.Forms.ColumnHeader chBrutto;
        private System.Windows.Forms.Button btnLiniaNowa;
        private System.Windows.Forms.Button btnLiniaModyfikuj;
        private System.Windows.Forms.Button btnLiniaUsun;
        private System.Windows.Forms.Label lblRazem;
        private System.Windows.Forms.Label lblPodsumowanieVat;
        private System.Windows.Forms.ListView lvPodsumowanieVat;
        private System.Windows.Forms.ColumnHeader chPodsumowanieStawka;
        private System.Windows.Forms.ColumnHeader chPodsumowanieNetto;
        private System.Windows.Forms.ColumnHeader chPodsumowanieVat;
        private System.Windows.Forms.ColumnHeader chPodsumowanieBrutto;
        private System.Windows.Forms.Label lblFormaPlatnosci;
        private System.Windows.Forms.ComboBox cmbFormaPlatnosci;
        private System.Windows.Forms.Label lblDataPlatnosci;
        private System.Windows.Forms.DateTimePicker dtpDataPlatnosci;
        private System.Windows.Forms.CheckBox cbZaplacono;
        private System.Windows.Forms.Label lblWystawil;
        private System.Windows.Forms.TextBox tbWystawil;
        private System.Windows.Forms.Label lblNotatki;
        private System.Windows.Forms.TextBox tbNotatki;
    }
}
