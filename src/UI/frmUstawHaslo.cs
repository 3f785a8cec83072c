/*
 * A dialog where the user types a new password twice; on save it passes Utils.MD5Encode of that
 * password to the Uzytkownik given to the constructor. Saving runs from the Zapisz button or from
 * Enter in the confirmation box. A mismatch or a failure shows a warning and keeps the dialog
 * open.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmUstawHaslo : BaseForm
    {
        #region Zmienne składowe

        private Uzytkownik uzytkownik;

        #endregion

        #region Konstruktor

        public frmUstawHaslo(Uzytkownik uzytkownik)
        {
            InitializeComponent();

            this.uzytkownik = uzytkownik;
        }

        #endregion
        #region Event handlers i metody pomocnicze

        /// <summary>
        /// Returns true only when both boxes match and UstawHaslo returns normally. A mismatch is
        /// thrown so it reaches the same warning box as errors from UstawHaslo. Two empty boxes
        /// count as matching.
        /// </summary>
        private bool UstawHaslo()
        {
            try
            {
                if (tbHaslo.Text != tbPotwierdzenieHasla.Text)
                    throw new Exception("Hasło i potwierdzenie nie są identyczne.");
                uzytkownik.UstawHaslo(Utils.MD5Encode(tbHaslo.Text));
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        #endregion

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            if (UstawHaslo())
            {
                this.Close();
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter in the confirmation box acts as a click on Zapisz and runs the same checks.
        /// </summary>
        private void tbPotwierdzenieHasla_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbZapisz.PerformClick();
            }
        }
    }
}
