namespace DRANEREL.UI
{
    partial class frmWplaty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWplaty));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZamknij = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tslPozostaloDoZaplaty = new System.Windows.Forms.ToolStripLabel();
            this.tssPozostaloDoZaplaty = new System.Windows.Forms.ToolStripSeparator();
            this.tslPlatnicyPozostaloDoZaplaty = new System.Windows.Forms.ToolStripLabel();
            this.lblWplaty = new System.Windows.Forms.Label();
            this.lvWplaty = new DRANEREL.UI.Controls.DRANERELListView();
            this.chWplataData = new System.Windows.Forms.ColumnHeader();
            this.chWplataKwota = new System.Windows.Forms.ColumnHeader();
            this.chWplataPlatnik = new System.Windows.Forms.ColumnHeader();
            this.chWplataKPNumer = new System.Windows.Forms.ColumnHeader();
            this.chWplataNumerPrzelewu = new System.Windows.Forms.ColumnHeader();
            this.chWplataFakturaNumer = new System.Windows.Forms.ColumnHeader();
            this.chWplataKWNumer = new System.Windows.Forms.ColumnHeader();
            this.btnUsun = new System.Windows.Forms.Button();
            this.btnModyfikuj = new System.Windows.Forms.Button();
            this.btnDodajWplate = new System.Windows.Forms.Button();
            this.btnKP = new System.Windows.Forms.Button();
            this.btnFaktura = new System.Windows.Forms.Button();
            this.btnKW = new System.Windows.Forms.Button();
            this.btnDodajWyplate = new System.Windows.Forms.Button();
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
            this.tsbZamknij,
            this.tssAnuluj,
            this.tslPozostaloDoZaplaty,
            this.tssPozostaloDoZaplaty,
            this.tslPlatnicyPozostaloDoZaplaty});
            this.tsAkcje.Location = new System.Drawing.Point(0, 288);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(1035, 29);
            this.tsAkcje.TabIndex = 9;
            // 
            // tssAnulujR
            // 
            this.tssAnulujR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssAnulujR.Name = "tssAnulujR";
            this.tssAnulujR.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbZamknij
            // 
            this.tsbZamknij.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZamknij.AutoSize = false;
            this.tsbZamknij.Image = ((System.Drawing.Image)(resources.GetObject("tsbZamknij.Image")));
            this.tsbZamknij.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZamknij.Name = "tsbZamknij";
            this.tsbZamknij.Size = new System.Drawing.Size(80, 26);
            this.tsbZamknij.Text = "&Zamknij";
            this.tsbZamknij.Click += new System.EventHandler(this.tsbZamknij_Click);
            // 
            // tssAnuluj
            // 
            this.tssAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssAnuluj.Name = "tssAnuluj";
            this.tssAnuluj.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPozostaloDoZaplaty
            // 
            this.tslPozostaloDoZaplaty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tslPozostaloDoZaplaty.Name = "tslPozostaloDoZaplaty";
            this.tslPozostaloDoZaplaty.Size = new System.Drawing.Size(149, 26);
            this.tslPozostaloDoZaplaty.Text = "Pozostało o zapłaty: ?";
            // 
            // tssPozostaloDoZaplaty
            // 
            this.tssPozostaloDoZaplaty.Name = "tssPozostaloDoZaplaty";
            this.tssPozostaloDoZaplaty.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPlatnicyPozostaloDoZaplaty
            // 
            this.tslPlatnicyPozostaloDoZaplaty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tslPlatnicyPozostaloDoZaplaty.Name = "tslPlatnicyPozostaloDoZaplaty";
            this.tslPlatnicyPozostaloDoZaplaty.Size = new System.Drawing.Size(182, 26);
            this.tslPlatnicyPozostaloDoZaplaty.Text = "(płatnicy pozostało do zapłaty)";
            // 
            // lblWplaty
            // 
            this.lblWplaty.AutoSize = true;
            this.lblWplaty.Location = new System.Drawing.Point(6, 12);
            this.lblWplaty.Margin = new System.Windows.Forms.Padding(3);
            this.lblWplaty.Name = "lblWplaty";
            this.lblWplaty.Size = new System.Drawing.Size(51, 13);
            this.lblWplaty.TabIndex = 0;
            this.lblWplaty.Text = "Wpłaty:";
            // 
            // lvWplaty
            // 
            this.lvWplaty.AllowColumnReorder = true;
            this.lvWplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvWplaty.BackColor = System.Drawing.Color.Cornsilk;
            this.lvWplaty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWplataData,
            this.chWplataKwota,
            this.chWplataPlatnik,
            this.chWplataKPNumer,
            this.chWplataNumerPrzelewu,
            this.chWplataFakturaNumer,
            this.chWplataKWNumer});
            this.lvWplaty.DefaultDoubleClickButton = null;
            this.lvWplaty.FullRowSelect = true;
            this.lvWplaty.GridLines = true;
            this.lvWplaty.HideSelection = false;
            this.lvWplaty.Location = new System.Drawing.Point(9, 28);
            this.lvWplaty.Margin = new System.Windows.Forms.Padding(0);
            this.lvWplaty.Name = "lvWplaty";
            this.lvWplaty.OwnerDraw = true;
            this.lvWplaty.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvWplaty.RowColorOdd = System.Drawing.Color.Beige;
            this.lvWplaty.SearchTextBox = null;
            this.lvWplaty.Size = new System.Drawing.Size(1017, 230);
            this.lvWplaty.Sortable = true;
            this.lvWplaty.TabIndex = 1;
            this.lvWplaty.UseCompatibleStateImageBehavior = false;
            this.lvWplaty.View = System.Windows.Forms.View.Details;
            this.lvWplaty.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvWplaty_ItemSelectionChanged);
            // 
            // chWplataData
            // 
            this.chWplataData.Text = "Data";
            this.chWplataData.Width = 105;
            // 
            // chWplataKwota
            // 
            this.chWplataKwota.Text = "Kwota";
            this.chWplataKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWplataKwota.Width = 70;
            // 
            // chWplataPlatnik
            // 
            this.chWplataPlatnik.Text = "Płatnik";
            this.chWplataPlatnik.Width = 314;
            // 
            // chWplataKPNumer
            // 
            this.chWplataKPNumer.Text = "KP";
            this.chWplataKPNumer.Width = 120;
            // 
            // chWplataNumerPrzelewu
            // 
            this.chWplataNumerPrzelewu.Text = "Nr przelewu";
            this.chWplataNumerPrzelewu.Width = 100;
            // 
            // chWplataFakturaNumer
            // 
            this.chWplataFakturaNumer.Text = "Faktura";
            this.chWplataFakturaNumer.Width = 120;
            // 
            // chWplataKWNumer
            // 
            this.chWplataKWNumer.Text = "KW";
            this.chWplataKWNumer.Width = 120;
            // 
            // btnUsun
            // 
            this.btnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnUsun.Location = new System.Drawing.Point(859, 261);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(86, 24);
            this.btnUsun.TabIndex = 8;
            this.btnUsun.Text = "&Usuń";
            this.btnUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUsun.UseVisualStyleBackColor = false;
            this.btnUsun.Click += new System.EventHandler(this.btnUsun_Click);
            // 
            // btnModyfikuj
            // 
            this.btnModyfikuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnModyfikuj.Location = new System.Drawing.Point(756, 261);
            this.btnModyfikuj.Name = "btnModyfikuj";
            this.btnModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnModyfikuj.TabIndex = 7;
            this.btnModyfikuj.Text = "&Modyfikuj";
            this.btnModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModyfikuj.UseVisualStyleBackColor = false;
            this.btnModyfikuj.Click += new System.EventHandler(this.btnModyfikuj_Click);
            // 
            // btnDodajWplate
            // 
            this.btnDodajWplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodajWplate.BackColor = System.Drawing.SystemColors.Control;
            this.btnDodajWplate.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnDodajWplate.Location = new System.Drawing.Point(9, 261);
            this.btnDodajWplate.Name = "btnDodajWplate";
            this.btnDodajWplate.Size = new System.Drawing.Size(132, 24);
            this.btnDodajWplate.TabIndex = 2;
            this.btnDodajWplate.Text = "&Dodaj wpłatę";
            this.btnDodajWplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDodajWplate.UseVisualStyleBackColor = false;
            this.btnDodajWplate.Click += new System.EventHandler(this.btnDodajWplate_Click);
            // 
            // btnKP
            // 
            this.btnKP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKP.BackColor = System.Drawing.SystemColors.Control;
            this.btnKP.Image = global::DRANEREL.Properties.Resources.kp_16;
            this.btnKP.Location = new System.Drawing.Point(147, 261);
            this.btnKP.Name = "btnKP";
            this.btnKP.Size = new System.Drawing.Size(110, 24);
            this.btnKP.TabIndex = 3;
            this.btnKP.Text = "Wystaw K&P";
            this.btnKP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKP.UseVisualStyleBackColor = false;
            this.btnKP.Click += new System.EventHandler(this.btnKP_Click);
            // 
            // btnFaktura
            // 
            this.btnFaktura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFaktura.BackColor = System.Drawing.SystemColors.Control;
            this.btnFaktura.Image = global::DRANEREL.Properties.Resources.faktura_16;
            this.btnFaktura.Location = new System.Drawing.Point(263, 261);
            this.btnFaktura.Name = "btnFaktura";
            this.btnFaktura.Size = new System.Drawing.Size(233, 24);
            this.btnFaktura.TabIndex = 4;
            this.btnFaktura.Text = "Wystaw &fakturę do zaznaczonych";
            this.btnFaktura.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFaktura.UseVisualStyleBackColor = false;
            this.btnFaktura.Click += new System.EventHandler(this.btnFaktura_Click);
            // 
            // btnKW
            // 
            this.btnKW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKW.BackColor = System.Drawing.SystemColors.Control;
            this.btnKW.Image = global::DRANEREL.Properties.Resources.kw_16;
            this.btnKW.Location = new System.Drawing.Point(640, 261);
            this.btnKW.Name = "btnKW";
            this.btnKW.Size = new System.Drawing.Size(110, 24);
            this.btnKW.TabIndex = 6;
            this.btnKW.Text = "Wystaw K&W";
            this.btnKW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKW.UseVisualStyleBackColor = false;
            this.btnKW.Click += new System.EventHandler(this.btnKW_Click);
            // 
            // btnDodajWyplate
            // 
            this.btnDodajWyplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodajWyplate.BackColor = System.Drawing.SystemColors.Control;
            this.btnDodajWyplate.Image = ((System.Drawing.Image)(resources.GetObject("btnDodajWyplate.Image")));
            this.btnDodajWyplate.Location = new System.Drawing.Point(502, 261);
            this.btnDodajWyplate.Name = "btnDodajWyplate";
            this.btnDodajWyplate.Size = new System.Drawing.Size(132, 24);
            this.btnDodajWyplate.TabIndex = 5;
            this.btnDodajWyplate.Text = "D&odaj wypłatę";
            this.btnDodajWyplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDodajWyplate.UseVisualStyleBackColor = false;
            this.btnDodajWyplate.Click += new System.EventHandler(this.btnDodajWyplate_Click);
            // 
            // frmWplaty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1035, 317);
            this.Controls.Add(this.btnDodajWyplate);
            this.Controls.Add(this.btnKW);
            this.Controls.Add(this.btnFaktura);
            this.Controls.Add(this.btnKP);
            this.Controls.Add(this.btnUsun);
            this.Controls.Add(this.btnModyfikuj);
            this.Controls.Add(this.btnDodajWplate);
            this.Controls.Add(this.lvWplaty);
            this.Controls.Add(this.lblWplaty);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmWplaty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wpłaty";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWplaty_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbZamknij;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.Label lblWplaty;
        private DRANEREL.UI.Controls.DRANERELListView lvWplaty;
        private System.Windows.Forms.ColumnHeader chWplataKwota;
        private System.Windows.Forms.ColumnHeader chWplataData;
        private System.Windows.Forms.ColumnHeader chWplataPlatnik;
        private System.Windows.Forms.ToolStripLabel tslPozostaloDoZaplaty;
        private System.Windows.Forms.Button btnUsun;
        private System.Windows.Forms.Button btnModyfikuj;
        private System.Windows.Forms.Button btnDodajWplate;
        private System.Windows.Forms.ColumnHeader chWplataKPNumer;
        private System.Windows.Forms.ColumnHeader chWplataFakturaNumer;
        private System.Windows.Forms.Button btnKP;
        private System.Windows.Forms.Button btnFaktura;
        private System.Windows.Forms.ColumnHeader chWplataKWNumer;
        private System.Windows.Forms.ColumnHeader chWplataNumerPrzelewu;
        private System.Windows.Forms.Button btnKW;
        private System.Windows.Forms.Button btnDodajWyplate;
        private System.Windows.Forms.ToolStripLabel tslPlatnicyPozostaloDoZaplaty;
        private System.Windows.Forms.ToolStripSeparator tssPozostaloDoZaplaty;
    }
}
