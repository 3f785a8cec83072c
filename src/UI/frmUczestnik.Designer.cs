namespace DRANEREL.UI
{
    partial class frmUczestnik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUczestnik));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.ucKlient = new DRANEREL.UI.ucKlient();
            this.btnWybierzZListyKlientow = new System.Windows.Forms.Button();
            this.lblCenaObozu = new System.Windows.Forms.Label();
            this.tbCenaObozu = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblPlatnicy = new System.Windows.Forms.Label();
            this.lvPlatnicy = new DRANEREL.UI.Controls.DRANERELListView();
            this.chPlatnikTyp = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikKwota = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikNazwisko = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikImie = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikAdres = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikTelefon1 = new System.Windows.Forms.ColumnHeader();
            this.chPlatnikTelefon2 = new System.Windows.Forms.ColumnHeader();
            this.btnPlatnikUsun = new System.Windows.Forms.Button();
            this.btnPlatnikModyfikuj = new System.Windows.Forms.Button();
            this.btnPlatnikNowy = new System.Windows.Forms.Button();
            this.cmbOboz = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblOboz = new System.Windows.Forms.Label();
            this.btnWybierzOboz = new System.Windows.Forms.Button();
            this.lblBladSumyWplat = new System.Windows.Forms.Label();
            this.cbKartaUczestnika = new System.Windows.Forms.CheckBox();
            this.tsAkcje.SuspendLayout();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 511);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(843, 29);
            this.tsAkcje.TabIndex = 21;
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
            // ucKlient
            // 
            this.ucKlient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucKlient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucKlient.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ucKlient.Location = new System.Drawing.Point(0, 72);
            this.ucKlient.Name = "ucKlient";
            this.ucKlient.Size = new System.Drawing.Size(843, 270);
            this.ucKlient.TabIndex = 4;
            // 
            // btnWybierzZListyKlientow
            // 
            this.btnWybierzZListyKlientow.BackColor = System.Drawing.SystemColors.Control;
            this.btnWybierzZListyKlientow.Image = global::DRANEREL.Properties.Resources.clients16;
            this.btnWybierzZListyKlientow.Location = new System.Drawing.Point(12, 52);
            this.btnWybierzZListyKlientow.Name = "btnWybierzZListyKlientow";
            this.btnWybierzZListyKlientow.Size = new System.Drawing.Size(264, 23);
            this.btnWybierzZListyKlientow.TabIndex = 3;
            this.btnWybierzZListyKlientow.Text = "Wybierz uczestnika z listy klientów...";
            this.btnWybierzZListyKlientow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWybierzZListyKlientow.UseVisualStyleBackColor = false;
            this.btnWybierzZListyKlientow.Click += new System.EventHandler(this.btnWybierzZListyKlientow_Click);
            // 
            // lblCenaObozu
            // 
            this.lblCenaObozu.AutoSize = true;
            this.lblCenaObozu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCenaObozu.Location = new System.Drawing.Point(9, 345);
            this.lblCenaObozu.Name = "lblCenaObozu";
            this.lblCenaObozu.Size = new System.Drawing.Size(86, 13);
            this.lblCenaObozu.TabIndex = 5;
            this.lblCenaObozu.Text = "Cena obozu:";
            // 
            // tbCenaObozu
            // 
            this.tbCenaObozu.AutoNextTextBox = null;
            this.tbCenaObozu.AutoPrevTextBox = null;
            this.tbCenaObozu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenaObozu.IsNumeric = true;
            this.tbCenaObozu.Location = new System.Drawing.Point(12, 361);
            this.tbCenaObozu.Name = "tbCenaObozu";
            this.tbCenaObozu.NumericFormat = "N2";
            this.tbCenaObozu.Size = new System.Drawing.Size(107, 21);
            this.tbCenaObozu.TabIndex = 6;
            this.tbCenaObozu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaObozu.TextChanged += new System.EventHandler(this.tbCenaObozu_TextChanged);
            // 
            // lblPlatnicy
            // 
            this.lblPlatnicy.AutoSize = true;
            this.lblPlatnicy.Location = new System.Drawing.Point(9, 385);
            this.lblPlatnicy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblPlatnicy.Name = "lblPlatnicy";
            this.lblPlatnicy.Size = new System.Drawing.Size(56, 13);
            this.lblPlatnicy.TabIndex = 9;
            this.lblPlatnicy.Text = "Płatnicy:";
            // 
            // lvPlatnicy
            // 
            this.lvPlatnicy.AllowColumnReorder = true;
            this.lvPlatnicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPlatnicy.BackColor = System.Drawing.Color.Cornsilk;
            this.lvPlatnicy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPlatnikTyp,
            this.chPlatnikKwota,
            this.chPlatnikNazwisko,
            this.chPlatnikImie,
            this.chPlatnikAdres,
            this.chPlatnikTelefon1,
            this.chPlatnikTelefon2});
            this.lvPlatnicy.DefaultDoubleClickButton = null;
            this.lvPlatnicy.FullRowSelect = true;
            this.lvPlatnicy.GridLines = true;
            this.lvPlatnicy.HideSelection = false;
            this.lvPlatnicy.Location = new System.Drawing.Point(12, 401);
            this.lvPlatnicy.Margin = new System.Windows.Forms.Padding(0);
            this.lvPlatnicy.MultiSelect = false;
            this.lvPlatnicy.Name = "lvPlatnicy";
            this.lvPlatnicy.OwnerDraw = true;
            this.lvPlatnicy.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvPlatnicy.RowColorOdd = System.Drawing.Color.Beige;
            this.lvPlatnicy.SearchTextBox = null;
            this.lvPlatnicy.Size = new System.Drawing.Size(822, 77);
            this.lvPlatnicy.Sortable = true;
            this.lvPlatnicy.TabIndex = 10;
            this.lvPlatnicy.UseCompatibleStateImageBehavior = false;
            this.lvPlatnicy.View = System.Windows.Forms.View.Details;
            this.lvPlatnicy.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvPlatnicy_ItemSelectionChanged);
            // 
            // chPlatnikTyp
            // 
            this.chPlatnikTyp.Text = "Typ";
            this.chPlatnikTyp.Width = 90;
            // 
            // chPlatnikKwota
            // 
            this.chPlatnikKwota.Text = "Kwota";
            this.chPlatnikKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPlatnikKwota.Width = 70;
            // 
            // chPlatnikNazwisko
            // 
            this.chPlatnikNazwisko.Text = "Nazwisko";
            this.chPlatnikNazwisko.Width = 130;
            // 
            // chPlatnikImie
            // 
            this.chPlatnikImie.Text = "Imię/nazwa";
            this.chPlatnikImie.Width = 120;
            // 
            // chPlatnikAdres
            // 
            this.chPlatnikAdres.Text = "Adres";
            this.chPlatnikAdres.Width = 180;
            // 
            // chPlatnikTelefon1
            // 
            this.chPlatnikTelefon1.Text = "Telefon 1";
            this.chPlatnikTelefon1.Width = 100;
            // 
            // chPlatnikTelefon2
            // 
            this.chPlatnikTelefon2.Text = "Telefon 2";
            this.chPlatnikTelefon2.Width = 100;
            // 
            // btnPlatnikUsun
            // 
            this.btnPlatnikUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPlatnikUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlatnikUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnPlatnikUsun.Location = new System.Drawing.Point(253, 481);
            this.btnPlatnikUsun.Name = "btnPlatnikUsun";
            this.btnPlatnikUsun.Size = new System.Drawing.Size(97, 24);
            this.btnPlatnikUsun.TabIndex = 13;
            this.btnPlatnikUsun.Text = "Usuń";
            this.btnPlatnikUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlatnikUsun.UseVisualStyleBackColor = false;
            this.btnPlatnikUsun.Click += new System.EventHandler(this.btnPlatnikUsun_Click);
            // 
            // btnPlatnikModyfikuj
            // 
            this.btnPlatnikModyfikuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPlatnikModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlatnikModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnPlatnikModyfikuj.Location = new System.Drawing.Point(150, 481);
            this.btnPlatnikModyfikuj.Name = "btnPlatnikModyfikuj";
            this.btnPlatnikModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnPlatnikModyfikuj.TabIndex = 12;
            this.btnPlatnikModyfikuj.Text = "Modyfikuj";
            this.btnPlatnikModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlatnikModyfikuj.UseVisualStyleBackColor = false;
            this.btnPlatnikModyfikuj.Click += new System.EventHandler(this.btnPlatnikModyfikuj_Click);
            // 
            // btnPlatnikNowy
            // 
            this.btnPlatnikNowy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPlatnikNowy.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlatnikNowy.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnPlatnikNowy.Location = new System.Drawing.Point(12, 481);
            this.btnPlatnikNowy.Name = "btnPlatnikNowy";
            this.btnPlatnikNowy.Size = new System.Drawing.Size(132, 24);
            this.btnPlatnikNowy.TabIndex = 11;
            this.btnPlatnikNowy.Text = "Dodaj płatnika";
            this.btnPlatnikNowy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlatnikNowy.UseVisualStyleBackColor = false;
            this.btnPlatnikNowy.Click += new System.EventHandler(this.btnPlatnikNowy_Click);
            // 
            // cmbOboz
            // 
            this.cmbOboz.DisplayMember = "SymbolZNazwaICena";
            this.cmbOboz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOboz.FormattingEnabled = true;
            this.cmbOboz.Location = new System.Drawing.Point(12, 25);
            this.cmbOboz.Name = "cmbOboz";
            this.cmbOboz.SelectedId = 0;
            this.cmbOboz.Size = new System.Drawing.Size(679, 21);
            this.cmbOboz.TabIndex = 1;
            this.cmbOboz.Leave += new System.EventHandler(this.cmbOboz_Leave);
            // 
            // lblOboz
            // 
            this.lblOboz.AutoSize = true;
            this.lblOboz.Location = new System.Drawing.Point(9, 9);
            this.lblOboz.Name = "lblOboz";
            this.lblOboz.Size = new System.Drawing.Size(41, 13);
            this.lblOboz.TabIndex = 0;
            this.lblOboz.Text = "Obóz:";
            // 
            // btnWybierzOboz
            // 
            this.btnWybierzOboz.BackColor = System.Drawing.SystemColors.Control;
            this.btnWybierzOboz.Location = new System.Drawing.Point(697, 23);
            this.btnWybierzOboz.Name = "btnWybierzOboz";
            this.btnWybierzOboz.Size = new System.Drawing.Size(134, 23);
            this.btnWybierzOboz.TabIndex = 2;
            this.btnWybierzOboz.Text = "Wybierz obóz...";
            this.btnWybierzOboz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWybierzOboz.UseVisualStyleBackColor = false;
            this.btnWybierzOboz.Click += new System.EventHandler(this.btnWybierzOboz_Click);
            // 
            // lblBladSumyWplat
            // 
            this.lblBladSumyWplat.AutoSize = true;
            this.lblBladSumyWplat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBladSumyWplat.ForeColor = System.Drawing.Color.Red;
            this.lblBladSumyWplat.Location = new System.Drawing.Point(125, 364);
            this.lblBladSumyWplat.Name = "lblBladSumyWplat";
            this.lblBladSumyWplat.Size = new System.Drawing.Size(0, 13);
            this.lblBladSumyWplat.TabIndex = 22;
            // 
            // cbKartaUczestnika
            // 
            this.cbKartaUczestnika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKartaUczestnika.AutoSize = true;
            this.cbKartaUczestnika.Location = new System.Drawing.Point(641, 363);
            this.cbKartaUczestnika.Name = "cbKartaUczestnika";
            this.cbKartaUczestnika.Size = new System.Drawing.Size(193, 17);
            this.cbKartaUczestnika.TabIndex = 23;
            this.cbKartaUczestnika.Text = "dostarczono kartę uczestnika";
            this.cbKartaUczestnika.UseVisualStyleBackColor = true;
            // 
            // frmUczestnik
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(843, 540);
            this.Controls.Add(this.cbKartaUczestnika);
            this.Controls.Add(this.lblBladSumyWplat);
            this.Controls.Add(this.btnWybierzOboz);
            this.Controls.Add(this.lblOboz);
            this.Controls.Add(this.cmbOboz);
            this.Controls.Add(this.btnPlatnikUsun);
            this.Controls.Add(this.btnPlatnikModyfikuj);
            this.Controls.Add(this.btnPlatnikNowy);
            this.Controls.Add(this.lvPlatnicy);
            this.Controls.Add(this.lblPlatnicy);
            this.Controls.Add(this.tbCenaObozu);
            this.Controls.Add(this.lblCenaObozu);
            this.Controls.Add(this.btnWybierzZListyKlientow);
            this.Controls.Add(this.ucKlient);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUczestnik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uczestnik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUczestnik_FormClosing);
            this.Load += new System.EventHandler(this.frmUczestnik_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUczestnik_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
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
        private ucKlient ucKlient;
        private System.Windows.Forms.Button btnWybierzZListyKlientow;
        private System.Windows.Forms.Label lblCenaObozu;
        private DRANEREL.UI.Controls.DRANERELTextBox tbCenaObozu;
        private System.Windows.Forms.Label lblPlatnicy;
        private DRANEREL.UI.Controls.DRANERELListView lvPlatnicy;
        private System.Windows.Forms.ColumnHeader chPlatnikNazwisko;
        private System.Windows.Forms.ColumnHeader chPlatnikImie;
        private System.Windows.Forms.ColumnHeader chPlatnikAdres;
        private System.Windows.Forms.ColumnHeader chPlatnikTelefon1;
        private System.Windows.Forms.ColumnHeader chPlatnikTelefon2;
        private System.Windows.Forms.Button btnPlatnikUsun;
        private System.Windows.Forms.Button btnPlatnikModyfikuj;
        private System.Windows.Forms.Button btnPlatnikNowy;
        private System.Windows.Forms.ColumnHeader chPlatnikTyp;
        private System.Windows.Forms.ColumnHeader chPlatnikKwota;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbOboz;
        private System.Windows.Forms.Label lblOboz;
        private System.Windows.Forms.Button btnWybierzOboz;
        private System.Windows.Forms.Label lblBladSumyWplat;
        private System.Windows.Forms.CheckBox cbKartaUczestnika;
    }
}
