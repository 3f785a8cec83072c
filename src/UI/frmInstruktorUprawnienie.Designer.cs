namespace DRANEREL.UI
{
    partial class frmInstruktorUprawnienie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstruktorUprawnienie));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.lblUprawnienie = new System.Windows.Forms.Label();
            this.tbUprawnienie = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblNumerZaswiadczenia = new System.Windows.Forms.Label();
            this.tbNumerZaswiadczenia = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.lblWydanePrzez = new System.Windows.Forms.Label();
            this.tbWydanePrzez = new DRANEREL.UI.Controls.DRANERELTextBox();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 139);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(327, 29);
            this.tsAkcje.TabIndex = 8;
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
            // lblUprawnienie
            // 
            this.lblUprawnienie.AutoSize = true;
            this.lblUprawnienie.Location = new System.Drawing.Point(9, 9);
            this.lblUprawnienie.Name = "lblUprawnienie";
            this.lblUprawnienie.Size = new System.Drawing.Size(82, 13);
            this.lblUprawnienie.TabIndex = 0;
            this.lblUprawnienie.Text = "Uprawnienie:";
            // 
            // tbUprawnienie
            // 
            this.tbUprawnienie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUprawnienie.AutoNextTextBox = null;
            this.tbUprawnienie.AutoPrevTextBox = null;
            this.tbUprawnienie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUprawnienie.IsNumeric = false;
            this.tbUprawnienie.Location = new System.Drawing.Point(12, 25);
            this.tbUprawnienie.Name = "tbUprawnienie";
            this.tbUprawnienie.NumericFormat = "N2";
            this.tbUprawnienie.Size = new System.Drawing.Size(297, 21);
            this.tbUprawnienie.TabIndex = 1;
            // 
            // lblNumerZaswiadczenia
            // 
            this.lblNumerZaswiadczenia.AutoSize = true;
            this.lblNumerZaswiadczenia.Location = new System.Drawing.Point(9, 49);
            this.lblNumerZaswiadczenia.Name = "lblNumerZaswiadczenia";
            this.lblNumerZaswiadczenia.Size = new System.Drawing.Size(113, 13);
            this.lblNumerZaswiadczenia.TabIndex = 2;
            this.lblNumerZaswiadczenia.Text = "Nr zaświadczenia:";
            // 
            // tbNumerZaswiadczenia
            // 
            this.tbNumerZaswiadczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumerZaswiadczenia.AutoNextTextBox = null;
            this.tbNumerZaswiadczenia.AutoPrevTextBox = null;
            this.tbNumerZaswiadczenia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumerZaswiadczenia.IsNumeric = false;
            this.tbNumerZaswiadczenia.Location = new System.Drawing.Point(12, 65);
            this.tbNumerZaswiadczenia.Name = "tbNumerZaswiadczenia";
            this.tbNumerZaswiadczenia.NumericFormat = "N2";
            this.tbNumerZaswiadczenia.Size = new System.Drawing.Size(198, 21);
            this.tbNumerZaswiadczenia.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(213, 49);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(39, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data:";
            // 
            // dtpData
            // 
            this.dtpData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(216, 64);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(93, 20);
            this.dtpData.TabIndex = 5;
            // 
            // lblWydanePrzez
            // 
            this.lblWydanePrzez.AutoSize = true;
            this.lblWydanePrzez.Location = new System.Drawing.Point(9, 89);
            this.lblWydanePrzez.Name = "lblWydanePrzez";
            this.lblWydanePrzez.Size = new System.Drawing.Size(88, 13);
            this.lblWydanePrzez.TabIndex = 6;
            this.lblWydanePrzez.Text = "Wydane przez:";
            // 
            // tbWydanePrzez
            // 
            this.tbWydanePrzez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWydanePrzez.AutoNextTextBox = null;
            this.tbWydanePrzez.AutoPrevTextBox = null;
            this.tbWydanePrzez.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWydanePrzez.IsNumeric = false;
            this.tbWydanePrzez.Location = new System.Drawing.Point(12, 105);
            this.tbWydanePrzez.Name = "tbWydanePrzez";
            this.tbWydanePrzez.NumericFormat = "N2";
            this.tbWydanePrzez.Size = new System.Drawing.Size(297, 21);
            this.tbWydanePrzez.TabIndex = 7;
            this.tbWydanePrzez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWydanePrzez_KeyDown);
            // 
            // frmInstruktorUprawnienie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(327, 168);
            this.Controls.Add(this.tbWydanePrzez);
            this.Controls.Add(this.lblWydanePrzez);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.tbNumerZaswiadczenia);
            this.Controls.Add(this.lblNumerZaswiadczenia);
            this.Controls.Add(this.tbUprawnienie);
            this.Controls.Add(this.lblUprawnienie);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstruktorUprawnienie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uprawnienie instruktora";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstruktorUprawnienie_FormClosing);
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
        private System.Windows.Forms.Label lblUprawnienie;
        private DRANEREL.UI.Controls.DRANERELTextBox tbUprawnienie;
        private System.Windows.Forms.Label lblNumerZaswiadczenia;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNumerZaswiadczenia;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label lblWydanePrzez;
        private DRANEREL.UI.Controls.DRANERELTextBox tbWydanePrzez;
    }
}
