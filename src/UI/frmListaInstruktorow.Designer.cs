namespace DRANEREL.UI
{
    partial class frmListaInstruktorow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaInstruktorow));
            this.lvInstruktorzy = new DRANEREL.UI.Controls.DRANERELListView();
            this.chLp = new System.Windows.Forms.ColumnHeader();
            this.chNazwisko = new System.Windows.Forms.ColumnHeader();
            this.chImie = new System.Windows.Forms.ColumnHeader();
            this.chStopien = new System.Windows.Forms.ColumnHeader();
            this.chAdres = new System.Windows.Forms.ColumnHeader();
            this.chTelefon1 = new System.Windows.Forms.ColumnHeader();
            this.chTelefon2 = new System.Windows.Forms.ColumnHeader();
            this.chEmail = new System.Windows.Forms.ColumnHeader();
            this.chStanOplat = new System.Windows.Forms.ColumnHeader();
            this.chSkladkiDo = new System.Windows.Forms.ColumnHeader();
            this.chSkladkiZalegle = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsbWplaty = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyUczestnik = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyInstruktor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDodajWplate = new System.Windows.Forms.ToolStripButton();
            this.tssWplaty = new System.Windows.Forms.ToolStripSeparator();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssArchiwizujDearchiwizuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbArchiwizujDearchiwizuj = new System.Windows.Forms.ToolStripButton();
            this.tssEmail = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEmail = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydruki = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukStanOplatInstruktorow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaInstruktorow = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukKartotekaInstruktora = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWydrukKartotekaInstruktora = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiPodglad = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydrukiPodglad = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukStanOplatInstruktorowPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaInstruktorowPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukKartotekaInstruktoraPodglad = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWydrukKartotekaInstruktoraPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiPodgladP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.cbArchiwum = new System.Windows.Forms.CheckBox();
            this.lblStanOplat = new System.Windows.Forms.Label();
            this.cmbStanOplat = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInstruktorzy
            // 
            this.lvInstruktorzy.AllowColumnReorder = true;
            this.lvInstruktorzy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInstruktorzy.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInstruktorzy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLp,
            this.chNazwisko,
            this.chImie,
            this.chStopien,
            this.chAdres,
            this.chTelefon1,
            this.chTelefon2,
            this.chEmail,
            this.chStanOplat,
            this.chSkladkiDo,
            this.chSkladkiZalegle});
            this.lvInstruktorzy.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvInstruktorzy.FullRowSelect = true;
            this.lvInstruktorzy.GridLines = true;
            this.lvInstruktorzy.HideSelection = false;
            this.lvInstruktorzy.Location = new System.Drawing.Point(0, 93);
            this.lvInstruktorzy.Margin = new System.Windows.Forms.Padding(0);
            this.lvInstruktorzy.MultiSelect = false;
            this.lvInstruktorzy.Name = "lvInstruktorzy";
            this.lvInstruktorzy.OwnerDraw = true;
            this.lvInstruktorzy.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInstruktorzy.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInstruktorzy.SearchTextBox = this.tbSzukaj;
            this.lvInstruktorzy.Size = new System.Drawing.Size(1136, 357);
            this.lvInstruktorzy.Sortable = true;
            this.lvInstruktorzy.TabIndex = 1;
            this.lvInstruktorzy.UseCompatibleStateImageBehavior = false;
            this.lvInstruktorzy.View = System.Windows.Forms.View.Details;
            this.lvInstruktorzy.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInstruktorzy_ItemSelectionChanged);
            // 
            // chLp
            // 
            this.chLp.Text = "Lp.";
            this.chLp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chLp.Width = 33;
            // 
            // chNazwisko
            // 
            this.chNazwisko.Text = "Nazwisko";
            this.chNazwisko.Width = 179;
            // 
            // chImie
            // 
            this.chImie.Text = "Imię";
            this.chImie.Width = 109;
            // 
            // chStopien
            // 
            this.chStopien.Text = "Stopień";
            // 
            // chAdres
            // 
            this.chAdres.Text = "Adres";
            this.chAdres.Width = 165;
            // 
            // chTelefon1
            // 
            this.chTelefon1.Text = "Telefon 1";
            this.chTelefon1.Width = 90;
            // 
            // chTelefon2
            // 
            this.chTelefon2.Text = "Telefon 2";
            this.chTelefon2.Width = 90;
            // 
            // chEmail
            // 
            this.chEmail.Text = "Email";
            this.chEmail.Width = 125;
            // 
            // chStanOplat
            // 
            this.chStanOplat.Text = "Stan oplat";
            this.chStanOplat.Width = 95;
            // 
            // chSkladkiDo
            // 
            this.chSkladkiDo.Text = "Składki do";
            this.chSkladkiDo.Width = 88;
            // 
            // chSkladkiZalegle
            // 
            this.chSkladkiZalegle.Text = "Skł. zaległe";
            this.chSkladkiZalegle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSkladkiZalegle.Width = 80;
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
            this.tbSzukaj.Size = new System.Drawing.Size(225, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsbWplaty
            // 
            this.tsbWplaty.AutoSize = false;
            this.tsbWplaty.Enabled = false;
            this.tsbWplaty.Image = global::DRANEREL.Properties.Resources.wplata_24;
            this.tsbWplaty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWplaty.Name = "tsbWplaty";
            this.tsbWplaty.Size = new System.Drawing.Size(75, 26);
            this.tsbWplaty.Text = "&Składki";
            this.tsbWplaty.Click += new System.EventHandler(this.tsbWplaty_Click);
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
            this.tsbNowyInstruktor,
            this.toolStripSeparator2,
            this.tsbDodajWplate,
            this.tssWplaty,
            this.tsbWplaty,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssArchiwizujDearchiwizuj,
            this.tsbArchiwizujDearchiwizuj,
            this.tssEmail,
            this.tsbEmail,
            this.tssWydruki,
            this.tsddbWydruki,
            this.tssWydrukiPodglad,
            this.tsddbWydrukiPodglad,
            this.tssWydrukiPodgladP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 450);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1136, 29);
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
            // tsbNowyInstruktor
            // 
            this.tsbNowyInstruktor.AutoSize = false;
            this.tsbNowyInstruktor.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowyInstruktor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowyInstruktor.Name = "tsbNowyInstruktor";
            this.tsbNowyInstruktor.Size = new System.Drawing.Size(117, 26);
            this.tsbNowyInstruktor.Text = "&Nowy instruktor";
            this.tsbNowyInstruktor.Click += new System.EventHandler(this.tsbNowyInstruktor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbDodajWplate
            // 
            this.tsbDodajWplate.Enabled = false;
            this.tsbDodajWplate.Image = global::DRANEREL.Properties.Resources.wplata_24;
            this.tsbDodajWplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDodajWplate.Name = "tsbDodajWplate";
            this.tsbDodajWplate.Size = new System.Drawing.Size(109, 26);
            this.tsbDodajWplate.Text = "&Dodaj składkę";
            this.tsbDodajWplate.Click += new System.EventHandler(this.tsbDodajWplate_Click);
            // 
            // tssWplaty
            // 
            this.tssWplaty.Name = "tssWplaty";
            this.tssWplaty.Size = new System.Drawing.Size(6, 29);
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
            this.tsbUsun.Size = new System.Drawing.Size(65, 26);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssArchiwizujDearchiwizuj
            // 
            this.tssArchiwizujDearchiwizuj.Name = "tssArchiwizujDearchiwizuj";
            this.tssArchiwizujDearchiwizuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbArchiwizujDearchiwizuj
            // 
            this.tsbArchiwizujDearchiwizuj.AutoSize = false;
            this.tsbArchiwizujDearchiwizuj.Enabled = false;
            this.tsbArchiwizujDearchiwizuj.Image = global::DRANEREL.Properties.Resources.archive_24;
            this.tsbArchiwizujDearchiwizuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbArchiwizujDearchiwizuj.Name = "tsbArchiwizujDearchiwizuj";
            this.tsbArchiwizujDearchiwizuj.Size = new System.Drawing.Size(100, 26);
            this.tsbArchiwizujDearchiwizuj.Text = "&Archiwizuj";
            this.tsbArchiwizujDearchiwizuj.Click += new System.EventHandler(this.tsbArchiwizujDearchiwizuj_Click);
            // 
            // tssEmail
            // 
            this.tssEmail.Name = "tssEmail";
            this.tssEmail.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbEmail
            // 
            this.tsbEmail.AutoSize = false;
            this.tsbEmail.Enabled = false;
            this.tsbEmail.Image = global::DRANEREL.Properties.Resources.mail_16;
            this.tsbEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmail.Name = "tsbEmail";
            this.tsbEmail.Size = new System.Drawing.Size(65, 26);
            this.tsbEmail.Text = "&Email";
            this.tsbEmail.Click += new System.EventHandler(this.tsbEmail_Click);
            // 
            // tssWydruki
            // 
            this.tssWydruki.Name = "tssWydruki";
            this.tssWydruki.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydruki
            // 
            this.tsddbWydruki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukStanOplatInstruktorow,
            this.tsmiWydrukListaInstruktorow,
            this.tssWydrukKartotekaInstruktora,
            this.tsmiWydrukKartotekaInstruktora});
            this.tsddbWydruki.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsddbWydruki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydruki.Name = "tsddbWydruki";
            this.tsddbWydruki.Size = new System.Drawing.Size(83, 26);
            this.tsddbWydruki.Text = "Wydruki";
            // 
            // tsmiWydrukStanOplatInstruktorow
            // 
            this.tsmiWydrukStanOplatInstruktorow.Name = "tsmiWydrukStanOplatInstruktorow";
            this.tsmiWydrukStanOplatInstruktorow.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukStanOplatInstruktorow.Text = "Stan opłat instruktorów";
            this.tsmiWydrukStanOplatInstruktorow.Click += new System.EventHandler(this.tsmiWydrukStanOplatInstruktorow_Click);
            // 
            // tsmiWydrukListaInstruktorow
            // 
            this.tsmiWydrukListaInstruktorow.Name = "tsmiWydrukListaInstruktorow";
            this.tsmiWydrukListaInstruktorow.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukListaInstruktorow.Text = "Lista instruktorów";
            this.tsmiWydrukListaInstruktorow.Click += new System.EventHandler(this.tsmiWydrukListaInstruktorow_Click);
            // 
            // tssWydrukKartotekaInstruktora
            // 
            this.tssWydrukKartotekaInstruktora.Name = "tssWydrukKartotekaInstruktora";
            this.tssWydrukKartotekaInstruktora.Size = new System.Drawing.Size(215, 6);
            // 
            // tsmiWydrukKartotekaInstruktora
            // 
            this.tsmiWydrukKartotekaInstruktora.Name = "tsmiWydrukKartotekaInstruktora";
            this.tsmiWydrukKartotekaInstruktora.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukKartotekaInstruktora.Text = "Kartoteka instruktora";
            this.tsmiWydrukKartotekaInstruktora.Click += new System.EventHandler(this.tsmiWydrukKartotekaInstruktora_Click);
            // 
            // tssWydrukiPodglad
            // 
            this.tssWydrukiPodglad.Name = "tssWydrukiPodglad";
            this.tssWydrukiPodglad.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydrukiPodglad
            // 
            this.tsddbWydrukiPodglad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukStanOplatInstruktorowPodglad,
            this.tsmiWydrukListaInstruktorowPodglad,
            this.tssWydrukKartotekaInstruktoraPodglad,
            this.tsmiWydrukKartotekaInstruktoraPodglad});
            this.tsddbWydrukiPodglad.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsddbWydrukiPodglad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydrukiPodglad.Name = "tsddbWydrukiPodglad";
            this.tsddbWydrukiPodglad.Size = new System.Drawing.Size(134, 26);
            this.tsddbWydrukiPodglad.Text = "Podgląd wydruku";
            // 
            // tsmiWydrukStanOplatInstruktorowPodglad
            // 
            this.tsmiWydrukStanOplatInstruktorowPodglad.Name = "tsmiWydrukStanOplatInstruktorowPodglad";
            this.tsmiWydrukStanOplatInstruktorowPodglad.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukStanOplatInstruktorowPodglad.Text = "Stan opłat instruktorów";
            this.tsmiWydrukStanOplatInstruktorowPodglad.Click += new System.EventHandler(this.tsmiWydrukStanOplatInstruktorowPodglad_Click);
            // 
            // tsmiWydrukListaInstruktorowPodglad
            // 
            this.tsmiWydrukListaInstruktorowPodglad.Name = "tsmiWydrukListaInstruktorowPodglad";
            this.tsmiWydrukListaInstruktorowPodglad.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukListaInstruktorowPodglad.Text = "Lista instruktorów";
            this.tsmiWydrukListaInstruktorowPodglad.Click += new System.EventHandler(this.tsmiWydrukListaInstruktorowPodglad_Click);
            // 
            // tssWydrukKartotekaInstruktoraPodglad
            // 
            this.tssWydrukKartotekaInstruktoraPodglad.Name = "tssWydrukKartotekaInstruktoraPodglad";
            this.tssWydrukKartotekaInstruktoraPodglad.Size = new System.Drawing.Size(215, 6);
            // 
            // tsmiWydrukKartotekaInstruktoraPodglad
            // 
            this.tsmiWydrukKartotekaInstruktoraPodglad.Name = "tsmiWydrukKartotekaInstruktoraPodglad";
            this.tsmiWydrukKartotekaInstruktoraPodglad.Size = new System.Drawing.Size(218, 22);
            this.tsmiWydrukKartotekaInstruktoraPodglad.Text = "Kartoteka instruktora";
            this.tsmiWydrukKartotekaInstruktoraPodglad.Click += new System.EventHandler(this.tsmiWydrukKartotekaInstruktoraPodglad_Click);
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
            this.pnlNaglowek.Controls.Add(this.cbArchiwum);
            this.pnlNaglowek.Controls.Add(this.lblStanOplat);
            this.pnlNaglowek.Controls.Add(this.cmbStanOplat);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1136, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // cbArchiwum
            // 
            this.cbArchiwum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbArchiwum.BackColor = System.Drawing.Color.Transparent;
            this.cbArchiwum.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbArchiwum.Image = global::DRANEREL.Properties.Resources.archive_24;
            this.cbArchiwum.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbArchiwum.Location = new System.Drawing.Point(1018, 31);
            this.cbArchiwum.Name = "cbArchiwum";
            this.cbArchiwum.Size = new System.Drawing.Size(106, 30);
            this.cbArchiwum.TabIndex = 5;
            this.cbArchiwum.Text = "archiwum";
            this.cbArchiwum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbArchiwum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbArchiwum.UseVisualStyleBackColor = false;
            this.cbArchiwum.CheckedChanged += new System.EventHandler(this.cbArchiwum_CheckedChanged);
            // 
            // lblStanOplat
            // 
            this.lblStanOplat.AutoSize = true;
            this.lblStanOplat.BackColor = System.Drawing.Color.Transparent;
            this.lblStanOplat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStanOplat.Location = new System.Drawing.Point(332, 20);
            this.lblStanOplat.Name = "lblStanOplat";
            this.lblStanOplat.Size = new System.Drawing.Size(70, 13);
            this.lblStanOplat.TabIndex = 2;
            this.lblStanOplat.Text = "Stan opłat:";
            // 
            // cmbStanOplat
            // 
            this.cmbStanOplat.DisplayMember = "Symbol";
            this.cmbStanOplat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStanOplat.FormattingEnabled = true;
            this.cmbStanOplat.Items.AddRange(new object[] {
            wszystkie,
            "nieopłacony",
            "opłacony"});
            this.cmbStanOplat.Location = new System.Drawing.Point(335, 36);
            this.cmbStanOplat.Name = "cmbStanOplat";
            this.cmbStanOplat.SelectedId = 0;
            this.cmbStanOplat.Size = new System.Drawing.Size(128, 21);
            this.cmbStanOplat.TabIndex = 3;
            this.cmbStanOplat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(469, 33);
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.instruktor_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // frmListaInstruktorow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1136, 479);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInstruktorzy);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaInstruktorow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instruktorzy";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaInstruktorow_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlNaglowek;
        private System.Windows.Forms.PictureBox pbKlienci;
        private System.Windows.Forms.TextBox tbSzukaj;
        private System.Windows.Forms.Label lblSzukaj;
        private System.Windows.Forms.Button btnSzukaj;
        private DRANEREL.UI.Controls.DRANERELListView lvInstruktorzy;
        private System.Windows.Forms.ToolStripButton tsbNowyInstruktor;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssWydruki;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowyUczestnik;
        private System.Windows.Forms.ColumnHeader chNazwisko;
        private System.Windows.Forms.ColumnHeader chImie;
        private System.Windows.Forms.ColumnHeader chAdres;
        private System.Windows.Forms.ColumnHeader chTelefon1;
        private System.Windows.Forms.ColumnHeader chTelefon2;
        private System.Windows.Forms.ToolStripSeparator tssWplaty;
        private System.Windows.Forms.ToolStripButton tsbWplaty;
        private System.Windows.Forms.ToolStripSeparator tssEmail;
        private System.Windows.Forms.ToolStripButton tsbEmail;
        private System.Windows.Forms.ColumnHeader chEmail;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydruki;
        private System.Windows.Forms.ToolStripSeparator tssWydrukiPodgladP;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKartotekaInstruktora;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ColumnHeader chSkladkiDo;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ColumnHeader chLp;
        private System.Windows.Forms.ToolStripButton tsbDodajWplate;
        private System.Windows.Forms.ColumnHeader chStopien;
        private System.Windows.Forms.Label lblStanOplat;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbStanOplat;
        private System.Windows.Forms.ColumnHeader chStanOplat;
        private System.Windows.Forms.ColumnHeader chSkladkiZalegle;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukStanOplatInstruktorow;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukListaInstruktorow;
        private System.Windows.Forms.ToolStripSeparator tssWydrukKartotekaInstruktora;
        private System.Windows.Forms.ToolStripSeparator tssWydrukiPodglad;
        private System.Windows.Forms.ToolStripDropDownButton tsddbWydrukiPodglad;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukStanOplatInstruktorowPodglad;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukListaInstruktorowPodglad;
        private System.Windows.Forms.ToolStripSeparator tssWydrukKartotekaInstruktoraPodglad;
        private System.Windows.Forms.ToolStripMenuItem tsmiWydrukKartotekaInstruktoraPodglad;
        private System.Windows.Forms.CheckBox cbArchiwum;
        private System.Windows.Forms.ToolStripSeparator tssArchiwizujDearchiwizuj;
        private System.Windows.Forms.ToolStripButton tsbArchiwizujDearchiwizuj;
    }
}
