using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using DRANEREL.UI.Controls;
using DRANEREL.Business;

namespace DRANEREL.UI
{
	partial class frmListaUczestnikow
	{
		private IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaUczestnikow));
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.lblStanOplat = new System.Windows.Forms.Label();
            this.cmbStanOplat = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblSymbolSep2 = new System.Windows.Forms.Label();
            this.lblSymbolSep1 = new System.Windows.Forms.Label();
            this.tbSymbol3 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbSymbol2 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbSymbol1 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblSymbolObozu = new System.Windows.Forms.Label();
            this.lblOboz = new System.Windows.Forms.Label();
            this.cmbObozy = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyUczestnik = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyUczestnik = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDodajWplate = new System.Windows.Forms.ToolStripButton();
            this.tssWplaty = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWplaty = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEmail = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydruki = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukListaUczestnikowWydruk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaPlatnikowWydruk = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaPlatnosciWydruk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbWydrukiPodglad = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiWydrukListaUczestnikowWydrukPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaPlatnikowWydrukPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWydrukListaPlatnosciWydrukPodglad = new System.Windows.Forms.ToolStripMenuItem();
            this.tssWydrukiodgladP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.lvUczestnicy = new DRANEREL.UI.Controls.DRANERELListView();
            this.chLp = new System.Windows.Forms.ColumnHeader();
            this.chNazwisko = new System.Windows.Forms.ColumnHeader();
            this.chImie = new System.Windows.Forms.ColumnHeader();
            this.chCenaObozu = new System.Windows.Forms.ColumnHeader();
            this.chDoZaplaty = new System.Windows.Forms.ColumnHeader();
            this.chAdres = new System.Windows.Forms.ColumnHeader();
            this.chTelefon1 = new System.Windows.Forms.ColumnHeader();
            this.chTelefon2 = new System.Windows.Forms.ColumnHeader();
            this.chEmail = new System.Windows.Forms.ColumnHeader();
            this.chOboz = new System.Windows.Forms.ColumnHeader();
            this.ckKartaUczestnika = new System.Windows.Forms.ColumnHeader();
            this.chStanOplat = new System.Windows.Forms.ColumnHeader();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlNaglowek.Controls.Add(this.lblStanOplat);
            this.pnlNaglowek.Controls.Add(this.cmbStanOplat);
            this.pnlNaglowek.Controls.Add(this.lblSymbolSep2);
            this.pnlNaglowek.Controls.Add(this.lblSymbolSep1);
            this.pnlNaglowek.Controls.Add(this.tbSymbol3);
            this.pnlNaglowek.Controls.Add(this.tbSymbol2);
            this.pnlNaglowek.Controls.Add(this.tbSymbol1);
            this.pnlNaglowek.Controls.Add(this.lblSymbolObozu);
            this.pnlNaglowek.Controls.Add(this.lblOboz);
            this.pnlNaglowek.Controls.Add(this.cmbObozy);
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(1173, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // lblStanOplat
            // 
            this.lblStanOplat.AutoSize = true;
            this.lblStanOplat.BackColor = System.Drawing.Color.Transparent;
            this.lblStanOplat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStanOplat.Location = new System.Drawing.Point(655, 19);
            this.lblStanOplat.Name = "lblStanOplat";
            this.lblStanOplat.Size = new System.Drawing.Size(70, 13);
            this.lblStanOplat.TabIndex = 10;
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
            "w trakcie",
            "opłacony",
            "nadpłacony"});
            this.cmbStanOplat.Location = new System.Drawing.Point(658, 35);
            this.cmbStanOplat.Name = "cmbStanOplat";
            this.cmbStanOplat.SelectedId = 0;
            this.cmbStanOplat.Size = new System.Drawing.Size(128, 21);
            this.cmbStanOplat.TabIndex = 11;
            // 
            // lblSymbolSep2
            // 
            this.lblSymbolSep2.AutoSize = true;
            this.lblSymbolSep2.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbolSep2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolSep2.Location = new System.Drawing.Point(406, 39);
            this.lblSymbolSep2.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymbolSep2.Name = "lblSymbolSep2";
            this.lblSymbolSep2.Size = new System.Drawing.Size(12, 13);
            this.lblSymbolSep2.TabIndex = 6;
            this.lblSymbolSep2.Text = "-";
            // 
            // lblSymbolSep1
            // 
            this.lblSymbolSep1.AutoSize = true;
            this.lblSymbolSep1.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbolSep1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolSep1.Location = new System.Drawing.Point(372, 40);
            this.lblSymbolSep1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymbolSep1.Name = "lblSymbolSep1";
            this.lblSymbolSep1.Size = new System.Drawing.Size(12, 13);
            this.lblSymbolSep1.TabIndex = 4;
            this.lblSymbolSep1.Text = "-";
            // 
            // tbSymbol3
            // 
            this.tbSymbol3.AutoNextTextBox = null;
            this.tbSymbol3.AutoPrevTextBox = this.tbSymbol2;
            this.tbSymbol3.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol3.IsNumeric = false;
            this.tbSymbol3.Location = new System.Drawing.Point(421, 36);
            this.tbSymbol3.MaxLength = 3;
            this.tbSymbol3.Name = "tbSymbol3";
            this.tbSymbol3.NumericFormat = "N0";
            this.tbSymbol3.Size = new System.Drawing.Size(34, 20);
            this.tbSymbol3.TabIndex = 7;
            this.tbSymbol3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tbSymbol2
            // 
            this.tbSymbol2.AutoNextTextBox = this.tbSymbol3;
            this.tbSymbol2.AutoPrevTextBox = this.tbSymbol1;
            this.tbSymbol2.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol2.IsNumeric = false;
            this.tbSymbol2.Location = new System.Drawing.Point(387, 36);
            this.tbSymbol2.MaxLength = 1;
            this.tbSymbol2.Name = "tbSymbol2";
            this.tbSymbol2.NumericFormat = "N0";
            this.tbSymbol2.Size = new System.Drawing.Size(16, 20);
            this.tbSymbol2.TabIndex = 5;
            this.tbSymbol2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tbSymbol1
            // 
            this.tbSymbol1.AutoNextTextBox = this.tbSymbol2;
            this.tbSymbol1.AutoPrevTextBox = null;
            this.tbSymbol1.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol1.IsNumeric = false;
            this.tbSymbol1.Location = new System.Drawing.Point(335, 36);
            this.tbSymbol1.MaxLength = 3;
            this.tbSymbol1.Name = "tbSymbol1";
            this.tbSymbol1.NumericFormat = "N0";
            this.tbSymbol1.Size = new System.Drawing.Size(34, 20);
            this.tbSymbol1.TabIndex = 3;
            this.tbSymbol1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // lblSymbolObozu
            // 
            this.lblSymbolObozu.AutoSize = true;
            this.lblSymbolObozu.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbolObozu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolObozu.Location = new System.Drawing.Point(332, 20);
            this.lblSymbolObozu.Name = "lblSymbolObozu";
            this.lblSymbolObozu.Size = new System.Drawing.Size(93, 13);
            this.lblSymbolObozu.TabIndex = 2;
            this.lblSymbolObozu.Text = "Symbol obozu:";
            // 
            // lblOboz
            // 
            this.lblOboz.AutoSize = true;
            this.lblOboz.BackColor = System.Drawing.Color.Transparent;
            this.lblOboz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOboz.Location = new System.Drawing.Point(458, 19);
            this.lblOboz.Name = "lblOboz";
            this.lblOboz.Size = new System.Drawing.Size(41, 13);
            this.lblOboz.TabIndex = 8;
            this.lblOboz.Text = "Obóz:";
            // 
            // cmbObozy
            // 
            this.cmbObozy.DisplayMember = "Symbol";
            this.cmbObozy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObozy.FormattingEnabled = true;
            this.cmbObozy.Location = new System.Drawing.Point(461, 35);
            this.cmbObozy.Name = "cmbObozy";
            this.cmbObozy.SelectedId = 0;
            this.cmbObozy.Size = new System.Drawing.Size(191, 21);
            this.cmbObozy.TabIndex = 9;
            this.cmbObozy.ValueMember = "Symbol";
            this.cmbObozy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbObozy_KeyDown);
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(792, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 12;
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.uczestnik_64;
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
            this.tssNowyUczestnik,
            this.tsbNowyUczestnik,
            this.toolStripSeparator2,
            this.tsbDodajWplate,
            this.tssWplaty,
            this.tsbWplaty,
            this.toolStripSeparator1,
            this.tsbEmail,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tsddbWydruki,
            this.toolStripSeparator3,
            this.tsddbWydrukiPodglad,
            this.tssWydrukiodgladP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 572);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1173, 29);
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
            // tsbNowyUczestnik
            // 
            this.tsbNowyUczestnik.AutoSize = false;
            this.tsbNowyUczestnik.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowyUczestnik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowyUczestnik.Name = "tsbNowyUczestnik";
            this.tsbNowyUczestnik.Size = new System.Drawing.Size(110, 26);
            this.tsbNowyUczestnik.Text = "&Nowy uczestnik";
            this.tsbNowyUczestnik.Click += new System.EventHandler(this.tsbNowyUczestnik_Click);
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
            this.tsbDodajWplate.Size = new System.Drawing.Size(102, 26);
            this.tsbDodajWplate.Text = "&Dodaj wpłatę";
            this.tsbDodajWplate.Click += new System.EventHandler(this.tsbDodajWplate_Click);
            // 
            // tssWplaty
            // 
            this.tssWplaty.Name = "tssWplaty";
            this.tssWplaty.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbWplaty
            // 
            this.tsbWplaty.AutoSize = false;
            this.tsbWplaty.Enabled = false;
            this.tsbWplaty.Image = global::DRANEREL.Properties.Resources.wplata_24;
            this.tsbWplaty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWplaty.Name = "tsbWplaty";
            this.tsbWplaty.Size = new System.Drawing.Size(80, 26);
            this.tsbWplaty.Text = "&Wpłaty";
            this.tsbWplaty.Click += new System.EventHandler(this.tsbWplaty_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbEmail
            // 
            this.tsbEmail.AutoSize = false;
            this.tsbEmail.Enabled = false;
            this.tsbEmail.Image = global::DRANEREL.Properties.Resources.mail_16;
            this.tsbEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmail.Name = "tsbEmail";
            this.tsbEmail.Size = new System.Drawing.Size(80, 26);
            this.tsbEmail.Text = "&Email";
            this.tsbEmail.Click += new System.EventHandler(this.tsbEmail_Click);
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
            this.tsbUsun.Size = new System.Drawing.Size(80, 26);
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
            this.tsmiWydrukListaUczestnikowWydruk,
            this.tsmiWydrukListaPlatnikowWydruk,
            this.tsmiWydrukListaPlatnosciWydruk});
            this.tsddbWydruki.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsddbWydruki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydruki.Name = "tsddbWydruki";
            this.tsddbWydruki.Size = new System.Drawing.Size(83, 26);
            this.tsddbWydruki.Text = "Wydruki";
            // 
            // tsmiWydrukListaUczestnikowWydruk
            // 
            this.tsmiWydrukListaUczestnikowWydruk.Name = "tsmiWydrukListaUczestnikowWydruk";
            this.tsmiWydrukListaUczestnikowWydruk.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaUczestnikowWydruk.Text = "Lista uczestników";
            this.tsmiWydrukListaUczestnikowWydruk.Click += new System.EventHandler(this.tsmiWydrukListaUczestnikowWydruk_Click);
            // 
            // tsmiWydrukListaPlatnikowWydruk
            // 
            this.tsmiWydrukListaPlatnikowWydruk.Name = "tsmiWydrukListaPlatnikowWydruk";
            this.tsmiWydrukListaPlatnikowWydruk.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaPlatnikowWydruk.Text = "Lista płatników";
            this.tsmiWydrukListaPlatnikowWydruk.Click += new System.EventHandler(this.tsmiWydrukListaPlatnikowWydruk_Click);
            // 
            // tsmiWydrukListaPlatnosciWydruk
            // 
            this.tsmiWydrukListaPlatnosciWydruk.Name = "tsmiWydrukListaPlatnosciWydruk";
            this.tsmiWydrukListaPlatnosciWydruk.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaPlatnosciWydruk.Text = "Lista płatności";
            this.tsmiWydrukListaPlatnosciWydruk.Click += new System.EventHandler(this.tsmiWydrukListaPlatnosciWydruk_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // tsddbWydrukiPodglad
            // 
            this.tsddbWydrukiPodglad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWydrukListaUczestnikowWydrukPodglad,
            this.tsmiWydrukListaPlatnikowWydrukPodglad,
            this.tsmiWydrukListaPlatnosciWydrukPodglad});
            this.tsddbWydrukiPodglad.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsddbWydrukiPodglad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbWydrukiPodglad.Name = "tsddbWydrukiPodglad";
            this.tsddbWydrukiPodglad.Size = new System.Drawing.Size(134, 26);
            this.tsddbWydrukiPodglad.Text = "Podgląd wydruku";
            // 
            // tsmiWydrukListaUczestnikowWydrukPodglad
            // 
            this.tsmiWydrukListaUczestnikowWydrukPodglad.Name = "tsmiWydrukListaUczestnikowWydrukPodglad";
            this.tsmiWydrukListaUczestnikowWydrukPodglad.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaUczestnikowWydrukPodglad.Text = "Lista uczestników";
            this.tsmiWydrukListaUczestnikowWydrukPodglad.Click += new System.EventHandler(this.tsmiWydrukListaUczestnikowWydrukPodglad_Click);
            // 
            // tsmiWydrukListaPlatnikowWydrukPodglad
            // 
            this.tsmiWydrukListaPlatnikowWydrukPodglad.Name = "tsmiWydrukListaPlatnikowWydrukPodglad";
            this.tsmiWydrukListaPlatnikowWydrukPodglad.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaPlatnikowWydrukPodglad.Text = "Lista płatników";
            this.tsmiWydrukListaPlatnikowWydrukPodglad.Click += new System.EventHandler(this.tsmiWydrukListaPlatnikowWydrukPodglad_Click);
            // 
            // tsmiWydrukListaPlatnosciWydrukPodglad
            // 
            this.tsmiWydrukListaPlatnosciWydrukPodglad.Name = "tsmiWydrukListaPlatnosciWydrukPodglad";
            this.tsmiWydrukListaPlatnosciWydrukPodglad.Size = new System.Drawing.Size(184, 22);
            this.tsmiWydrukListaPlatnosciWydrukPodglad.Text = "Lista płatności";
            this.tsmiWydrukListaPlatnosciWydrukPodglad.Click += new System.EventHandler(this.tsmiWydrukListaPlatnosciWydrukPodglad_Click);
            // 
            // tssWydrukiodgladP
            // 
            this.tssWydrukiodgladP.Name = "tssWydrukiodgladP";
            this.tssWydrukiodgladP.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // lvUczestnicy
            // 
            this.lvUczestnicy.AllowColumnReorder = true;
            this.lvUczestnicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUczestnicy.BackColor = System.Drawing.Color.Cornsilk;
            this.lvUczestnicy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLp,
            this.chNazwisko,
            this.chImie,
            this.chCenaObozu,
            this.chDoZaplaty,
            this.chAdres,
            this.chTelefon1,
            this.chTelefon2,
            this.chEmail,
            this.chOboz,
            this.ckKartaUczestnika,
            this.chStanOplat});
            this.lvUczestnicy.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvUczestnicy.FullRowSelect = true;
            this.lvUczestnicy.GridLines = true;
            this.lvUczestnicy.HideSelection = false;
            this.lvUczestnicy.Location = new System.Drawing.Point(0, 90);
            this.lvUczestnicy.Margin = new System.Windows.Forms.Padding(0);
            this.lvUczestnicy.MultiSelect = false;
            this.lvUczestnicy.Name = "lvUczestnicy";
            this.lvUczestnicy.OwnerDraw = true;
            this.lvUczestnicy.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvUczestnicy.RowColorOdd = System.Drawing.Color.Beige;
            this.lvUczestnicy.SearchTextBox = this.tbSzukaj;
            this.lvUczestnicy.Size = new System.Drawing.Size(1173, 479);
            this.lvUczestnicy.Sortable = true;
            this.lvUczestnicy.TabIndex = 1;
            this.lvUczestnicy.UseCompatibleStateImageBehavior = false;
            this.lvUczestnicy.View = System.Windows.Forms.View.Details;
            this.lvUczestnicy.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvUczestnicy_ItemSelectionChanged);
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
            this.chNazwisko.Width = 165;
            // 
            // chImie
            // 
            this.chImie.Text = "Imię/nazwa";
            this.chImie.Width = 110;
            // 
            // chCenaObozu
            // 
            this.chCenaObozu.Text = "Cena obozu";
            this.chCenaObozu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCenaObozu.Width = 84;
            // 
            // chDoZaplaty
            // 
            this.chDoZaplaty.Text = "Do zapłaty";
            this.chDoZaplaty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chDoZaplaty.Width = 76;
            // 
            // chAdres
            // 
            this.chAdres.Text = "Adres";
            this.chAdres.Width = 165;
            // 
            // chTelefon1
            // 
            this.chTelefon1.Text = "Telefon 1";
            this.chTelefon1.Width = 84;
            // 
            // chTelefon2
            // 
            this.chTelefon2.Text = "Telefon 2";
            this.chTelefon2.Width = 84;
            // 
            // chEmail
            // 
            this.chEmail.Text = "Email";
            this.chEmail.Width = 125;
            // 
            // chOboz
            // 
            this.chOboz.Text = "Obóz";
            this.chOboz.Width = 85;
            // 
            // ckKartaUczestnika
            // 
            this.ckKartaUczestnika.Text = "Ka.U.";
            this.ckKartaUczestnika.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ckKartaUczestnika.Width = 49;
            // 
            // chStanOplat
            // 
            this.chStanOplat.Text = "Stan opłat";
            this.chStanOplat.Width = 89;
            // 
            // frmListaUczestnikow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1173, 601);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvUczestnicy);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaUczestnikow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uczestnicy";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaUczestnikow_KeyDown);
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private TextBox tbSzukaj;
        private Panel pnlNaglowek;
        private PictureBox pbKlienci;
        private Label lblSzukaj;
        private DRANERELListView lvUczestnicy;
        private Button btnSzukaj;
        private Label lblStanOplat;
        private DRANERELComboBox cmbStanOplat;
        private ToolStripButton tsbNowyUczestnik;
        private ToolStripSeparator tssModyfikuj;
        private ToolStripButton tsbModyfikuj;
        private ToolStripSeparator tssUsun;
        private ToolStripButton tsbUsun;
        private ToolStripSeparator tssWydruki;
        private SelectCloseToolStrip tsAkcje;
        private ToolStripSeparator tssNowyUczestnik;
        private ColumnHeader chNazwisko;
        private ColumnHeader chImie;
        private ColumnHeader chAdres;
        private ColumnHeader chTelefon1;
        private ColumnHeader chTelefon2;
        private ColumnHeader chCenaObozu;
        private ColumnHeader chDoZaplaty;
        private Label lblOboz;
        private DRANERELComboBox cmbObozy;
        private ColumnHeader chOboz;
        private Label lblSymbolObozu;
        private Label lblSymbolSep2;
        private Label lblSymbolSep1;
        private DRANERELTextBox tbSymbol3;
        private DRANERELTextBox tbSymbol2;
        private DRANERELTextBox tbSymbol1;
        private ToolStripSeparator tssWplaty;
        private ToolStripButton tsbWplaty; 
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbEmail;
        private ColumnHeader chEmail;
        private ToolStripDropDownButton tsddbWydruki;
        private ToolStripSeparator tssWydrukiodgladP;
        private ToolStripMenuItem tsmiWydrukListaUczestnikowWydruk;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbDodajWplate;
        private ToolStripMenuItem tsmiWydrukListaPlatnikowWydruk;
        private ToolStripMenuItem tsmiWydrukListaPlatnosciWydruk;
        private ToolStripLabel tslPobrano;
        private ColumnHeader chLp;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton tsddbWydrukiPodglad;
        private ToolStripMenuItem tsmiWydrukListaUczestnikowWydrukPodglad;
        private ToolStripMenuItem tsmiWydrukListaPlatnikowWydrukPodglad;
        private ToolStripMenuItem tsmiWydrukListaPlatnosciWydrukPodglad;
        private ColumnHeader ckKartaUczestnika;
        private ColumnHeader chStanOplat;
	}
}
