/*
 * Edits one inventory account, its number and description, in a small dialog. An id of 0 means a
 * new account. Otherwise the account is reloaded from the database before its fields are shown.
 * Saving copies the fields back and calls SaveToDB. Notifications about the same account id
 * refresh the form, or close it when that account is deleted elsewhere.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaKonto : BaseForm
    {
        InwentaryzacjaKonto inwentaryzacjaKonto;
        
        public frmInwentaryzacjaKonto(InwentaryzacjaKonto inwentaryzacjaKonto)
        {
            InitializeComponent();
            // Called after InitializeComponent so the controls exist, and before Wyswietl fills
            // them with data.
            InitializeUserInputObserver();
            this.inwentaryzacjaKonto = inwentaryzacjaKonto;
            Wyswietl();
        }

        private void Wyswietl()
        {
            // Only an id of exactly 0 counts as new. Any other value, negative ones included,
            // takes the reload branch.
            if (inwentaryzacjaKonto.InkoId == 0)
            {
                this.Text = "Nowe konto inwentarzowe";
            }
            else
            {
                // Reloads from the database first, so the title and fields show the stored values
                // rather than whatever the caller passed in.
                inwentaryzacjaKonto.UpdateFromDB();
                this.Text = inwentaryzacjaKonto.ToString() + " - modyfikacja";
                mtbNumer.Text = inwentaryzacjaKonto.Numer;
                tbOpis.Text = inwentaryzacjaKonto.Opis;
            }
            RefreshControlsState();
        }

        private bool Zapisz()
        {
            try
            {
                // The masked box text is stored as displayed. A save error is shown in a message
                // box, and false keeps the form open.
                inwentaryzacjaKonto.Numer = mtbNumer.Text;
                inwentaryzacjaKonto.Opis = tbOpis.Text;
                inwentaryzacjaKonto.SaveToDB();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is InwentaryzacjaKonto)
            {
                InwentaryzacjaKonto inwentaryzacjaKontoNotification = (InwentaryzacjaKonto)notification.Obj;
                // Only notifications for the account with the same InkoId as the one being edited
                // are handled.
                if (inwentaryzacjaKontoNotification != null && 
                    inwentaryzacjaKontoNotification.InkoId == inwentaryzacjaKonto.InkoId)
                {
                    // Added and Modified are handled the same way: the notified data is copied in
                    // and the form is redrawn.
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        inwentaryzacjaKonto.Assign(inwentaryzacjaKontoNotification);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        inwentaryzacjaKonto.Assign(inwentaryzacjaKontoNotification);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        // The edited account no longer exists, so the form is closed with a
                        // message instead of being refreshed.
                        NotifyCloseWithMessage();
                    }
                }
            }
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (Zapisz())
            {
                Close();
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

        private void frmInwentryzacjaKonto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when DataChangedQuestion returns true, which is how the form
            // stays open with unsaved changes.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void tbOpis_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the description box triggers the save button as if it were
            // clicked.
            if (e.KeyCode == Keys.Enter)
                tsbZapisz.PerformClick();
        }
    }
}
