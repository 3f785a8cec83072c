using DRANEREL.UI.Controls;
namespace DRANEREL.UI
{
    partial class frmPlatnik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlatnik));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.ucKlient = new DRANEREL.UI.ucKlient();
            this.btnWybierzZListyKlientow = new System.Windows.Forms.Button();
            this.lblKwota = new System.Windows.Forms.Label();
            this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.cmbTypPlatnika = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblTypPlatnika = new System.Windows.Forms.Label();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 356);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(843, 29);
            this.tsAkcje.TabIndex = 6;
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
            this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.ok_24;
            this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZapisz.Name = "tsbZapisz";
            this.tsbZapisz.Size = new System.Drawing.Size(80, 26);
            this.tsbZapisz.Text = "&OK";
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
            this.ucKlient.Location = new System.Drawing.Point(0, 32);
            this.ucKlient.Name = "ucKlient";
            this.ucKlient.Size = new System.Drawing.Size(843, 270);
            this.ucKlient.TabIndex = 1;
            // 
            // btnWybierzZListyKlientow
            // 
            this.btnWybierzZListyKlientow.BackColor = System.Drawing.SystemColors.Control;
            this.btnWybierzZListyKlientow.Image = global::DRANEREL.Properties.Resources.clients16;
            this.btnWybierzZListyKlientow.Location = new System.Drawing.Point(12, 12);
            this.btnWybierzZListyKlientow.Name = "btnWybierzZListyKlientow";
            this.btnWybierzZListyKlientow.Size = new System.Drawing.Size(264, 23);
            this.btnWybierzZListyKlientow.TabIndex = 0;
            this.btnWybierzZListyKlientow.Text = "Wybierz płatnika z listy klientów...";
            this.btnWybierzZListyKlientow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWybierzZListyKlientow.UseVisualStyleBackColor = false;
            this.btnWybierzZListyKlientow.Click += new System.EventHandler(this.btnWybierzZListyKlientow_Click);
            // 
            // lblKwota
            // 
            this.lblKwota.AutoSize = true;
            this.lblKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwota.Location = new System.Drawing.Point(9, 305);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(50, 13);
            this.lblKwota.TabIndex = 2;
            this.lblKwota.Text = "Kwota:";
            // 
            // tbKwota
            // 
            this.tbKwota.AutoNextTextBox = null;
            this.tbKwota.AutoPrevTextBox = null;
            this.tbKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.IsNumeric = false;
            this.tbKwota.Location = new System.Drawing.Point(12, 321);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.NumericFormat = "N2";
            this.tbKwota.Size = new System.Drawing.Size(107, 21);
            this.tbKwota.TabIndex = 3;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTypPlatnika
            // 
            this.cmbTypPlatnika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypPlatnika.FormattingEnabled = true;
            this.cmbTypPlatnika.Items.AddRange(new object[] {
            "Rodzic",
            "Firma",
            "Inny",
            "Uczestnik"});
            this.cmbTypPlatnika.Location = new System.Drawing.Point(125, 321);
            this.cmbTypPlatnika.Name = "cmbTypPlatnika";
            this.cmbTypPlatnika.SelectedId = 0;
            this.cmbTypPlatnika.Size = new System.Drawing.Size(121, 21);
            this.cmbTypPlatnika.TabIndex = 5;
            this.cmbTypPlatnika.SelectionChangeCommitted += new System.EventHandler(this.cmbTypPlatnika_SelectionChangeCommitted);
            // 
            // lblTypPlatnika
            // 
            this.lblTypPlatnika.AutoSize = true;
            this.lblTypPlatnika.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTypPlatnika.Location = new System.Drawing.Point(122, 305);
            this.lblTypPlatnika.Name = "lblTypPlatnika";
            this.lblTypPlatnika.Size = new System.Drawing.Size(82, 13);
            this.lblTypPlatnika.TabIndex = 4;
            this.lblTypPlatnika.Text = "Typ płatnika:";
            // 
            // frmPlatnik
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(843, 385);
            this.Controls.Add(this.lblTypPlatnika);
            this.Controls.Add(this.cmbTypPlatnika);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwota);
            this.Controls.Add(this.btnWybierzZListyKlientow);
            this.Controls.Add(this.ucKlient);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPlatnik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Płatnik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPlatnik_FormClosing);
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
        private System.Windows.Forms.Label lblKwota;
        private DRANERELTextBox tbKwota;
        private DRANERELComboBox cmbTypPlatnika;
        private System.Windows.Forms.Label lblTypPlatnika;
    }
}
