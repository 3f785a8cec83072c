/*
 * Edits one client in a dialog. The constructor takes the Klient, reloads it from the database
 * unless its KliId is 0, and hands a copy to the ucKlient control. Saving copies the control's
 * result back into the held object and writes it to the database, and the form closes with OK only
 * if that succeeds. Notify keeps the form in step when the same client changes elsewhere.
 */
using System;
using System.Windows.Forms;
using DRANEREL;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmKlient : BaseForm
    {
        /// <summary>
        /// The object being edited. The control only ever gets copies of it, so it changes only on
        /// save or through Notify.
        /// </summary>
        private Klient klient;

        public frmKlient(Klient klient)
        {
            InitializeComponent();
            // Called after InitializeComponent, once the controls exist, and before the client is
            // shown.
            InitializeUserInputObserver();
            this.klient = klient;
            WyswietlKlienta();
        }

        private void WyswietlKlienta()
        {

            // KliId 0 marks a client not yet stored, so there is nothing to reload and the title
            // says it is new.
            if (klient.KliId == 0)
                Text = "Nowy klient";
            else
                klient.UpdateFromDB();

            // Shows a copy, so edits in the control leave the held client untouched until
            // ZapiszKlienta assigns them.
            ucKlient.WyswietlKlienta(klient.GetCopy());

            RefreshControlsState();
        }

        private bool ZapiszKlienta()
        {
            try
            {
                klient.Assign(ucKlient.ZapiszKlienta());
                klient.SaveToDB();
                return true;
            }
            catch (Exception ex)
            {
                // Returning false keeps the dialog open so the input can be corrected and saved
                // again.
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is Klient)
            {
                Klient klientZalezny = (Klient)notification.Obj;
                // Only notifications for the client shown here matter. Added and Modified both
                // overwrite the held object and redisplay it, which also reloads it from the
                // database when its KliId is not 0.
                if (klientZalezny.KliId == klient.KliId)
                {
                    switch (notification.NotificationType)
                    {
                        case NotificationType.Added:
                            klient.Assign(klientZalezny);
                            WyswietlKlienta();
                            break;
                        case NotificationType.Modified:
                            klient.Assign(klientZalezny);
                            WyswietlKlienta();
                            break;
                        case NotificationType.Deleted:
                            NotifyCloseWithMessage();
                            break;
                    }
                }
            }
        }

        private void RefreshControlsState()
        {
        }


        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            if (ZapiszKlienta())
            {
                DialogResult = DialogResult.OK;
                Close();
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

        private void frmKlient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever DataChangedQuestion returns true. Both toolbar buttons
            // are passed to it.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

    }
}
