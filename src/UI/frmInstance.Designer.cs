namespace DRANEREL.UI
{
    partial class frmInstance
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstance));
            this.lblInstanceKey = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbInstance = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.bwChecking = new System.ComponentModel.BackgroundWorker();
            this.tmrChecking = new System.Windows.Forms.Timer(this.components);
            this.lblChecking = new System.Windows.Forms.Label();
            this.pbChecking = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // bwChecking
            // 
            this.bwChecking.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwChecking_DoWork);
            this.bwChecking.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwChecking_RunWorkerCompleted);
            // 
            // tmrChecking
            // 
            this.tmrChecking.Tick += new System.EventHandler(this.tmrChecking_Tick);
            // 
            // lblChecking
            // 
            this.lblChecking.AutoSize = true;
            this.lblChecking.BackColor = System.Drawing.Color.Transparent;
            this.lblChecking.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblChecking.Location = new System.Drawing.Point(9, 48);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(92, 13);
            this.lblChecking.TabIndex = 2;
            this.lblChecking.Text = "Sprawdzanie...";
            this.lblChecking.Visible = false;
            // 
            // pbChecking
            // 
            this.pbChecking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbChecking.Location = new System.Drawing.Point(12, 64);
            this.pbChecking.Maximum = 200;
            this.pbChecking.Name = "pbChecking";
            this.pbChecking.Size = new System.Drawing.Size(406, 18);
            this.pbChecking.Step = 1;
            this.pbChecking.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbChecking.TabIndex = 3;
            this.pbChecking.Visible = false;
            // 
            // lblInstanceKey
            // 
            this.lblInstanceKey.AutoSize = true;
            this.lblInstanceKey.BackColor = System.Drawing.Color.Transparent;
            this.lblInstanceKey.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInstanceKey.Location = new System.Drawing.Point(9, 9);
            this.lblInstanceKey.Name = "lblInstanceKey";
            this.lblInstanceKey.Size = new System.Drawing.Size(121, 13);
            this.lblInstanceKey.TabIndex = 0;
            this.lblInstanceKey.Text = "Identyfikator hufca:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Image = global::DRANEREL.Properties.Resources.cancel_16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(318, 106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbInstance
            // 
            this.tbInstance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInstance.AutoNextTextBox = null;
            this.tbInstance.AutoPrevTextBox = null;
            this.tbInstance.BackColor = System.Drawing.Color.White;
            this.tbInstance.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbInstance.IsNumeric = false;
            this.tbInstance.Location = new System.Drawing.Point(12, 25);
            this.tbInstance.MaxLength = 0;
            this.tbInstance.Name = "tbInstance";
            this.tbInstance.NumericFormat = "N0";
            this.tbInstance.Size = new System.Drawing.Size(406, 20);
            this.tbInstance.TabIndex = 1;
            this.tbInstance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbInstance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInstance_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Image = global::DRANEREL.Properties.Resources.ok_16;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(212, 106);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmInstance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::DRANEREL.Properties.Resources.ts_gradient_light2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(430, 143);
            this.Controls.Add(this.lblChecking);
            this.Controls.Add(this.pbChecking);
            this.Controls.Add(this.lblInstanceKey);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbInstance);
            this.Controls.Add(this.btnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identyfikator hufca";
            this.Shown += new System.EventHandler(this.frmInstance_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInstanceKey;
        private System.Windows.Forms.Button btnCancel;
        private UI.Controls.DRANERELTextBox tbInstance;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ProgressBar pbChecking;
        private System.Windows.Forms.Label lblChecking;
        private System.ComponentModel.BackgroundWorker bwChecking;
        private System.Windows.Forms.Timer tmrChecking;
    }
}
