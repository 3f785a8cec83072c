/*
 * Shows a modal dialog for a Przeniesienie on one InwentaryzacjaOperacja: the constructor stores
 * the operation and fills the controls from it, with the place list loaded from
 * Controller.Instance.Adapter. Zapisz checks the entered quantity against StanAktualny and
 * requires a place. It then copies date, quantity, place and remarks onto the operation and calls
 * its Przeniesienie method. The Zapisz button and the Enter key in the remarks box both lead to
 * Zapisz, and the form closes only when it succeeds. On closing, DataChangedQuestion decides
 * whether the close is cancelled.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

using DRANEREL.Business;

namespace DRANEREL.UI
{
    /// <summary>
    /// Operacja PRZENIESIENIE
    /// </summary>
    public class frmInwentaryzacjaOperacjaPrzeniesienie : DRANEREL.Infrastructure.BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private DRANEREL.UI.Controls.DRANERELTextBox tbIlosc;
        private System.Windows.Forms.Label lblIlosc;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbMiejsce;
        private System.Windows.Forms.Label lblMiejsce;
        private System.Windows.Forms.TextBox tbUwagi;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.ToolStripLabel tslStan;

        /// <summary>
        /// Operation the dialog edits; Wyswietl reads it and Zapisz writes onto it, so it must be
        /// set before Wyswietl runs.
        /// </summary>
        InwentaryzacjaOperacja inwentaryzacjaOperacja;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaOperacjaPrzeniesienie));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tslStan = new System.Windows.Forms.ToolStripLabel();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.tbIlosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.cmbMiejsce = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblMiejsce = new System.Windows.Forms.Label();
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.lblUwagi = new System.Windows.Forms.Label();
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
            this.tssZapisz,
            this.tslStan});
            this.tsAkcje.Location = new System.Drawing.Point(0, 58);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(836, 29);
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
            this.tsbZapisz.Image = ((System.Drawing.Image)(resources.GetObject("tsbZapisz.Image")));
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
            // tslStan
            // 
            this.tslStan.Name = "tslStan";
            this.tslStan.Size = new System.Drawing.Size(41, 26);
            this.tslStan.Text = "(stan)";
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
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(12, 25);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(94, 21);
            this.dtpData.TabIndex = 1;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AutoNextTextBox = null;
            this.tbIlosc.AutoPrevTextBox = null;
            this.tbIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.IsNumeric = true;
            this.tbIlosc.Location = new System.Drawing.Point(112, 25);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.NumericFormat = "N0";
            this.tbIlosc.Size = new System.Drawing.Size(59, 21);
            this.tbIlosc.TabIndex = 3;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIlosc.Location = new System.Drawing.Point(109, 9);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(39, 13);
            this.lblIlosc.TabIndex = 2;
            this.lblIlosc.Text = "Ilość:";
            // 
            // cmbMiejsce
            // 
            this.cmbMiejsce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiejsce.DropDownWidth = 300;
            this.cmbMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMiejsce.FormattingEnabled = true;
            this.cmbMiejsce.Location = new System.Drawing.Point(177, 25);
            this.cmbMiejsce.Name = "cmbMiejsce";
            this.cmbMiejsce.SelectedId = 0;
            this.cmbMiejsce.Size = new System.Drawing.Size(256, 21);
            this.cmbMiejsce.TabIndex = 5;
            // 
            // lblMiejsce
            // 
            this.lblMiejsce.AutoSize = true;
            this.lblMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsce.Location = new System.Drawing.Point(177, 9);
            this.lblMiejsce.Name = "lblMiejsce";
            this.lblMiejsce.Size = new System.Drawing.Size(54, 13);
            this.lblMiejsce.TabIndex = 4;
            this.lblMiejsce.Text = "Miejsce:";
            // 
            // tbUwagi
            // 
            this.tbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUwagi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUwagi.Location = new System.Drawing.Point(439, 25);
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(385, 21);
            this.tbUwagi.TabIndex = 7;
            this.tbUwagi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUwagi_KeyDown);
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(436, 9);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(46, 13);
            this.lblUwagi.TabIndex = 6;
            this.lblUwagi.Text = "Uwagi:";
            // 
            // frmInwentaryzacjaOperacjaPrzeniesienie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(836, 87);
            this.Controls.Add(this.lblUwagi);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.lblMiejsce);
            this.Controls.Add(this.cmbMiejsce);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaOperacjaPrzeniesienie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przeniesienie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInwentaryzacjaOperacjaPrzeniesienie_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public frmInwentaryzacjaOperacjaPrzeniesienie(InwentaryzacjaOperacja inwentaryzacjaOperacja)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.inwentaryzacjaOperacja = inwentaryzacjaOperacja;
            // Runs after the field is assigned because it reads StanAktualny and ToString from the
            // operation.
            Wyswietl();
        }

        #region MetodyPrywatne

        private void Wyswietl()
        {
            // Fills the place combo from the adapter list queried with the pattern "%%".
            cmbMiejsce.Activate(Controller.Instance.Adapter.InwentaryzacjaMiejsceLista("%%"));

            this.Text = inwentaryzacjaOperacja.ToString() + " - przeniesienie";

            tslStan.Text = "Aktualny stan: " + inwentaryzacjaOperacja.StanAktualny;
            // Defaults to today's date with the time part dropped.
            dtpData.Value = DateTime.Now.Date;

            dtpData.Select();
            RefreshControlsState();
        }

        private bool Zapisz()
        {
            try
            {
                // A quantity equal to the current state passes: with StanAktualny 5, entering 5 is
                // accepted and 6 throws. The quantity is checked before the place, so only the
                // first failing rule is reported.
                if (tbIlosc.GetValueInt32(lblIlosc.Text, true) > inwentaryzacjaOperacja.StanAktualny)
                    throw new Exception("Podana ilość przekracza aktualny stan.");

                if (cmbMiejsce.SelectedItem == null)
                    throw new Exception("Należy wybrać miejsce.");

                inwentaryzacjaOperacja.Data = dtpData.Value;
                // Reads the value again with the same arguments as the check above.
                inwentaryzacjaOperacja.Ilosc = tbIlosc.GetValueInt32(lblIlosc.Text, true);
                // Stores a copy from GetCopy rather than the combo's own item.
                inwentaryzacjaOperacja.InwentaryzacjaMiejsce = ((InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem).GetCopy();
                inwentaryzacjaOperacja.Uwagi = tbUwagi.Text;

                // Called only after every field above is set, so it works on the values just
                // entered.
                inwentaryzacjaOperacja.Przeniesienie();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from the checks or from Przeniesienie, is shown as a warning, and
                // false keeps the dialog open.
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        #endregion

        public override void Notify(DRANEREL.Infrastructure.Notification notification)
        {
            base.Notify(notification);
        }

        #region MetodyRefreshControlsState


        private void RefreshControlsState()
        {
        }

        #endregion

        #region EventHandlery

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Close is reached only when Zapisz returns true.
            if (Zapisz())
                Close();
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmInwentaryzacjaOperacjaPrzeniesienie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled whenever DataChangedQuestion returns true; it is given both
            // toolbar buttons.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }


        private void tbUwagi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box takes the same path as clicking Zapisz.
            if (e.KeyCode == Keys.Enter)
                tsbZapisz.PerformClick();
        }

        #endregion

    }
}
