namespace DRANEREL.UI
{
    partial class frmString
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
            this.tsActions = new System.Windows.Forms.ToolStrip();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssCancel = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOk = new System.Windows.Forms.ToolStripButton();
            this.tssSave = new System.Windows.Forms.ToolStripSeparator();
            this.lbString = new System.Windows.Forms.Label();
            this.tbString = new System.Windows.Forms.TextBox();
            this.tsActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsActions
            // 
            this.tsActions.BackgroundImage = global::DRANEREL.Properties.Resources.ts_gradient;
            this.tsActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsActions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tsActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tsbAnuluj,
            this.tssCancel,
            this.tsbOk,
            this.tssSave});
            this.tsActions.Location = new System.Drawing.Point(0, 61);
            this.tsActions.Name = "tsActions";
            this.tsActions.Size = new System.Drawing.Size(353, 29);
            this.tsActions.TabIndex = 2;
            // 
            // tss1
            // 
            this.tss1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbAnuluj
            // 
            this.tsbAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbAnuluj.AutoSize = false;
            this.tsbAnuluj.Image = global::DRANEREL.Properties.Resources.cancel_24;
            this.tsbAnuluj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAnuluj.Name = "tsbAnuluj";
            this.tsbAnuluj.Size = new System.Drawing.Size(80, 26);
            this.tsbAnuluj.Text = "&Anuluj";
            this.tsbAnuluj.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // tssCancel
            // 
            this.tssCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssCancel.Name = "tssCancel";
            this.tssCancel.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbOk
            // 
            this.tsbOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbOk.AutoSize = false;
            this.tsbOk.Image = global::DRANEREL.Properties.Resources.ok_24;
            this.tsbOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOk.Name = "tsbOk";
            this.tsbOk.Size = new System.Drawing.Size(80, 26);
            this.tsbOk.Text = "&OK";
            this.tsbOk.Click += new System.EventHandler(this.tsbOK_Click);
            // 
            // tssSave
            // 
            this.tssSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssSave.Name = "tssSave";
            this.tssSave.Size = new System.Drawing.Size(6, 29);
            // 
            // lbString
            // 
            this.lbString.AutoSize = true;
            this.lbString.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbString.Location = new System.Drawing.Point(9, 9);
            this.lbString.Name = "lbString";
            this.lbString.Size = new System.Drawing.Size(58, 13);
            this.lbString.TabIndex = 0;
            this.lbString.Text = "(caption)";
            // 
            // tbString
            // 
            this.tbString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbString.Location = new System.Drawing.Point(12, 25);
            this.tbString.Name = "tbString";
            this.tbString.Size = new System.Drawing.Size(329, 20);
            this.tbString.TabIndex = 3;
            this.tbString.TextChanged += new System.EventHandler(this.tbString_TextChanged);
            // 
            // frmString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 90);
            this.Controls.Add(this.tbString);
            this.Controls.Add(this.lbString);
            this.Controls.Add(this.tsActions);
            this.Name = "frmString";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "(title)";
            this.tsActions.ResumeLayout(false);
            this.tsActions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsActions;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tsbOk;
        private System.Windows.Forms.ToolStripSeparator tssCancel;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssSave;
        private System.Windows.Forms.Label lbString;
        private System.Windows.Forms.TextBox tbString;
    }
}
