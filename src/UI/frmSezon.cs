/*
 * Edit window for one Sezon. It fills the name, notes and active box from the entity and writes
 * them back and saves when Zapisz is clicked. It also keeps itself in step with notifications
 * about the same season. The constructor builds the controls, starts the input observer and then
 * displays the season. The closing handler lets DataChangedQuestion decide whether a close is
 * stopped.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.Properties;

namespace DRANEREL.UI
{
    public partial class frmSezon : BaseForm
    {
        /// <summary>
        /// The caller's instance, not a copy. Saving and incoming notifications change it in place,
        /// so the caller sees the edits.
        /// </summary>
        private Sezon sezon;


        public frmSezon(Sezon sezon)
        {
            InitializeComponent();
            InitializeUserInputObserver();

            this.sezon = sezon;
            WyswietlSezon();
        }

        /// <summary>
        /// Metoda odpowiadajaca za wyswietlenie informacji pobranych z wlasciwosci sezon.
        /// </summary>
        private void WyswietlSezon()
        {
            // An id of 0 marks a new season: the fields stay empty and only the title changes. Any
            // other id reloads the season from the database before the controls are filled.
            if (sezon.SezoId == 0)
            {
                this.Text = "Nowy sezon";
            }
            else
            {
                sezon.UpdateFromDB();
                this.Text = sezon.ToString() + " - modyfikacja";
                this.tbNazwa.Text = sezon.Nazwa;
                this.tbNotatki.Text = sezon.Notatki;
                this.cbAktywny.Checked = sezon.Aktywny;
            }

            RefreshControlsState();
        }

        /// <summary>
        /// Metoda odpowiadajaca za zapis wlasciwosci sezon do bazy danych.
        /// </summary>
        /// <returns>true - jesli zapis sie powiodl. false - w przypadku niepowodzenia.</returns>
        private bool ZapiszSezon()
        {
            try
            {
                // The control values are copied to the entity before SaveToDB, so after a failed
                // save they remain on the in-memory object.
                this.sezon.Nazwa = this.tbNazwa.Text;
                this.sezon.Notatki = this.tbNotatki.Text;
                this.sezon.Aktywny = this.cbAktywny.Checked;

                this.sezon.SaveToDB();
                return true;
            }
            catch (Exception e)
            {
                // Errors are shown to the user and turned into false, so the Zapisz handler does
                // not call Close.
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }


        #region Override Methods

        /// <summary>
        /// Metoda wywolywana przez synchronizer. 
        /// </summary>
        /// <param name="notification"></param>
        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            if (notification.Obj is Sezon)
            {
                Sezon sez = (Sezon)notification.Obj;
                // Only notifications about the same season id are handled. The notified object is
                // a different instance, so its values are copied in with Assign.
                if (sez.SezoId == this.sezon.SezoId)
                {
                    switch (notification.NotificationType)
                    {
                        case NotificationType.Added:
                            this.sezon.Assign(sez);
                            // With a nonzero id, redisplaying reloads the season and overwrites
                            // whatever the user has typed.
                            this.WyswietlSezon();
                            break;
                        case NotificationType.Modified:
                            this.sezon.Assign(sez);
                            this.WyswietlSezon();
                            break;
                        case NotificationType.Deleted:
                            this.NotifyCloseWithMessage();
                            break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Metoda kontrolujaca view wedlug stanu encji sezon.
        /// </summary>
        private void RefreshControlsState()
        {
        }

        #region Action Buttons Methods

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Close is called only when ZapiszSezon returns true.
            if (ZapiszSezon())
            {
                this.Close();
            }
        }
        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void frmSezon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting e.Cancel to the answer keeps the form open whenever DataChangedQuestion
            // returns true.
            e.Cancel = this.DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
    }
}
