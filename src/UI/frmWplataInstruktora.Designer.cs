namespace DRANEREL.UI
{
    partial class frmWplataInstruktora
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
		/// <exclude/>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWplataInstruktora));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tslSkladkaMiesieczna = new System.Windows.Forms.ToolStripLabel();
            this.lblKwota = new System.Windows.Forms.Label();
            this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.tbNumerPrzelewu = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblNumerPrzelewu = new System.Windows.Forms.Label();
            this.cbWystawKP = new System.Windows.Forms.CheckBox();
            this.gbDokumenty = new System.Windows.Forms.GroupBox();
            this.btnKpUsun = new System.Windows.Forms.Button();
            this.btnKpZmien = new System.Windows.Forms.Button();
            this.tbKp = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblKp = new System.Windows.Forms.Label();
            this.lblOplaconeDoDnia = new System.Windows.Forms.Label();
            this.dtpOplaconeDoDnia = new System.Windows.Forms.DateTimePicker();
            this.tbMiesiecy = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblMiesiecy = new System.Windows.Forms.Label();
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
            this.tssZapisz,
            this.tslSkladkaMiesieczna});
            this.tsAkcje.Location = new System.Drawing.Point(0, 140);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(557, 31);
            this.tsAkcje.TabIndex = 12;
            // 
            // tssAnulujR
            // 
            this.tssAnulujR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssAnulujR.Name = "tssAnulujR";
            this.tssAnulujR.Size = new System.Drawing.Size(6, 31);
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
            this.tssAnuluj.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbZapisz
            // 
            this.tsbZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZapisz.AutoSize = false;
            this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.save_24;
            this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZapisz.Name = "tsbZapisz";
            this.tsbZapisz.Size = new System.Drawing.Size(72, 28);
            this.tsbZapisz.Text = "&Zapisz";
            this.tsbZapisz.Click += new System.EventHandler(this.tsbZapisz_Click);
            // 
            // tssZapisz
            // 
            this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZapisz.Name = "tssZapisz";
            this.tssZapisz.Size = new System.Drawing.Size(6, 31);
            // 
            // tslSkladkaMiesieczna
            // 
            this.tslSkladkaMiesieczna.Name = "tslSkladkaMiesieczna";
            this.tslSkladkaMiesieczna.Size = new System.Drawing.Size(108, 28);
            this.tslSkladkaMiesieczna.Text = "(składka miesiąc)";
            // 
            // lblKwota
            // 
            this.lblKwota.AutoSize = true;
            this.lblKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwota.Location = new System.Drawing.Point(204, 9);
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
            this.tbKwota.Location = new System.Drawing.Point(207, 25);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.NumericFormat = "N2";
            this.tbKwota.Size = new System.Drawing.Size(83, 21);
            this.tbKwota.TabIndex = 5;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(12, 25);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(99, 20);
            this.dtpData.TabIndex = 1;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblData.Location = new System.Drawing.Point(9, 9);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(39, 13);
            this.lblData.TabIndex = 0;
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
            this.tbNumerPrzelewu.Location = new System.Drawing.Point(296, 25);
            this.tbNumerPrzelewu.Name = "tbNumerPrzelewu";
            this.tbNumerPrzelewu.NumericFormat = "N2";
            this.tbNumerPrzelewu.Size = new System.Drawing.Size(144, 21);
            this.tbNumerPrzelewu.TabIndex = 7;
            this.tbNumerPrzelewu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumerPrzelewu.TextChanged += new System.EventHandler(this.tbNumerPrzelewu_TextChanged);
            // 
            // lblNumerPrzelewu
            // 
            this.lblNumerPrzelewu.AutoSize = true;
            this.lblNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumerPrzelewu.Location = new System.Drawing.Point(293, 9);
            this.lblNumerPrzelewu.Name = "lblNumerPrzelewu";
            this.lblNumerPrzelewu.Size = new System.Drawing.Size(105, 13);
            this.lblNumerPrzelewu.TabIndex = 6;
            this.lblNumerPrzelewu.Text = "Numer przelewu:";
            // 
            // cbWystawKP
            // 
            this.cbWystawKP.AutoSize = true;
            this.cbWystawKP.Location = new System.Drawing.Point(12, 51);
            this.cbWystawKP.Name = "cbWystawKP";
            this.cbWystawKP.Size = new System.Drawing.Size(87, 17);
            this.cbWystawKP.TabIndex = 10;
            this.cbWystawKP.Text = "wystaw KP";
            this.cbWystawKP.UseVisualStyleBackColor = true;
            // 
            // gbDokumenty
            // 
            this.gbDokumenty.Controls.Add(this.btnKpUsun);
            this.gbDokumenty.Controls.Add(this.btnKpZmien);
            this.gbDokumenty.Controls.Add(this.tbKp);
            this.gbDokumenty.Controls.Add(this.lblKp);
            this.gbDokumenty.Location = new System.Drawing.Point(12, 74);
            this.gbDokumenty.Name = "gbDokumenty";
            this.gbDokumenty.Size = new System.Drawing.Size(400, 64);
            this.gbDokumenty.TabIndex = 11;
            this.gbDokumenty.TabStop = false;
            this.gbDokumenty.Text = "Dokumenty";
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
            // lblOplaconeDoDnia
            // 
            this.lblOplaconeDoDnia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOplaconeDoDnia.AutoSize = true;
            this.lblOplaconeDoDnia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOplaconeDoDnia.Location = new System.Drawing.Point(443, 9);
            this.lblOplaconeDoDnia.Name = "lblOplaconeDoDnia";
            this.lblOplaconeDoDnia.Size = new System.Drawing.Size(111, 13);
            this.lblOplaconeDoDnia.TabIndex = 8;
            this.lblOplaconeDoDnia.Text = "Opłacone do dnia:";
            // 
            // dtpOplaconeDoDnia
            // 
            this.dtpOplaconeDoDnia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpOplaconeDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOplaconeDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOplaconeDoDnia.Location = new System.Drawing.Point(446, 25);
            this.dtpOplaconeDoDnia.Name = "dtpOplaconeDoDnia";
            this.dtpOplaconeDoDnia.Size = new System.Drawing.Size(99, 20);
            this.dtpOplaconeDoDnia.TabIndex = 9;
            // 
            // tbMiesiecy
            // 
            this.tbMiesiecy.AutoNextTextBox = null;
            this.tbMiesiecy.AutoPrevTextBox = null;
            this.tbMiesiecy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiesiecy.IsNumeric = false;
            this.tbMiesiecy.Location = new System.Drawing.Point(117, 25);
            this.tbMiesiecy.Name = "tbMiesiecy";
            this.tbMiesiecy.NumericFormat = "N0";
            this.tbMiesiecy.Size = new System.Drawing.Size(84, 21);
            this.tbMiesiecy.TabIndex = 3;
            this.tbMiesiecy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMiesiecy.TextChanged += new System.EventHandler(this.TbMiesiecyTextChanged);
            // 
            // lblMiesiecy
            // 
            this.lblMiesiecy.AutoSize = true;
            this.lblMiesiecy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiecy.Location = new System.Drawing.Point(114, 9);
            this.lblMiesiecy.Name = "lblMiesiecy";
            this.lblMiesiecy.Size = new System.Drawing.Size(81, 13);
            this.lblMiesiecy.TabIndex = 2;
            this.lblMiesiecy.Text = "Za miesięcy:";
            // 
            // frmWplataInstruktora
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(557, 171);
            this.Controls.Add(this.lblMiesiecy);
            this.Controls.Add(this.tbMiesiecy);
            this.Controls.Add(this.lblOplaconeDoDnia);
            this.Controls.Add(this.dtpOplaconeDoDnia);
            this.Controls.Add(this.gbDokumenty);
            this.Controls.Add(this.cbWystawKP);
            this.Controls.Add(this.lblNumerPrzelewu);
            this.Controls.Add(this.tbNumerPrzelewu);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwota);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWplataInstruktora";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wpłata instruktora";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWplataInstruktora_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.gbDokumenty.ResumeLayout(false);
            this.gbDokumenty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
