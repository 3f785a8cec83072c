namespace DRANEREL.UI
{
    partial class frmHufiec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHufiec));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tbFakturaSprzedawcaNazwa = new System.Windows.Forms.TextBox();
            this.lblFakturaSprzedawcaNazwa = new System.Windows.Forms.Label();
            this.tbFakturaSprzedawcaNip = new System.Windows.Forms.TextBox();
            this.lblFakturaSprzedawcaNip = new System.Windows.Forms.Label();
            this.lblFakturaSprzedawcaAdres = new System.Windows.Forms.Label();
            this.tbFakturaSprzedawcaAdres = new System.Windows.Forms.TextBox();
            this.tpFaktury = new System.Windows.Forms.TabPage();
            this.tbFakturaPkwiuObozu = new System.Windows.Forms.TextBox();
            this.lblFakturaPkwiuObozu = new System.Windows.Forms.Label();
            this.lblFakturaLogoX = new System.Windows.Forms.Label();
            this.tbFakturaLogoWysokosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbFakturaLogoSzerokosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblFakturaLogoRozmiar = new System.Windows.Forms.Label();
            this.btnFakturaLogoWyczysc = new System.Windows.Forms.Button();
            this.btnFakturaLogoZapiszJako = new System.Windows.Forms.Button();
            this.btnFakturaLogoWczytajZPliku = new System.Windows.Forms.Button();
            this.lblFakturaLogo = new System.Windows.Forms.Label();
            this.pbFakturaLogo = new System.Windows.Forms.PictureBox();
            this.lblFakturaSprzedawcaDodatkowe = new System.Windows.Forms.Label();
            this.tbFakturaSprzedawcaDodatkowe = new System.Windows.Forms.TextBox();
            this.tbFakturaSprzedawcaTelefon = new System.Windows.Forms.TextBox();
            this.lblFakturaSprzedawcaTelefon = new System.Windows.Forms.Label();
            this.lblFakturaSprzedawcaNumerKonta = new System.Windows.Forms.Label();
            this.tbFakturaSprzedawcaNumerKonta = new System.Windows.Forms.TextBox();
            this.lblFakturaSprzedawcaBank = new System.Windows.Forms.Label();
            this.tbFakturaSprzedawcaBank = new System.Windows.Forms.TextBox();
            this.lblFakturaNumeracjaKorekt = new System.Windows.Forms.Label();
            this.tbFakturaNumeracjaKorekt = new System.Windows.Forms.TextBox();
            this.tbFakturaNumeracjaFaktur = new System.Windows.Forms.TextBox();
            this.lblFakturaNumeracja = new System.Windows.Forms.Label();
            this.tbFakturaMiejsceWystawienia = new System.Windows.Forms.TextBox();
            this.lblFakturaMiejsceWystawienia = new System.Windows.Forms.Label();
            this.lblFakturaUstawienia = new System.Windows.Forms.Label();
            this.lblFakturaDaneSprzedawcy = new System.Windows.Forms.Label();
            this.tcHufiec = new System.Windows.Forms.TabControl();
            this.tpKpKw = new System.Windows.Forms.TabPage();
            this.lblKpkwNumeracjaKw = new System.Windows.Forms.Label();
            this.tbKpkwNumeracjaKw = new System.Windows.Forms.TextBox();
            this.tbKpkwNumeracjaKp = new System.Windows.Forms.TextBox();
            this.lblKpkwNumeracjaKp = new System.Windows.Forms.Label();
            this.lblKPKWUstawienia = new System.Windows.Forms.Label();
            this.tpInstruktorzy = new System.Windows.Forms.TabPage();
            this.tbInstruktorKwotaSkladkiMies = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblInstruktorKwoataSkladkiMies = new System.Windows.Forms.Label();
            this.lblSkladki = new System.Windows.Forms.Label();
            this.ofdLogo = new System.Windows.Forms.OpenFileDialog();
            this.sfdLogo = new System.Windows.Forms.SaveFileDialog();
            this.tsAkcje.SuspendLayout();
            this.tpFaktury.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFakturaLogo)).BeginInit();
            this.tcHufiec.SuspendLayout();
            this.tpKpKw.SuspendLayout();
            this.tpInstruktorzy.SuspendLayout();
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
            this.tssZapisz});
            this.tsAkcje.Location = new System.Drawing.Point(0, 434);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(760, 29);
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
            // tbFakturaSprzedawcaNazwa
            // 
            this.tbFakturaSprzedawcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaSprzedawcaNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaNazwa.Location = new System.Drawing.Point(150, 19);
            this.tbFakturaSprzedawcaNazwa.Name = "tbFakturaSprzedawcaNazwa";
            this.tbFakturaSprzedawcaNazwa.Size = new System.Drawing.Size(292, 21);
            this.tbFakturaSprzedawcaNazwa.TabIndex = 2;
            // 
            // lblFakturaSprzedawcaNazwa
            // 
            this.lblFakturaSprzedawcaNazwa.AutoSize = true;
            this.lblFakturaSprzedawcaNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaNazwa.Location = new System.Drawing.Point(147, 3);
            this.lblFakturaSprzedawcaNazwa.Name = "lblFakturaSprzedawcaNazwa";
            this.lblFakturaSprzedawcaNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblFakturaSprzedawcaNazwa.TabIndex = 1;
            this.lblFakturaSprzedawcaNazwa.Text = "Nazwa:";
            // 
            // tbFakturaSprzedawcaNip
            // 
            this.tbFakturaSprzedawcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaSprzedawcaNip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaNip.Location = new System.Drawing.Point(448, 19);
            this.tbFakturaSprzedawcaNip.Name = "tbFakturaSprzedawcaNip";
            this.tbFakturaSprzedawcaNip.Size = new System.Drawing.Size(296, 21);
            this.tbFakturaSprzedawcaNip.TabIndex = 4;
            // 
            // lblFakturaSprzedawcaNip
            // 
            this.lblFakturaSprzedawcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFakturaSprzedawcaNip.AutoSize = true;
            this.lblFakturaSprzedawcaNip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaNip.Location = new System.Drawing.Point(445, 3);
            this.lblFakturaSprzedawcaNip.Name = "lblFakturaSprzedawcaNip";
            this.lblFakturaSprzedawcaNip.Size = new System.Drawing.Size(32, 13);
            this.lblFakturaSprzedawcaNip.TabIndex = 3;
            this.lblFakturaSprzedawcaNip.Text = "NIP:";
            // 
            // lblFakturaSprzedawcaAdres
            // 
            this.lblFakturaSprzedawcaAdres.AutoSize = true;
            this.lblFakturaSprzedawcaAdres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaAdres.Location = new System.Drawing.Point(147, 43);
            this.lblFakturaSprzedawcaAdres.Name = "lblFakturaSprzedawcaAdres";
            this.lblFakturaSprzedawcaAdres.Size = new System.Drawing.Size(45, 13);
            this.lblFakturaSprzedawcaAdres.TabIndex = 7;
            this.lblFakturaSprzedawcaAdres.Text = "Adres:";
            // 
            // tbFakturaSprzedawcaAdres
            // 
            this.tbFakturaSprzedawcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaSprzedawcaAdres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaAdres.Location = new System.Drawing.Point(150, 59);
            this.tbFakturaSprzedawcaAdres.Name = "tbFakturaSprzedawcaAdres";
            this.tbFakturaSprzedawcaAdres.Size = new System.Drawing.Size(594, 21);
            this.tbFakturaSprzedawcaAdres.TabIndex = 8;
            // 
            // tpFaktury
            // 
            this.tpFaktury.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpFaktury.Controls.Add(this.tbFakturaPkwiuObozu);
            this.tpFaktury.Controls.Add(this.lblFakturaPkwiuObozu);
            this.tpFaktury.Controls.Add(this.lblFakturaLogoX);
            this.tpFaktury.Controls.Add(this.tbFakturaLogoWysokosc);
            this.tpFaktury.Controls.Add(this.tbFakturaLogoSzerokosc);
            this.tpFaktury.Controls.Add(this.lblFakturaLogoRozmiar);
            this.tpFaktury.Controls.Add(this.btnFakturaLogoWyczysc);
            this.tpFaktury.Controls.Add(this.btnFakturaLogoZapiszJako);
            this.tpFaktury.Controls.Add(this.btnFakturaLogoWczytajZPliku);
            this.tpFaktury.Controls.Add(this.lblFakturaLogo);
            this.tpFaktury.Controls.Add(this.pbFakturaLogo);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaDodatkowe);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaDodatkowe);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaTelefon);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaTelefon);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaNumerKonta);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaNumerKonta);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaBank);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaBank);
            this.tpFaktury.Controls.Add(this.lblFakturaNumeracjaKorekt);
            this.tpFaktury.Controls.Add(this.tbFakturaNumeracjaKorekt);
            this.tpFaktury.Controls.Add(this.tbFakturaNumeracjaFaktur);
            this.tpFaktury.Controls.Add(this.lblFakturaNumeracja);
            this.tpFaktury.Controls.Add(this.tbFakturaMiejsceWystawienia);
            this.tpFaktury.Controls.Add(this.lblFakturaMiejsceWystawienia);
            this.tpFaktury.Controls.Add(this.lblFakturaUstawienia);
            this.tpFaktury.Controls.Add(this.lblFakturaDaneSprzedawcy);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaNazwa);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaAdres);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaNazwa);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaAdres);
            this.tpFaktury.Controls.Add(this.tbFakturaSprzedawcaNip);
            this.tpFaktury.Controls.Add(this.lblFakturaSprzedawcaNip);
            this.tpFaktury.Location = new System.Drawing.Point(4, 22);
            this.tpFaktury.Name = "tpFaktury";
            this.tpFaktury.Padding = new System.Windows.Forms.Padding(3);
            this.tpFaktury.Size = new System.Drawing.Size(752, 408);
            this.tpFaktury.TabIndex = 0;
            this.tpFaktury.Text = "Faktury";
            // 
            // tbFakturaPkwiuObozu
            // 
            this.tbFakturaPkwiuObozu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaPkwiuObozu.Location = new System.Drawing.Point(150, 378);
            this.tbFakturaPkwiuObozu.Name = "tbFakturaPkwiuObozu";
            this.tbFakturaPkwiuObozu.Size = new System.Drawing.Size(124, 21);
            this.tbFakturaPkwiuObozu.TabIndex = 34;
            // 
            // lblFakturaPkwiuObozu
            // 
            this.lblFakturaPkwiuObozu.AutoSize = true;
            this.lblFakturaPkwiuObozu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaPkwiuObozu.Location = new System.Drawing.Point(147, 362);
            this.lblFakturaPkwiuObozu.Name = "lblFakturaPkwiuObozu";
            this.lblFakturaPkwiuObozu.Size = new System.Drawing.Size(87, 13);
            this.lblFakturaPkwiuObozu.TabIndex = 33;
            this.lblFakturaPkwiuObozu.Text = "PKWiU obozu:";
            // 
            // lblFakturaLogoX
            // 
            this.lblFakturaLogoX.AutoSize = true;
            this.lblFakturaLogoX.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaLogoX.Location = new System.Drawing.Point(536, 337);
            this.lblFakturaLogoX.Name = "lblFakturaLogoX";
            this.lblFakturaLogoX.Size = new System.Drawing.Size(14, 13);
            this.lblFakturaLogoX.TabIndex = 32;
            this.lblFakturaLogoX.Text = "x";
            // 
            // tbFakturaLogoWysokosc
            // 
            this.tbFakturaLogoWysokosc.AutoNextTextBox = null;
            this.tbFakturaLogoWysokosc.AutoPrevTextBox = null;
            this.tbFakturaLogoWysokosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaLogoWysokosc.IsNumeric = false;
            this.tbFakturaLogoWysokosc.Location = new System.Drawing.Point(556, 334);
            this.tbFakturaLogoWysokosc.Name = "tbFakturaLogoWysokosc";
            this.tbFakturaLogoWysokosc.NumericFormat = "N0";
            this.tbFakturaLogoWysokosc.Size = new System.Drawing.Size(34, 21);
            this.tbFakturaLogoWysokosc.TabIndex = 31;
            this.tbFakturaLogoWysokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbFakturaLogoSzerokosc
            // 
            this.tbFakturaLogoSzerokosc.AutoNextTextBox = null;
            this.tbFakturaLogoSzerokosc.AutoPrevTextBox = null;
            this.tbFakturaLogoSzerokosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaLogoSzerokosc.IsNumeric = false;
            this.tbFakturaLogoSzerokosc.Location = new System.Drawing.Point(496, 334);
            this.tbFakturaLogoSzerokosc.Name = "tbFakturaLogoSzerokosc";
            this.tbFakturaLogoSzerokosc.NumericFormat = "N0";
            this.tbFakturaLogoSzerokosc.Size = new System.Drawing.Size(34, 21);
            this.tbFakturaLogoSzerokosc.TabIndex = 30;
            this.tbFakturaLogoSzerokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFakturaLogoRozmiar
            // 
            this.lblFakturaLogoRozmiar.AutoSize = true;
            this.lblFakturaLogoRozmiar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaLogoRozmiar.Location = new System.Drawing.Point(493, 318);
            this.lblFakturaLogoRozmiar.Name = "lblFakturaLogoRozmiar";
            this.lblFakturaLogoRozmiar.Size = new System.Drawing.Size(211, 13);
            this.lblFakturaLogoRozmiar.TabIndex = 29;
            this.lblFakturaLogoRozmiar.Text = "Rozmiar na fakturze (szer. x wys.):";
            // 
            // btnFakturaLogoWyczysc
            // 
            this.btnFakturaLogoWyczysc.BackColor = System.Drawing.SystemColors.Control;
            this.btnFakturaLogoWyczysc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFakturaLogoWyczysc.Location = new System.Drawing.Point(496, 287);
            this.btnFakturaLogoWyczysc.Name = "btnFakturaLogoWyczysc";
            this.btnFakturaLogoWyczysc.Size = new System.Drawing.Size(168, 28);
            this.btnFakturaLogoWyczysc.TabIndex = 28;
            this.btnFakturaLogoWyczysc.Text = "&Wyczyść";
            this.btnFakturaLogoWyczysc.UseVisualStyleBackColor = true;
            this.btnFakturaLogoWyczysc.Click += new System.EventHandler(this.btnFakturaLogoWyczysc_Click);
            // 
            // btnFakturaLogoZapiszJako
            // 
            this.btnFakturaLogoZapiszJako.BackColor = System.Drawing.SystemColors.Control;
            this.btnFakturaLogoZapiszJako.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFakturaLogoZapiszJako.Location = new System.Drawing.Point(496, 253);
            this.btnFakturaLogoZapiszJako.Name = "btnFakturaLogoZapiszJako";
            this.btnFakturaLogoZapiszJako.Size = new System.Drawing.Size(168, 28);
            this.btnFakturaLogoZapiszJako.TabIndex = 27;
            this.btnFakturaLogoZapiszJako.Text = "&Zapisz do pliku...";
            this.btnFakturaLogoZapiszJako.UseVisualStyleBackColor = true;
            this.btnFakturaLogoZapiszJako.Click += new System.EventHandler(this.btnFakturaLogoZapiszJako_Click);
            // 
            // btnFakturaLogoWczytajZPliku
            // 
            this.btnFakturaLogoWczytajZPliku.BackColor = System.Drawing.SystemColors.Control;
            this.btnFakturaLogoWczytajZPliku.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFakturaLogoWczytajZPliku.Location = new System.Drawing.Point(496, 219);
            this.btnFakturaLogoWczytajZPliku.Name = "btnFakturaLogoWczytajZPliku";
            this.btnFakturaLogoWczytajZPliku.Size = new System.Drawing.Size(168, 28);
            this.btnFakturaLogoWczytajZPliku.TabIndex = 26;
            this.btnFakturaLogoWczytajZPliku.Text = "&Wczytaj z pliku...";
            this.btnFakturaLogoWczytajZPliku.UseVisualStyleBackColor = true;
            this.btnFakturaLogoWczytajZPliku.Click += new System.EventHandler(this.btnFakturaLogoWczytajZPliku_Click);
            // 
            // lblFakturaLogo
            // 
            this.lblFakturaLogo.AutoSize = true;
            this.lblFakturaLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaLogo.Location = new System.Drawing.Point(147, 203);
            this.lblFakturaLogo.Name = "lblFakturaLogo";
            this.lblFakturaLogo.Size = new System.Drawing.Size(39, 13);
            this.lblFakturaLogo.TabIndex = 25;
            this.lblFakturaLogo.Text = "Logo:";
            // 
            // pbFakturaLogo
            // 
            this.pbFakturaLogo.Location = new System.Drawing.Point(150, 219);
            this.pbFakturaLogo.Name = "pbFakturaLogo";
            this.pbFakturaLogo.Size = new System.Drawing.Size(340, 140);
            this.pbFakturaLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFakturaLogo.TabIndex = 24;
            this.pbFakturaLogo.TabStop = false;
            // 
            // lblFakturaSprzedawcaDodatkowe
            // 
            this.lblFakturaSprzedawcaDodatkowe.AutoSize = true;
            this.lblFakturaSprzedawcaDodatkowe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaDodatkowe.Location = new System.Drawing.Point(445, 123);
            this.lblFakturaSprzedawcaDodatkowe.Name = "lblFakturaSprzedawcaDodatkowe";
            this.lblFakturaSprzedawcaDodatkowe.Size = new System.Drawing.Size(76, 13);
            this.lblFakturaSprzedawcaDodatkowe.TabIndex = 15;
            this.lblFakturaSprzedawcaDodatkowe.Text = "Dodatkowe:";
            // 
            // tbFakturaSprzedawcaDodatkowe
            // 
            this.tbFakturaSprzedawcaDodatkowe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaSprzedawcaDodatkowe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaDodatkowe.Location = new System.Drawing.Point(448, 139);
            this.tbFakturaSprzedawcaDodatkowe.Name = "tbFakturaSprzedawcaDodatkowe";
            this.tbFakturaSprzedawcaDodatkowe.Size = new System.Drawing.Size(296, 21);
            this.tbFakturaSprzedawcaDodatkowe.TabIndex = 16;
            // 
            // tbFakturaSprzedawcaTelefon
            // 
            this.tbFakturaSprzedawcaTelefon.AcceptsTab = true;
            this.tbFakturaSprzedawcaTelefon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaTelefon.Location = new System.Drawing.Point(150, 139);
            this.tbFakturaSprzedawcaTelefon.Name = "tbFakturaSprzedawcaTelefon";
            this.tbFakturaSprzedawcaTelefon.Size = new System.Drawing.Size(292, 21);
            this.tbFakturaSprzedawcaTelefon.TabIndex = 14;
            // 
            // lblFakturaSprzedawcaTelefon
            // 
            this.lblFakturaSprzedawcaTelefon.AutoSize = true;
            this.lblFakturaSprzedawcaTelefon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaTelefon.Location = new System.Drawing.Point(147, 123);
            this.lblFakturaSprzedawcaTelefon.Name = "lblFakturaSprzedawcaTelefon";
            this.lblFakturaSprzedawcaTelefon.Size = new System.Drawing.Size(54, 13);
            this.lblFakturaSprzedawcaTelefon.TabIndex = 13;
            this.lblFakturaSprzedawcaTelefon.Text = "Telefon:";
            // 
            // lblFakturaSprzedawcaNumerKonta
            // 
            this.lblFakturaSprzedawcaNumerKonta.AutoSize = true;
            this.lblFakturaSprzedawcaNumerKonta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaNumerKonta.Location = new System.Drawing.Point(318, 83);
            this.lblFakturaSprzedawcaNumerKonta.Name = "lblFakturaSprzedawcaNumerKonta";
            this.lblFakturaSprzedawcaNumerKonta.Size = new System.Drawing.Size(86, 13);
            this.lblFakturaSprzedawcaNumerKonta.TabIndex = 11;
            this.lblFakturaSprzedawcaNumerKonta.Text = "Numer konta:";
            // 
            // tbFakturaSprzedawcaNumerKonta
            // 
            this.tbFakturaSprzedawcaNumerKonta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaSprzedawcaNumerKonta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaNumerKonta.Location = new System.Drawing.Point(321, 99);
            this.tbFakturaSprzedawcaNumerKonta.Name = "tbFakturaSprzedawcaNumerKonta";
            this.tbFakturaSprzedawcaNumerKonta.Size = new System.Drawing.Size(423, 21);
            this.tbFakturaSprzedawcaNumerKonta.TabIndex = 12;
            // 
            // lblFakturaSprzedawcaBank
            // 
            this.lblFakturaSprzedawcaBank.AutoSize = true;
            this.lblFakturaSprzedawcaBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaSprzedawcaBank.Location = new System.Drawing.Point(147, 83);
            this.lblFakturaSprzedawcaBank.Name = "lblFakturaSprzedawcaBank";
            this.lblFakturaSprzedawcaBank.Size = new System.Drawing.Size(41, 13);
            this.lblFakturaSprzedawcaBank.TabIndex = 9;
            this.lblFakturaSprzedawcaBank.Text = "Bank:";
            // 
            // tbFakturaSprzedawcaBank
            // 
            this.tbFakturaSprzedawcaBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaSprzedawcaBank.Location = new System.Drawing.Point(150, 99);
            this.tbFakturaSprzedawcaBank.Name = "tbFakturaSprzedawcaBank";
            this.tbFakturaSprzedawcaBank.Size = new System.Drawing.Size(165, 21);
            this.tbFakturaSprzedawcaBank.TabIndex = 10;
            // 
            // lblFakturaNumeracjaKorekt
            // 
            this.lblFakturaNumeracjaKorekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFakturaNumeracjaKorekt.AutoSize = true;
            this.lblFakturaNumeracjaKorekt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaNumeracjaKorekt.Location = new System.Drawing.Point(596, 163);
            this.lblFakturaNumeracjaKorekt.Name = "lblFakturaNumeracjaKorekt";
            this.lblFakturaNumeracjaKorekt.Size = new System.Drawing.Size(115, 13);
            this.lblFakturaNumeracjaKorekt.TabIndex = 22;
            this.lblFakturaNumeracjaKorekt.Text = "Numeracja korekt:";
            // 
            // tbFakturaNumeracjaKorekt
            // 
            this.tbFakturaNumeracjaKorekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaNumeracjaKorekt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaNumeracjaKorekt.Location = new System.Drawing.Point(599, 179);
            this.tbFakturaNumeracjaKorekt.Name = "tbFakturaNumeracjaKorekt";
            this.tbFakturaNumeracjaKorekt.Size = new System.Drawing.Size(145, 21);
            this.tbFakturaNumeracjaKorekt.TabIndex = 23;
            // 
            // tbFakturaNumeracjaFaktur
            // 
            this.tbFakturaNumeracjaFaktur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaNumeracjaFaktur.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaNumeracjaFaktur.Location = new System.Drawing.Point(448, 179);
            this.tbFakturaNumeracjaFaktur.Name = "tbFakturaNumeracjaFaktur";
            this.tbFakturaNumeracjaFaktur.Size = new System.Drawing.Size(145, 21);
            this.tbFakturaNumeracjaFaktur.TabIndex = 21;
            // 
            // lblFakturaNumeracja
            // 
            this.lblFakturaNumeracja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFakturaNumeracja.AutoSize = true;
            this.lblFakturaNumeracja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaNumeracja.Location = new System.Drawing.Point(445, 163);
            this.lblFakturaNumeracja.Name = "lblFakturaNumeracja";
            this.lblFakturaNumeracja.Size = new System.Drawing.Size(112, 13);
            this.lblFakturaNumeracja.TabIndex = 20;
            this.lblFakturaNumeracja.Text = "Numeracja faktur:";
            // 
            // tbFakturaMiejsceWystawienia
            // 
            this.tbFakturaMiejsceWystawienia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFakturaMiejsceWystawienia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFakturaMiejsceWystawienia.Location = new System.Drawing.Point(150, 179);
            this.tbFakturaMiejsceWystawienia.Name = "tbFakturaMiejsceWystawienia";
            this.tbFakturaMiejsceWystawienia.Size = new System.Drawing.Size(292, 21);
            this.tbFakturaMiejsceWystawienia.TabIndex = 19;
            // 
            // lblFakturaMiejsceWystawienia
            // 
            this.lblFakturaMiejsceWystawienia.AutoSize = true;
            this.lblFakturaMiejsceWystawienia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFakturaMiejsceWystawienia.Location = new System.Drawing.Point(147, 163);
            this.lblFakturaMiejsceWystawienia.Name = "lblFakturaMiejsceWystawienia";
            this.lblFakturaMiejsceWystawienia.Size = new System.Drawing.Size(127, 13);
            this.lblFakturaMiejsceWystawienia.TabIndex = 18;
            this.lblFakturaMiejsceWystawienia.Text = "Miejsce wystawienia:";
            // 
            // lblFakturaUstawienia
            // 
            this.lblFakturaUstawienia.BackColor = System.Drawing.Color.LightGray;
            this.lblFakturaUstawienia.Location = new System.Drawing.Point(8, 163);
            this.lblFakturaUstawienia.Name = "lblFakturaUstawienia";
            this.lblFakturaUstawienia.Size = new System.Drawing.Size(136, 236);
            this.lblFakturaUstawienia.TabIndex = 17;
            this.lblFakturaUstawienia.Text = "Ustawienia faktury";
            this.lblFakturaUstawienia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFakturaDaneSprzedawcy
            // 
            this.lblFakturaDaneSprzedawcy.BackColor = System.Drawing.Color.LightGray;
            this.lblFakturaDaneSprzedawcy.Location = new System.Drawing.Point(8, 3);
            this.lblFakturaDaneSprzedawcy.Name = "lblFakturaDaneSprzedawcy";
            this.lblFakturaDaneSprzedawcy.Size = new System.Drawing.Size(136, 157);
            this.lblFakturaDaneSprzedawcy.TabIndex = 0;
            this.lblFakturaDaneSprzedawcy.Text = "Dane sprzedawcy";
            this.lblFakturaDaneSprzedawcy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tcHufiec
            // 
            this.tcHufiec.Controls.Add(this.tpFaktury);
            this.tcHufiec.Controls.Add(this.tpKpKw);
            this.tcHufiec.Controls.Add(this.tpInstruktorzy);
            this.tcHufiec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHufiec.Location = new System.Drawing.Point(0, 0);
            this.tcHufiec.Name = "tcHufiec";
            this.tcHufiec.SelectedIndex = 0;
            this.tcHufiec.Size = new System.Drawing.Size(760, 434);
            this.tcHufiec.TabIndex = 0;
            // 
            // tpKpKw
            // 
            this.tpKpKw.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpKpKw.Controls.Add(this.lblKpkwNumeracjaKw);
            this.tpKpKw.Controls.Add(this.tbKpkwNumeracjaKw);
            this.tpKpKw.Controls.Add(this.tbKpkwNumeracjaKp);
            this.tpKpKw.Controls.Add(this.lblKpkwNumeracjaKp);
            this.tpKpKw.Controls.Add(this.lblKPKWUstawienia);
            this.tpKpKw.Location = new System.Drawing.Point(4, 22);
            this.tpKpKw.Name = "tpKpKw";
            this.tpKpKw.Padding = new System.Windows.Forms.Padding(3);
            this.tpKpKw.Size = new System.Drawing.Size(752, 408);
            this.tpKpKw.TabIndex = 1;
            this.tpKpKw.Text = "KP/KW";
            // 
            // lblKpkwNumeracjaKw
            // 
            this.lblKpkwNumeracjaKw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKpkwNumeracjaKw.AutoSize = true;
            this.lblKpkwNumeracjaKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKpkwNumeracjaKw.Location = new System.Drawing.Point(298, 3);
            this.lblKpkwNumeracjaKw.Name = "lblKpkwNumeracjaKw";
            this.lblKpkwNumeracjaKw.Size = new System.Drawing.Size(97, 13);
            this.lblKpkwNumeracjaKw.TabIndex = 3;
            this.lblKpkwNumeracjaKw.Text = "Numeracja KW:";
            // 
            // tbKpkwNumeracjaKw
            // 
            this.tbKpkwNumeracjaKw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKpkwNumeracjaKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKpkwNumeracjaKw.Location = new System.Drawing.Point(301, 19);
            this.tbKpkwNumeracjaKw.Name = "tbKpkwNumeracjaKw";
            this.tbKpkwNumeracjaKw.Size = new System.Drawing.Size(145, 21);
            this.tbKpkwNumeracjaKw.TabIndex = 4;
            // 
            // tbKpkwNumeracjaKp
            // 
            this.tbKpkwNumeracjaKp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKpkwNumeracjaKp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKpkwNumeracjaKp.Location = new System.Drawing.Point(150, 19);
            this.tbKpkwNumeracjaKp.Name = "tbKpkwNumeracjaKp";
            this.tbKpkwNumeracjaKp.Size = new System.Drawing.Size(145, 21);
            this.tbKpkwNumeracjaKp.TabIndex = 2;
            // 
            // lblKpkwNumeracjaKp
            // 
            this.lblKpkwNumeracjaKp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKpkwNumeracjaKp.AutoSize = true;
            this.lblKpkwNumeracjaKp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKpkwNumeracjaKp.Location = new System.Drawing.Point(147, 3);
            this.lblKpkwNumeracjaKp.Name = "lblKpkwNumeracjaKp";
            this.lblKpkwNumeracjaKp.Size = new System.Drawing.Size(93, 13);
            this.lblKpkwNumeracjaKp.TabIndex = 1;
            this.lblKpkwNumeracjaKp.Text = "Numeracja KP:";
            // 
            // lblKPKWUstawienia
            // 
            this.lblKPKWUstawienia.BackColor = System.Drawing.Color.LightGray;
            this.lblKPKWUstawienia.Location = new System.Drawing.Point(8, 3);
            this.lblKPKWUstawienia.Name = "lblKPKWUstawienia";
            this.lblKPKWUstawienia.Size = new System.Drawing.Size(136, 37);
            this.lblKPKWUstawienia.TabIndex = 0;
            this.lblKPKWUstawienia.Text = "Ustawienia KP/KW";
            this.lblKPKWUstawienia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tpInstruktorzy
            // 
            this.tpInstruktorzy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpInstruktorzy.Controls.Add(this.tbInstruktorKwotaSkladkiMies);
            this.tpInstruktorzy.Controls.Add(this.lblInstruktorKwoataSkladkiMies);
            this.tpInstruktorzy.Controls.Add(this.lblSkladki);
            this.tpInstruktorzy.Location = new System.Drawing.Point(4, 22);
            this.tpInstruktorzy.Name = "tpInstruktorzy";
            this.tpInstruktorzy.Padding = new System.Windows.Forms.Padding(3);
            this.tpInstruktorzy.Size = new System.Drawing.Size(752, 408);
            this.tpInstruktorzy.TabIndex = 2;
            this.tpInstruktorzy.Text = "Instruktorzy";
            // 
            // tbInstruktorKwotaSkladkiMies
            // 
            this.tbInstruktorKwotaSkladkiMies.AutoNextTextBox = null;
            this.tbInstruktorKwotaSkladkiMies.AutoPrevTextBox = null;
            this.tbInstruktorKwotaSkladkiMies.IsNumeric = true;
            this.tbInstruktorKwotaSkladkiMies.Location = new System.Drawing.Point(150, 20);
            this.tbInstruktorKwotaSkladkiMies.Name = "tbInstruktorKwotaSkladkiMies";
            this.tbInstruktorKwotaSkladkiMies.NumericFormat = "N2";
            this.tbInstruktorKwotaSkladkiMies.Size = new System.Drawing.Size(123, 20);
            this.tbInstruktorKwotaSkladkiMies.TabIndex = 3;
            this.tbInstruktorKwotaSkladkiMies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInstruktorKwoataSkladkiMies
            // 
            this.lblInstruktorKwoataSkladkiMies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstruktorKwoataSkladkiMies.AutoSize = true;
            this.lblInstruktorKwoataSkladkiMies.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInstruktorKwoataSkladkiMies.Location = new System.Drawing.Point(147, 3);
            this.lblInstruktorKwoataSkladkiMies.Name = "lblInstruktorKwoataSkladkiMies";
            this.lblInstruktorKwoataSkladkiMies.Size = new System.Drawing.Size(126, 13);
            this.lblInstruktorKwoataSkladkiMies.TabIndex = 1;
            this.lblInstruktorKwoataSkladkiMies.Text = "Kwota składki mies.:";
            // 
            // lblSkladki
            // 
            this.lblSkladki.BackColor = System.Drawing.Color.LightGray;
            this.lblSkladki.Location = new System.Drawing.Point(8, 3);
            this.lblSkladki.Name = "lblSkladki";
            this.lblSkladki.Size = new System.Drawing.Size(136, 37);
            this.lblSkladki.TabIndex = 0;
            this.lblSkladki.Text = "Składki";
            this.lblSkladki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofdLogo
            // 
            this.ofdLogo.Filter = "Pliki PNG|*.png|Pliki JPG|*.jpg|Wszystkie pliki|*.*";
            // 
            // sfdLogo
            // 
            this.sfdLogo.Filter = "Pliki PNG|*.png|Wszystkie pliki|*.*";
            // 
            // frmHufiec
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(760, 463);
            this.Controls.Add(this.tcHufiec);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHufiec";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dane hufca";
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.frmHufiec_GiveFeedback);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHufiec_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.tpFaktury.ResumeLayout(false);
            this.tpFaktury.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFakturaLogo)).EndInit();
            this.tcHufiec.ResumeLayout(false);
            this.tpKpKw.ResumeLayout(false);
            this.tpKpKw.PerformLayout();
            this.tpInstruktorzy.ResumeLayout(false);
            this.tpInstruktorzy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaNazwa;
        private System.Windows.Forms.Label lblFakturaSprzedawcaNazwa;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaNip;
        private System.Windows.Forms.Label lblFakturaSprzedawcaNip;
        private System.Windows.Forms.Label lblFakturaSprzedawcaAdres;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaAdres;
        private System.Windows.Forms.TabPage tpFaktury;
        private System.Windows.Forms.TabControl tcHufiec;
        private System.Windows.Forms.Label lblFakturaDaneSprzedawcy;
        private System.Windows.Forms.TextBox tbFakturaMiejsceWystawienia;
        private System.Windows.Forms.Label lblFakturaMiejsceWystawienia;
        private System.Windows.Forms.Label lblFakturaUstawienia;
        private System.Windows.Forms.Label lblFakturaNumeracjaKorekt;
        private System.Windows.Forms.TextBox tbFakturaNumeracjaKorekt;
        private System.Windows.Forms.TextBox tbFakturaNumeracjaFaktur;
        private System.Windows.Forms.Label lblFakturaNumeracja;
        private System.Windows.Forms.TabPage tpKpKw;
        private System.Windows.Forms.Label lblKpkwNumeracjaKw;
        private System.Windows.Forms.TextBox tbKpkwNumeracjaKw;
        private System.Windows.Forms.TextBox tbKpkwNumeracjaKp;
        private System.Windows.Forms.Label lblKpkwNumeracjaKp;
        private System.Windows.Forms.Label lblKPKWUstawienia;
        private System.Windows.Forms.Label lblFakturaSprzedawcaNumerKonta;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaNumerKonta;
        private System.Windows.Forms.Label lblFakturaSprzedawcaBank;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaBank;
        private System.Windows.Forms.Label lblFakturaSprzedawcaDodatkowe;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaDodatkowe;
        private System.Windows.Forms.TextBox tbFakturaSprzedawcaTelefon;
        private System.Windows.Forms.Label lblFakturaSprzedawcaTelefon;
        private System.Windows.Forms.Label lblFakturaLogo;
        private System.Windows.Forms.PictureBox pbFakturaLogo;
        private System.Windows.Forms.Button btnFakturaLogoZapiszJako;
        private System.Windows.Forms.Button btnFakturaLogoWczytajZPliku;
        private System.Windows.Forms.OpenFileDialog ofdLogo;
        private System.Windows.Forms.Button btnFakturaLogoWyczysc;
        private System.Windows.Forms.SaveFileDialog sfdLogo;
        private System.Windows.Forms.Label lblFakturaLogoX;
        private DRANEREL.UI.Controls.DRANERELTextBox tbFakturaLogoWysokosc;
        private DRANEREL.UI.Controls.DRANERELTextBox tbFakturaLogoSzerokosc;
        private System.Windows.Forms.Label lblFakturaLogoRozmiar;
        private System.Windows.Forms.TextBox tbFakturaPkwiuObozu;
        private System.Windows.Forms.Label lblFakturaPkwiuObozu;
        private System.Windows.Forms.TabPage tpInstruktorzy;
        private System.Windows.Forms.Label lblInstruktorKwoataSkladkiMies;
        private System.Windows.Forms.Label lblSkladki;
        private DRANEREL.UI.Controls.DRANERELTextBox tbInstruktorKwotaSkladkiMies;
    }
}
