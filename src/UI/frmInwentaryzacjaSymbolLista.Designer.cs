namespace DRANEREL.UI
{
    partial class frmInwentaryzacjaSymbolLista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaSymbolLista));
            this.lvInwentaryzacjaSymbol = new DRANEREL.UI.Controls.DRANERELListView();
            this.chSymbol = new System.Windows.Forms.ColumnHeader();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.chStan = new System.Windows.Forms.ColumnHeader();
            this.chWartosc = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyUczestnik = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowe = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.tssKartoteka = new System.Windows.Forms.ToolStripSeparator();
            this.tsbKartotekaSymbolu = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInwentaryzacjaSymbol
            // 
            this.lvInwentaryzacjaSymbol.AllowColumnReorder = true;
            this.lvInwentaryzacjaSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInwentaryzacjaSymbol.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaSymbol.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSymbol,
            this.chNazwa,
            this.chStan,
            this.chWartosc});
            this.lvInwentaryzacjaSymbol.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvInwentaryzacjaSymbol.FullRowSelect = true;
            this.lvInwentaryzacjaSymbol.GridLines = true;
            this.lvInwentaryzacjaSymbol.HideSelection = false;
            this.lvInwentaryzacjaSymbol.Location = new System.Drawing.Point(0, 93);
            this.lvInwentaryzacjaSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.lvInwentaryzacjaSymbol.MultiSelect = false;
            this.lvInwentaryzacjaSymbol.Name = "lvInwentaryzacjaSymbol";
            this.lvInwentaryzacjaSymbol.OwnerDraw = true;
            this.lvInwentaryzacjaSymbol.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaSymbol.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInwentaryzacjaSymbol.SearchTextBox = this.tbSzukaj;
            this.lvInwentaryzacjaSymbol.Size = new System.Drawing.Size(692, 242);
            this.lvInwentaryzacjaSymbol.Sortable = true;
            this.lvInwentaryzacjaSymbol.TabIndex = 1;
            this.lvInwentaryzacjaSymbol.UseCompatibleStateImageBehavior = false;
            this.lvInwentaryzacjaSymbol.View = System.Windows.Forms.View.Details;
            this.lvInwentaryzacjaSymbol.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInwentaryzacjaSymbol_ItemSelectionChanged);
            // 
            // chSymbol
            // 
            this.chSymbol.Text = "Symbol";
            this.chSymbol.Width = 128;
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 370;
            // 
            // chStan
            // 
            this.chStan.Text = "Stan";
            this.chStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chStan.Width = 70;
            // 
            // chWartosc
            // 
            this.chWartosc.Text = "Wartość";
            this.chWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWartosc.Width = 90;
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
            this.tsbNowe,
            this.tssKartoteka,
            this.tsbKartotekaSymbolu,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 335);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(692, 29);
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
            // tsbNowe
            // 
            this.tsbNowe.AutoSize = false;
            this.tsbNowe.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowe.Name = "tsbNowe";
            this.tsbNowe.Size = new System.Drawing.Size(115, 26);
            this.tsbNowe.Text = "&Nowy symbol";
            this.tsbNowe.Click += new System.EventHandler(this.tsbNowy_Click);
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
            // tssWydruki
            // 
            this.tssWydruki.Name = "tssWydruki";
            this.tssWydruki.Size = new System.Drawing.Size(6, 29);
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
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(692, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(335, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 2;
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
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_symbol_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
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
            // frmInwentaryzacjaSymbolLista
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(692, 364);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInwentaryzacjaSymbol);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaSymbolLista";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Symbole inwentarzowe";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInwentaryzacjaSymbolLista_KeyDown);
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
        private DRANEREL.UI.Controls.DRANERELListView lvInwentaryzacjaSymbol;
        private System.Windows.Forms.ToolStripButton tsbNowe;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssWydruki;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowyUczestnik;
        private System.Windows.Forms.ColumnHeader chSymbol;
        private System.Windows.Forms.ColumnHeader chNazwa;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ColumnHeader chStan;
        private System.Windows.Forms.ColumnHeader chWartosc;
        private System.Windows.Forms.ToolStripSeparator tssKartoteka;
        private System.Windows.Forms.ToolStripButton tsbKartotekaSymbolu;
    }
}
