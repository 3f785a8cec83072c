/*
 * Dialog for entering or editing an instructor's decoration: name, order number and date. The
 * constructor fills the controls from the InstruktorOdznaczenie it receives. OK copies the control
 * values back into that same object and sets DialogResult.OK; it does not write to the database
 * itself. Return in the order box or date picker acts as OK, and closing asks the base form's
 * DataChangedQuestion whether to cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public class frmInstruktorOdznaczenie : BaseForm
    {
        private ToolStrip tsAkcje;
        private ToolStripButton tsbZapisz;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssZapisz;
        private ToolStripSeparator tssAnulujR;
        private Label lblOdznaczenie;
        private Controls.DRANERELTextBox tbOdznaczenie;
        private Label lblRozkaz;
        private Controls.DRANERELTextBox tbRozkaz;
        private DateTimePicker dtpData;
        private Label lblData;
        private InstruktorOdznaczenie instruktorOdznaczenie;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Both tbRozkaz and dtpData send KeyDown to tbRozkaz_KeyDown, and
        /// FormClosing is wired to the close check.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstruktorOdznaczenie));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.lblOdznaczenie = new System.Windows.Forms.Label();
            this.tbOdznaczenie = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblRozkaz = new System.Windows.Forms.Label();
            this.tbRozkaz = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 99);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(327, 29);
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
            // lblOdznaczenie
            // 
            this.lblOdznaczenie.AutoSize = true;
            this.lblOdznaczenie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOdznaczenie.Location = new System.Drawing.Point(9, 9);
            this.lblOdznaczenie.Name = "lblOdznaczenie";
            this.lblOdznaczenie.Size = new System.Drawing.Size(84, 13);
            this.lblOdznaczenie.TabIndex = 0;
            this.lblOdznaczenie.Text = "Odznaczenie:";
            // 
            // tbOdznaczenie
            // 
            this.tbOdznaczenie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbOdznaczenie.AutoNextTextBox = null;
            this.tbOdznaczenie.AutoPrevTextBox = null;
            this.tbOdznaczenie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOdznaczenie.IsNumeric = false;
            this.tbOdznaczenie.Location = new System.Drawing.Point(12, 25);
            this.tbOdznaczenie.Name = "tbOdznaczenie";
            this.tbOdznaczenie.NumericFormat = "N2";
            this.tbOdznaczenie.Size = new System.Drawing.Size(297, 21);
            this.tbOdznaczenie.TabIndex = 1;
            // 
            // lblRozkaz
            // 
            this.lblRozkaz.AutoSize = true;
            this.lblRozkaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRozkaz.Location = new System.Drawing.Point(9, 49);
            this.lblRozkaz.Name = "lblRozkaz";
            this.lblRozkaz.Size = new System.Drawing.Size(53, 13);
            this.lblRozkaz.TabIndex = 2;
            this.lblRozkaz.Text = "Rozkaz:";
            // 
            // tbRozkaz
            // 
            this.tbRozkaz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRozkaz.AutoNextTextBox = null;
            this.tbRozkaz.AutoPrevTextBox = null;
            this.tbRozkaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRozkaz.IsNumeric = false;
            this.tbRozkaz.Location = new System.Drawing.Point(12, 65);
            this.tbRozkaz.Name = "tbRozkaz";
            this.tbRozkaz.NumericFormat = "N2";
            this.tbRozkaz.Size = new System.Drawing.Size(198, 21);
            this.tbRozkaz.TabIndex = 3;
            this.tbRozkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRozkaz_KeyDown);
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
            this.dtpData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRozkaz_KeyDown);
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
            // frmInstruktorOdznaczenie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(327, 128);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.tbRozkaz);
            this.Controls.Add(this.lblRozkaz);
            this.Controls.Add(this.tbOdznaczenie);
            this.Controls.Add(this.lblOdznaczenie);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstruktorOdznaczenie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odznaczenie instruktora";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstruktorOdznaczenie_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public InstruktorOdznaczenie InstruktorOdznaczenie
        {
            get
            {
                return instruktorOdznaczenie;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the display method
        /// writes to them.
        /// </summary>
        public frmInstruktorOdznaczenie(InstruktorOdznaczenie instruktorOdznaczenie)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.instruktorOdznaczenie = instruktorOdznaczenie;
            WyswietlOdznaczenieInstruktora();
        }

        private void WyswietlOdznaczenieInstruktora()
        {
            // An id of exactly 0 is treated as new: the date defaults to now and the text boxes
            // are left empty.
            if (instruktorOdznaczenie.InodId == 0)
            {
                this.Text = "Nowe odznaczenie instruktora";
                dtpData.Value = DateTime.Now;
            }
            else
            {
                this.Text = instruktorOdznaczenie.ToString() + " - modyfikacja odznaczenia instruktora";
                tbOdznaczenie.Text = instruktorOdznaczenie.Nazwa;
                tbRozkaz.Text = instruktorOdznaczenie.Rozkaz;
                dtpData.Value = instruktorOdznaczenie.Data;
            }
            RefreshControlsState();
        }

        /// <summary>
        /// Writes directly into the caller's object, since the form holds the same reference. On an
        /// exception, the message is shown and false is returned, so DialogResult is not set and
        /// the dialog stays open.
        /// </summary>
        private bool ZapiszOdznaczenieInstruktora()
        {
            try
            {
                instruktorOdznaczenie.Nazwa = tbOdznaczenie.Text;
                instruktorOdznaczenie.Rozkaz = tbRozkaz.Text;
                instruktorOdznaczenie.Data = dtpData.Value;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set only on success, and setting it closes a dialog shown modally.
            if (ZapiszOdznaczenieInstruktora())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmInstruktorOdznaczenie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result of the base check, which is given both buttons, decides whether closing
            // is cancelled.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void tbRozkaz_KeyDown(object sender, KeyEventArgs e)
        {
            // Return triggers the OK button so the same save path runs.
            if (e.KeyCode == Keys.Return)
            {
                tsbZapisz.PerformClick();
            }
        }
    }
}
