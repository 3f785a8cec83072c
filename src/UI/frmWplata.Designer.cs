namespace DRANEREL.UI
{
    partial class frmWplata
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWplata));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.lblKwota = new System.Windows.Forms.Label();
            this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.cmbPlatnik = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblPlatnik = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.tbNumerPrzelewu = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblNumerPrzelewu = new System.Windows.Forms.Label();
            this.cbWystawKP = new System.Windows.Forms.CheckBox();
            this.gbDokumenty = new System.Windows.Forms.GroupBox();
            this.btnFakturaUsun = new System.Windows.Forms.Button();
            this.btnFakturaZmien = new System.Windows.Forms.Button();
            this.tbFaktura = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblFaktura = new System.Windows.Forms.Label();
            this.btnKpUsun = new System.Windows.Forms.Button();
            this.btnKpZmien = new System.Windows.Forms.Button();
            this.tbKp = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblKp = new System.Windows.Forms.Label();
            this.tsAkcje.SuspendLayout();
            this.gbDokumenty.SuspendLayout();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 234);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(424, 29);
            this.tsAkcje.TabIndex = 10;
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
            this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.save_24;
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
            // lblKwota
            // 
            this.lblKwota.AutoSize = true;
            this.lblKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwota.Location = new System.Drawing.Point(114, 49);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(47, 13);
            this.lblKwota.TabIndex = 4;
            this.lblKwota.Text = "Kwota:";
            // 
            // tbKwota
            // 
            this.tbKwota.AutoNextTextBox = null;
            this.tbKwota.AutoPrevTextBox = null;
            this.tbKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.IsNumeric = true;
            this.tbKwota.Location = new System.Drawing.Point(117, 65);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.NumericFormat = "N2";
            this.tbKwota.Size = new System.Drawing.Size(107, 21);
            this.tbKwota.TabIndex = 5;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbPlatnik
            // 
            this.cmbPlatnik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPlatnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlatnik.FormattingEnabled = true;
            this.cmbPlatnik.Location = new System.Drawing.Point(12, 25);
            this.cmbPlatnik.Name = "cmbPlatnik";
            this.cmbPlatnik.SelectedId = 0;
            this.cmbPlatnik.Size = new System.Drawing.Size(400, 21);
            this.cmbPlatnik.TabIndex = 1;
            this.cmbPlatnik.NotifyAddCheck += new DRANEREL.UI.Controls.DRANERELComboBox.NotifyAddCheckEventHandler(this.cmbPlatnik_NotifyAddCheck);
            // 
            // lblPlatnik
            // 
            this.lblPlatnik.AutoSize = true;
            this.lblPlatnik.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlatnik.Location = new System.Drawing.Point(9, 9);
            this.lblPlatnik.Name = "lblPlatnik";
            this.lblPlatnik.Size = new System.Drawing.Size(50, 13);
            this.lblPlatnik.TabIndex = 0;
            this.lblPlatnik.Text = "Płatnik:";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(12, 65);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(99, 20);
            this.dtpData.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblData.Location = new System.Drawing.Point(9, 49);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(39, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data:";
            // 
            // tbNumerPrzelewu
            // 
            this.tbNumerPrzelewu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumerPrzelewu.AutoNextTextBox = null;
            this.tbNumerPrzelewu.AutoPrevTextBox = null;
            this.tbNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumerPrzelewu.IsNumeric = false;
            this.tbNumerPrzelewu.Location = new System.Drawing.Point(230, 64);
            this.tbNumerPrzelewu.Name = "tbNumerPrzelewu";
            this.tbNumerPrzelewu.NumericFormat = "N2";
            this.tbNumerPrzelewu.Size = new System.Drawing.Size(182, 21);
            this.tbNumerPrzelewu.TabIndex = 7;
            this.tbNumerPrzelewu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumerPrzelewu.TextChanged += new System.EventHandler(this.tbNumerPrzelewu_TextChanged);
            // 
            // lblNumerPrzelewu
            // 
            this.lblNumerPrzelewu.AutoSize = true;
            this.lblNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumerPrzelewu.Location = new System.Drawing.Point(227, 49);
            this.lblNumerPrzelewu.Name = "lblNumerPrzelewu";
            this.lblNumerPrzelewu.Size = new System.Drawing.Size(105, 13);
            this.lblNumerPrzelewu.TabIndex = 6;
            this.lblNumerPrzelewu.Text = "Numer przelewu:";
            // 
            // cbWystawKP
            // 
            this.cbWystawKP.AutoSize = true;
            this.cbWystawKP.Location = new System.Drawing.Point(12, 91);
            this.cbWystawKP.Name = "cbWystawKP";
            this.cbWystawKP.Size = new System.Drawing.Size(87, 17);
            this.cbWystawKP.TabIndex = 8;
            this.cbWystawKP.Text = "wystaw KP";
            this.cbWystawKP.UseVisualStyleBackColor = true;
            // 
            // gbDokumenty
            // 
            this.gbDokumenty.Controls.Add(this.btnFakturaUsun);
            this.gbDokumenty.Controls.Add(this.btnFakturaZmien);
            this.gbDokumenty.Controls.Add(this.tbFaktura);
            this.gbDokumenty.Controls.Add(this.lblFaktura);
            this.gbDokumenty.Controls.Add(this.btnKpUsun);
            this.gbDokumenty.Controls.Add(this.btnKpZmien);
            this.gbDokumenty.Controls.Add(this.tbKp);
            this.gbDokumenty.Controls.Add(this.lblKp);
            this.gbDokumenty.Location = new System.Drawing.Point(12, 114);
            this.gbDokumenty.Name = "gbDokumenty";
            this.gbDokumenty.Size = new System.Drawing.Size(400, 106);
            this.gbDokumenty.TabIndex = 9;
            this.gbDokumenty.TabStop = false;
            this.gbDokumenty.Text = "Dokumenty";
            // 
            // btnFakturaUsun
            // 
            this.btnFakturaUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnFakturaUsun.Location = new System.Drawing.Point(299, 70);
            this.btnFakturaUsun.Name = "btnFakturaUsun";
            this.btnFakturaUsun.Size = new System.Drawing.Size(75, 23);
            this.btnFakturaUsun.TabIndex = 7;
            this.btnFakturaUsun.Text = "Usuń";
            this.btnFakturaUsun.UseVisualStyleBackColor = false;
            this.btnFakturaUsun.Click += new System.EventHandler(this.btnFakturaUsun_Click);
            // 
            // btnFakturaZmien
            // 
            this.btnFakturaZmien.BackColor = System.Drawing.SystemColors.Control;
            this.btnFakturaZmien.Location = new System.Drawing.Point(218, 70);
            this.btnFakturaZmien.Name = "btnFakturaZmien";
            this.btnFakturaZmien.Size = new System.Drawing.Size(75, 23);
            this.btnFakturaZmien.TabIndex = 6;
            this.btnFakturaZmien.Text = "Zmień";
            this.btnFakturaZmien.UseVisualStyleBackColor = false;
            this.btnFakturaZmien.Click += new System.EventHandler(this.btnFakturaZmien_Click);
            // 
            // tbFaktura
            // 
            this.tbFaktura.AutoNextTextBox = null;
            this.tbFaktura.AutoPrevTextBox = null;
            this.tbFaktura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFaktura.IsNumeric = false;
            this.tbFaktura.Location = new System.Drawing.Point(12, 72);
            this.tbFaktura.Name = "tbFaktura";
            this.tbFaktura.NumericFormat = "N2";
            this.tbFaktura.ReadOnly = true;
            this.tbFaktura.Size = new System.Drawing.Size(200, 21);
            this.tbFaktura.TabIndex = 5;
            // 
            // lblFaktura
            // 
            this.lblFaktura.AutoSize = true;
            this.lblFaktura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFaktura.Location = new System.Drawing.Point(9, 56);
            this.lblFaktura.Name = "lblFaktura";
            this.lblFaktura.Size = new System.Drawing.Size(55, 13);
            this.lblFaktura.TabIndex = 4;
            this.lblFaktura.Text = "Faktura:";
            // 
            // btnKpUsun
            // 
            this.btnKpUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnKpUsun.Location = new System.Drawing.Point(299, 30);
            this.btnKpUsun.Name = "btnKpUsun";
            this.btnKpUsun.Size = new System.Drawing.Size(75, 23);
            this.btnKpUsun.TabIndex = 3;
            this.btnKpUsun.Text = "Usuń";
            this.btnKpUsun.UseVisualStyleBackColor = false;
            this.btnKpUsun.Click += new System.EventHandler(this.btnKpUsun_Click);
            // 
            // btnKpZmien
            // 
            this.btnKpZmien.BackColor = System.Drawing.SystemColors.Control;
            this.btnKpZmien.Location = new System.Drawing.Point(218, 30);
            this.btnKpZmien.Name = "btnKpZmien";
            this.btnKpZmien.Size = new System.Drawing.Size(75, 23);
            this.btnKpZmien.TabIndex = 2;
            this.btnKpZmien.Text = "Zmień";
            this.btnKpZmien.UseVisualStyleBackColor = false;
            this.btnKpZmien.Click += new System.EventHandler(this.btnKpZmien_Click);
            // 
            // tbKp
            // 
            this.tbKp.AutoNextTextBox = null;
            this.tbKp.AutoPrevTextBox = null;
            this.tbKp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKp.IsNumeric = false;
            this.tbKp.Location = new System.Drawing.Point(12, 32);
            this.tbKp.Name = "tbKp";
            this.tbKp.NumericFormat = "N2";
            this.tbKp.ReadOnly = true;
            this.tbKp.Size = new System.Drawing.Size(200, 21);
            this.tbKp.TabIndex = 1;
            // 
            // lblKp
            // 
            this.lblKp.AutoSize = true;
            this.lblKp.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKp.Location = new System.Drawing.Point(9, 16);
            this.lblKp.Name = "lblKp";
            this.lblKp.Size = new System.Drawing.Size(27, 13);
            this.lblKp.TabIndex = 0;
            this.lblKp.Text = "KP:";
            // 
            // frmWplata
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(424, 263);
            this.Controls.Add(this.gbDokumenty);
            this.Controls.Add(this.cbWystawKP);
            this.Controls.Add(this.lblNumerPrzelewu);
            this.Controls.Add(this.tbNumerPrzelewu);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblPlatnik);
            this.Controls.Add(this.cmbPlatnik);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwota);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWplata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wpłata";
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.frmWplata_GiveFeedback);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWplata_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.gbDokumenty.ResumeLayout(false);
            this.gbDokumenty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.Label lblKwota;
        private DRANEREL.UI.Controls.DRANERELTextBox tbKwota;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbPlatnik;
        private System.Windows.Forms.Label lblPlatnik;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label lblData;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNumerPrzelewu;
        private System.Windows.Forms.Label lblNumerPrzelewu;
        private System.Windows.Forms.CheckBox cbWystawKP;
        private System.Windows.Forms.GroupBox gbDokumenty;
        private System.Windows.Forms.Button btnFakturaUsun;
        private System.Windows.Forms.Button btnFakturaZmien;
        private DRANEREL.UI.Controls.DRANERELTextBox tbFaktura;
        private System.Windows.Forms.Label lblFaktura;
        private System.Windows.Forms.Button btnKpUsun;
        private System.Windows.Forms.Button btnKpZmien;
        private DRANEREL.UI.Controls.DRANERELTextBox tbKp;
        private System.Windows.Forms.Label lblKp;
    }
}
