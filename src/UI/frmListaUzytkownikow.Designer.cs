using DRANEREL.UI.Controls;
namespace DRANEREL.UI
{
    partial class frmListaUzytkownikow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaUzytkownikow));
            this.lvUzytkownicy = new DRANEREL.UI.Controls.DRANERELListView();
            this.chLogin = new System.Windows.Forms.ColumnHeader();
            this.chImie = new System.Windows.Forms.ColumnHeader();
            this.chNazwisko = new System.Windows.Forms.ColumnHeader();
            this.chAdministrator = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowy = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowyUzytkownik = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUstawHaslo = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUstawHaslo = new System.Windows.Forms.ToolStripButton();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvUzytkownicy
            // 
            this.lvUzytkownicy.AllowColumnReorder = true;
            this.lvUzytkownicy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUzytkownicy.BackColor = System.Drawing.Color.Cornsilk;
            this.lvUzytkownicy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogin,
            this.chImie,
            this.chNazwisko,
            this.chAdministrator});
            this.lvUzytkownicy.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvUzytkownicy.FullRowSelect = true;
            this.lvUzytkownicy.GridLines = true;
            this.lvUzytkownicy.HideSelection = false;
            this.lvUzytkownicy.Location = new System.Drawing.Point(0, 90);
            this.lvUzytkownicy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lvUzytkownicy.MultiSelect = false;
            this.lvUzytkownicy.Name = "lvUzytkownicy";
            this.lvUzytkownicy.OwnerDraw = true;
            this.lvUzytkownicy.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvUzytkownicy.RowColorOdd = System.Drawing.Color.Beige;
            this.lvUzytkownicy.SearchTextBox = this.tbSzukaj;
            this.lvUzytkownicy.Size = new System.Drawing.Size(661, 240);
            this.lvUzytkownicy.Sortable = true;
            this.lvUzytkownicy.TabIndex = 1;
            this.lvUzytkownicy.UseCompatibleStateImageBehavior = false;
            this.lvUzytkownicy.View = System.Windows.Forms.View.Details;
            this.lvUzytkownicy.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvUzytkownicy_ItemSelectionChanged);
            // 
            // chLogin
            // 
            this.chLogin.Text = "Login";
            this.chLogin.Width = 143;
            // 
            // chImie
            // 
            this.chImie.Text = "Imię";
            this.chImie.Width = 162;
            // 
            // chNazwisko
            // 
            this.chNazwisko.Text = "Nazwisko";
            this.chNazwisko.Width = 229;
            // 
            // chAdministrator
            // 
            this.chAdministrator.Text = "Administrator";
            this.chAdministrator.Width = 99;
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
            this.tsbNowyUzytkownik,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUstawHaslo,
            this.tsbUstawHaslo,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 333);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(661, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowy
            // 
            this.tssNowy.Name = "tssNowy";
            this.tssNowy.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowyUzytkownik
            // 
            this.tsbNowyUzytkownik.AutoSize = false;
            this.tsbNowyUzytkownik.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowyUzytkownik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowyUzytkownik.Name = "tsbNowyUzytkownik";
            this.tsbNowyUzytkownik.Size = new System.Drawing.Size(126, 26);
            this.tsbNowyUzytkownik.Text = "&Nowy użytkownik";
            this.tsbNowyUzytkownik.Click += new System.EventHandler(this.tsbNowyUzytkownik_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tssUstawHaslo
            // 
            this.tssUstawHaslo.Name = "tssUstawHaslo";
            this.tssUstawHaslo.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbUstawHaslo
            // 
            this.tsbUstawHaslo.AutoSize = false;
            this.tsbUstawHaslo.Enabled = false;
            this.tsbUstawHaslo.Image = global::DRANEREL.Properties.Resources.modify_24;
            this.tsbUstawHaslo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUstawHaslo.Name = "tsbUstawHaslo";
            this.tsbUstawHaslo.Size = new System.Drawing.Size(95, 26);
            this.tsbUstawHaslo.Text = "&Ustaw hasło";
            this.tsbUstawHaslo.Click += new System.EventHandler(this.tsbUstawHaslo_Click);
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
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(661, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(360, 33);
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.user_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // frmListaUzytkownikow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(661, 362);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvUzytkownicy);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaUzytkownikow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista uzytkowników";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaUzytkownikow_KeyDown);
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
        private DRANERELListView lvUzytkownicy;
        private System.Windows.Forms.ToolStripButton tsbNowyUzytkownik;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssUsunP;
        private SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowy;
        private System.Windows.Forms.ColumnHeader chLogin;
        private System.Windows.Forms.ColumnHeader chImie;
        private System.Windows.Forms.ColumnHeader chNazwisko;
        private System.Windows.Forms.ColumnHeader chAdministrator;
        private System.Windows.Forms.ToolStripSeparator tssUstawHaslo;
        private System.Windows.Forms.ToolStripButton tsbUstawHaslo;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        
    }
}
