/*
 * Dialog that edits an InstruktorStopien handed in by the caller. The constructor shows the
 * object's fields, and OK writes the text boxes and the date back into that same object, which the
 * caller can read through the InstruktorStopien property. The form itself does not write to the
 * database. Every close passes through BaseForm's DataChangedQuestion, whose result can cancel it.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmInstruktorStopien : BaseForm
    {
        #region Fields

        private InstruktorStopien instruktorStopien;

        #endregion Fields

        #region Properties

        public InstruktorStopien InstruktorStopien
        {
            get { return instruktorStopien; }
        }
        #endregion Properties

        public frmInstruktorStopien(InstruktorStopien instruktorStopien)
        {
            // The controls must exist before WyswietlStopienInstruktora fills them, so
            // InitializeComponent has to run first.
            InitializeComponent();
            InitializeUserInputObserver();
            this.instruktorStopien = instruktorStopien;
            WyswietlStopienInstruktora();
        }

        #region Private Methods

        private void WyswietlStopienInstruktora()
        {
            // An IstoId of 0 marks a new record: only the title and today's date are set, and both
            // text boxes stay empty.
            if (instruktorStopien.IstoId == 0)
            {
                Text = "Nowy stopień instruktora";
                dtpData.Value = DateTime.Now;
            }
            else
            {
                Text = instruktorStopien.ToString() + " - modyfikacja stopnia instruktora";
                tbStopien.Text = instruktorStopien.Nazwa;
                tbRozkaz.Text = instruktorStopien.Rozkaz;
                dtpData.Value = instruktorStopien.Data;
            }
            RefreshControlsState();
        }

        /// <summary>
        /// If any assignment throws, the error is shown and false is returned, so the OK handler
        /// leaves DialogResult unset and the dialog stays open.
        /// </summary>
        private bool ZapiszStopienInstruktora()
        {
            try
            {
                instruktorStopien.Nazwa = tbStopien.Text;
                instruktorStopien.Rozkaz = tbRozkaz.Text;
                instruktorStopien.Data = dtpData.Value;
                return true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        #endregion Private Methods

        #region Events Handlers

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            if (ZapiszStopienInstruktora())
            {
                // Setting DialogResult on a modal form closes it, and that close still goes
                // through the FormClosing handler.
                DialogResult = DialogResult.OK;
            }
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

        private void frmInstruktorStopien_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result from DataChangedQuestion cancels the close and keeps the form open.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void tbRozkaz_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to both tbRozkaz and dtpData, so pressing Enter in either one
            // takes the same save path as the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                tsbZapisz.PerformClick();
            }
        }

        #endregion Events Handlers
    }

}
