namespace DRANEREL.UI {
	partial class frmListaKp {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaKp));
			this.lvKp = new DRANEREL.UI.Controls.DRANERELListView();
			this.chNumer = new System.Windows.Forms.ColumnHeader();
			this.chKlientNazwa = new System.Windows.Forms.ColumnHeader();
			this.chKlientAdres = new System.Windows.Forms.ColumnHeader();
			this.chData = new System.Windows.Forms.ColumnHeader();
			this.chTytulem = new System.Windows.Forms.ColumnHeader();
			this.chKwota = new System.Windows.Forms.ColumnHeader();
			this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
			this.tbSzukaj = new System.Windows.Forms.TextBox();
			this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
			this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
			this.tsbNoweKp = new System.Windows.Forms.ToolStripButton();
			this.tssDrukuj = new System.Windows.Forms.ToolStripSeparator();
			this.tsbDrukuj = new System.Windows.Forms.ToolStripButton();
			this.tssPodgladWydruku = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPodgladWydruku = new System.Windows.Forms.ToolStripButton();
			this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
			this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
			this.tsbUsun = new System.Windows.Forms.ToolStripButton();
			this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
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
			// lvKp
			// 
			this.lvKp.AllowColumnReorder = true;
			this.lvKp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvKp.BackColor = System.Drawing.Color.Cornsilk;
			this.lvKp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.chNumer,
									this.chKlientNazwa,
									this.chKlientAdres,
									this.chData,
									this.chTytulem,
									this.chKwota});
			this.lvKp.DefaultDoubleClickButton = this.tsbModyfikuj;
			this.lvKp.FullRowSelect = true;
			this.lvKp.GridLines = true;
			this.lvKp.HideSelection = false;
			this.lvKp.Location = new System.Drawing.Point(0, 90);
			this.lvKp.Margin = new System.Windows.Forms.Padding(0);
			this.lvKp.MultiSelect = false;
			this.lvKp.Name = "lvKp";
			this.lvKp.OwnerDraw = true;
			this.lvKp.RowColorEven = System.Drawing.Color.Cornsilk;
			this.lvKp.RowColorOdd = System.Drawing.Color.Beige;
			this.lvKp.SearchTextBox = this.tbSzukaj;
			this.lvKp.Size = new System.Drawing.Size(985, 342);
			this.lvKp.Sortable = true;
			this.lvKp.TabIndex = 1;
			this.lvKp.UseCompatibleStateImageBehavior = false;
			this.lvKp.View = System.Windows.Forms.View.Details;
			this.lvKp.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvKp_ItemSelectionChanged);
			// 
			// chNumer
			// 
			this.chNumer.Text = "Numer";
			this.chNumer.Width = 143;
			// 
			// chKlientNazwa
			// 
			this.chKlientNazwa.Text = "Klient";
			this.chKlientNazwa.Width = 208;
			// 
			// chKlientAdres
			// 
			this.chKlientAdres.Text = "Adres klienta";
			this.chKlientAdres.Width = 185;
			// 
			// chData
			// 
			this.chData.Text = "Data";
			this.chData.Width = 90;
			// 
			// chTytulem
			// 
			this.chTytulem.Text = "Tytułem";
			this.chTytulem.Width = 208;
			// 
			// chKwota
			// 
			this.chKwota.Text = "Kwota";
			this.chKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chKwota.Width = 124;
			// 
			// tsbModyfikuj
			// 
			this.tsbModyfikuj.AutoSize = false;
			this.tsbModyfikuj.Enabled = false;
			this.tsbModyfikuj.Image = DRANEREL.Properties.Resources.modify_24;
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
			this.tbSzukaj.Size = new System.Drawing.Size(250, 20);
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
									this.tsbNoweKp,
									this.tssDrukuj,
									this.tsbDrukuj,
									this.tssPodgladWydruku,
									this.tsbPodgladWydruku,
									this.tssModyfikuj,
									this.tsbModyfikuj,
									this.tssUsun,
									this.tsbUsun,
									this.tssUsunP,
									this.tslPobrano});
			this.tsAkcje.Location = new System.Drawing.Point(0, 435);
			this.tsAkcje.Name = "tsAkcje";
			this.tsAkcje.SelectButtonEnabled = false;
			this.tsAkcje.SelectButtonText = "&Wybierz";
			this.tsAkcje.SelectMode = false;
			this.tsAkcje.Size = new System.Drawing.Size(985, 29);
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
			// tsbNoweKp
			// 
			this.tsbNoweKp.AutoSize = false;
			this.tsbNoweKp.Image = DRANEREL.Properties.Resources.new_24;
			this.tsbNoweKp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNoweKp.Name = "tsbNoweKp";
			this.tsbNoweKp.Size = new System.Drawing.Size(90, 26);
			this.tsbNoweKp.Text = "&Nowe KP";
			this.tsbNoweKp.Click += new System.EventHandler(this.tsbNoweKp_Click);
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
			this.tsbDrukuj.Image = DRANEREL.Properties.Resources.print_24;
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
			this.tsbPodgladWydruku.AutoSize = false;
			this.tsbPodgladWydruku.Enabled = false;
			this.tsbPodgladWydruku.Image = DRANEREL.Properties.Resources.preview_24;
			this.tsbPodgladWydruku.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPodgladWydruku.Name = "tsbPodgladWydruku";
			this.tsbPodgladWydruku.Size = new System.Drawing.Size(80, 26);
			this.tsbPodgladWydruku.Text = "&Podgląd";
			this.tsbPodgladWydruku.Click += new System.EventHandler(this.tsbPodgladWydruku_Click);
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
			this.tsbUsun.Image = DRANEREL.Properties.Resources.delete_24;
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
			this.pnlNaglowek.Size = new System.Drawing.Size(985, 90);
			this.pnlNaglowek.TabIndex = 0;
			// 
			// lblDataWystDo
			// 
			this.lblDataWystDo.AutoSize = true;
			this.lblDataWystDo.BackColor = System.Drawing.Color.Transparent;
			this.lblDataWystDo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblDataWystDo.Location = new System.Drawing.Point(457, 20);
			this.lblDataWystDo.Name = "lblDataWystDo";
			this.lblDataWystDo.Size = new System.Drawing.Size(91, 13);
			this.lblDataWystDo.TabIndex = 4;
			this.lblDataWystDo.Text = "Data wyst. do:";
			// 
			// dtpDataWystDo
			// 
			this.dtpDataWystDo.CustomFormat = "dd-MM-yyyy";
			this.dtpDataWystDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataWystDo.Location = new System.Drawing.Point(460, 36);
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
			this.lblDataWystOd.Location = new System.Drawing.Point(357, 20);
			this.lblDataWystOd.Name = "lblDataWystOd";
			this.lblDataWystOd.Size = new System.Drawing.Size(91, 13);
			this.lblDataWystOd.TabIndex = 2;
			this.lblDataWystOd.Text = "Data wyst. od:";
			// 
			// dtpDataWystOd
			// 
			this.dtpDataWystOd.CustomFormat = "dd-MM-yyyy";
			this.dtpDataWystOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataWystOd.Location = new System.Drawing.Point(360, 36);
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
			this.btnSzukaj.Location = new System.Drawing.Point(560, 33);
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
			this.pbKlienci.Image = DRANEREL.Properties.Resources.kp_64;
			this.pbKlienci.Location = new System.Drawing.Point(12, 12);
			this.pbKlienci.Name = "pbKlienci";
			this.pbKlienci.Size = new System.Drawing.Size(64, 64);
			this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKlienci.TabIndex = 0;
			this.pbKlienci.TabStop = false;
			// 
			// frmListaKp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(985, 464);
			this.Controls.Add(this.tsAkcje);
			this.Controls.Add(this.lvKp);
			this.Controls.Add(this.pnlNaglowek);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmListaKp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lista KP";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaKp_KeyDown);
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
		private DRANEREL.UI.Controls.DRANERELListView lvKp;
		private System.Windows.Forms.ToolStripButton tsbNoweKp;
		private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
		private System.Windows.Forms.ToolStripButton tsbModyfikuj;
		private System.Windows.Forms.ToolStripSeparator tssUsun;
		private System.Windows.Forms.ToolStripButton tsbUsun;
		private System.Windows.Forms.ToolStripSeparator tssUsunP;
		private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
		private System.Windows.Forms.ToolStripSeparator tssNowy;
		private System.Windows.Forms.ColumnHeader chNumer;
		private System.Windows.Forms.ColumnHeader chKlientNazwa;
		private System.Windows.Forms.ColumnHeader chKlientAdres;
		private System.Windows.Forms.ColumnHeader chData;
		private System.Windows.Forms.ColumnHeader chTytulem;
		private System.Windows.Forms.ColumnHeader chKwota;
		private System.Windows.Forms.ToolStripSeparator tssDrukuj;
		private System.Windows.Forms.ToolStripButton tsbDrukuj;
		private System.Windows.Forms.Label lblDataWystDo;
		private System.Windows.Forms.DateTimePicker dtpDataWystDo;
		private System.Windows.Forms.Label lblDataWystOd;
		private System.Windows.Forms.DateTimePicker dtpDataWystOd;
		private System.Windows.Forms.ToolStripLabel tslPobrano;
		private System.Windows.Forms.ToolStripSeparator tssPodgladWydruku;
		private System.Windows.Forms.ToolStripButton tsbPodgladWydruku;
	}
}
