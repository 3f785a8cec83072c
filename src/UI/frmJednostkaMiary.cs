/*
 * Edits one JednostkaMiary object in a dialog. The constructor stores the object and fills the
 * form. Saving copies the two text boxes back into the object and persists it. Notify keeps the
 * form in step when the same record is added, modified or deleted elsewhere. A JemiId of 0 marks
 * an object that has not yet been stored. Whether a close goes ahead is decided by the base class
 * check, which receives the Save and Cancel buttons.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public partial class frmJednostkaMiary : BaseForm
    {
        public frmJednostkaMiary(JednostkaMiary jednostkaMiary)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            // The object must be assigned before WyswietlJednostkeMiary runs, because that method
            // reads its JemiId and fields.
            this.jednostkaMiary = jednostkaMiary;
            WyswietlJednostkeMiary();
        }

        private void WyswietlJednostkeMiary()
        {
            // JemiId 0 is treated as a new record, so nothing is reloaded and the text boxes stay
            // as the designer left them. Any other id reloads the object from the database first,
            // so the form shows the stored values rather than the ones the caller passed.
            if (jednostkaMiary.JemiId == 0)
                this.Text = "Nowa jednostka miary";
            else
            {
                jednostkaMiary.UpdateFromDB();

                this.Text = jednostkaMiary.ToString() + " - modyfikacja";
                
                tbSkrot.Text = jednostkaMiary.Skrot;
                tbNazwa.Text = jednostkaMiary.Nazwa;
            }
            RefreshControlsState();
        }

        /// <summary>
        /// The text is copied into the object before SaveToDB. If saving throws, the object still
        /// holds the edited values, the message is shown and false keeps the form open.
        /// </summary>
        private bool ZapiszJednostkeMiary()
        {
            try
            {
                jednostkaMiary.Skrot = tbSkrot.Text;
                jednostkaMiary.Nazwa = tbNazwa.Text;
                
                jednostkaMiary.SaveToDB();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            // Only a JednostkaMiary with the same JemiId matters here. Added and Modified both
            // copy the incoming values into the local object and redisplay it, which also reloads
            // from the database when the id is non-zero. Deleted calls NotifyCloseWithMessage.
            if (notification.Obj is JednostkaMiary)
            {
                JednostkaMiary jnow = (JednostkaMiary)notification.Obj;
                if (jnow.JemiId == this.jednostkaMiary.JemiId)
                {
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        this.jednostkaMiary.Assign(jnow);
                        WyswietlJednostkeMiary();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        this.jednostkaMiary.Assign(jnow);
                        WyswietlJednostkeMiary();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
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
            // DialogResult is set to OK before saving. If saving fails, the form stays open. If it
            // succeeds, Close raises FormClosing, where the base class check may still cancel the
            // close.
            this.DialogResult = DialogResult.OK;
            if (ZapiszJednostkeMiary())
                this.Close();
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

        private void frmJednostkaMiary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting e.Cancel to the result of DataChangedQuestion lets that check keep the form
            // open.
            e.Cancel = this.DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
    }
}
