/*
 * Dialog that edits one instructor qualification object passed in by the caller. The constructor
 * fills the controls from that object, and saving copies the control values back into the same
 * object without writing to the database. The caller reads the edited object through the
 * InstruktorUprawnienie property after DialogResult.OK. Every close goes through FormClosing,
 * where the base form's DataChangedQuestion decides whether the close is stopped.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmInstruktorUprawnienie : BaseForm
    {
        private InstruktorUprawnienie instruktorUprawnienie;

        /// <summary>
        /// Returns the same instance passed to the constructor, so after OK it holds the edited
        /// values.
        /// </summary>
        public InstruktorUprawnienie InstruktorUprawnienie
        {
            get
            {
                return instruktorUprawnienie;
            }
        }

        public frmInstruktorUprawnienie(InstruktorUprawnienie instruktorUprawnienie)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.instruktorUprawnienie = instruktorUprawnienie;
            WyswietlUprawnienieInstruktora();
        }

        private void WyswietlUprawnienieInstruktora()
        {
            // A zero id means a new record: the text boxes stay empty and only the date picker
            // gets the current date and time.
            if (instruktorUprawnienie.InupId == 0)
            {
                this.Text = "Nowe uprawnienie instruktora";
                dtpData.Value = DateTime.Now;
            }
            else
            {
                this.Text = instruktorUprawnienie.ToString() + " - modyfikacja uprawnienia instruktora";
                tbUprawnienie.Text = instruktorUprawnienie.Nazwa;
                tbNumerZaswiadczenia.Text = instruktorUprawnienie.NumerZaswiadczenia;
                dtpData.Value = instruktorUprawnienie.Data;
                tbWydanePrzez.Text = instruktorUprawnienie.WydanePrzez;
            }
        }

        /// <summary>
        /// Returns false when a property setter throws, so the dialog stays open. Fields assigned
        /// before the failing one keep their new values.
        /// </summary>
        private bool ZapiszUprawnienieInstruktora()
        {
            try
            {
                instruktorUprawnienie.Nazwa = tbUprawnienie.Text;
                instruktorUprawnienie.NumerZaswiadczenia = tbNumerZaswiadczenia.Text;
                instruktorUprawnienie.Data = dtpData.Value;
                instruktorUprawnienie.WydanePrzez = tbWydanePrzez.Text;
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

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            if (ZapiszUprawnienieInstruktora())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmInstruktorUprawnienie_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        /// <summary>
        /// Enter in the last field saves through the same path as the Save button.
        /// </summary>
        private void tbWydanePrzez_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbZapisz.PerformClick();
            }
        }
    }
}
