/*
 * Shows one instructor's payments and payouts, with the date their dues are paid up to and the
 * amount overdue. The constructor loads the instructor's current state from the database and fills
 * the header and list. Afterwards, Notify keeps the view current: payment notifications for this
 * instructor update single rows, and an instructor Modified notification reloads the dues. The add
 * and modify buttons open child windows on copies of the data. Delete removes the payment, reloads
 * the instructor and broadcasts a Modified notification.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    /// <summary>
    /// Składki (wpłaty i wypłaty) instruktora
    /// </summary>
    public partial class frmWplatyInstruktora : DRANEREL.Infrastructure.BaseForm
    {
        /// <summary>
        /// Other windows get copies from GetCopy, but this object is refreshed in place by
        /// UpdateFromDB.
        /// </summary>
        private Instruktor instruktor;

        public frmWplatyInstruktora(Instruktor instruktor)
        {
            InitializeComponent();
            this.instruktor = instruktor;

            // This runs after InitializeComponent because it fills lvWplaty and sets the status
            // labels.
            WyswietlWplaty();
        }

        private void WyswietlWplaty()
        {
            // The reload comes before the header is written so that SkladkiDo and the overdue text
            // match the database.
            instruktor.UpdateFromDB();
            WyswietlStanSkladek();
            // The list is rebuilt from scratch, so it is cleared first to avoid duplicate rows.
            lvWplaty.Items.Clear();
            foreach (WplataInstruktora w in Controller.Instance.Adapter.PobierzListeWplatInstruktora(instruktor.GetCopy()))
                lvWplaty.AddItem(w, BusinessDisplayContext.Default);

            // Nothing is selected after the rebuild, so this disables the buttons that need a
            // selected row.
            this.RefreshControlsState();
        }

        private void WyswietlStanSkladek()
        {
            this.Text = "Składki " + instruktor.ToString();
            tslSkladkiDo.Text = "Składki opłacone do: " + instruktor.SkladkiDo.ToString("dd-MM-yyyy");
            tslSkladkiZalegle.Text = "zaległe: " + instruktor.SkladkiZalegleStr;
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            if (notification.Obj is WplataInstruktora)
            {
                WplataInstruktora w = (WplataInstruktora)notification.Obj;
                // Payment notifications for other instructors are ignored.
                if (w.InstId == instruktor.InstId)
                {
                    lvWplaty.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                }
            }
            else if (notification.Obj is Instruktor)
            {
                Instruktor i = (Instruktor)notification.Obj;
                // Only Modified notifications for this instructor trigger a reload, and other
                // notification types are ignored.
                if (i.InstId == instruktor.InstId && notification.NotificationType == NotificationType.Modified)
                {
                    instruktor.UpdateFromDB(); // zaległe składki wylicza baza
                    WyswietlStanSkladek();
                }
            }
        }

        private void RefreshControlsState()
        {
            // These buttons act on the first selected row, so they are enabled only while a row is
            // selected.
            btnModyfikuj.Enabled = btnKP.Enabled = btnKW.Enabled = btnUsun.Enabled = lvWplaty.SelectedItems.Count > 0;
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lvWplaty_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.RefreshControlsState();
        }

        private void btnDodajWplate_Click(object sender, EventArgs e)
        {
            WplataInstruktora w = new WplataInstruktora();
            w.Instruktor = instruktor.GetCopy();
            OpenChildWindow(new frmWplataInstruktora(w));
        }

        private void btnDodajWyplate_Click(object sender, EventArgs e)
        {
            WplataInstruktora w = new WplataInstruktora();
            w.Instruktor = instruktor.GetCopy();
            OpenChildWindow(new frmWyplataInstruktora(w));
        }

        private void btnModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                WplataInstruktora w = ((WplataInstruktora)lvWplaty.SelectedItems[0].Tag).GetCopy();
                w.Instruktor = instruktor.GetCopy();

                // The sign of Kwota picks the editor: a positive amount opens the payment form,
                // and zero or a negative amount opens the payout form. For example, Kwota -50
                // opens frmWyplataInstruktora.
                if (w.Kwota > 0)
                    OpenChildWindow(new frmWplataInstruktora(w));
                else
                    OpenChildWindow(new frmWyplataInstruktora(w));
            }
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
                if (MessageBox.Show("Usunąć tę wpłatę?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    WplataInstruktora w = (WplataInstruktora)lvWplaty.SelectedItems[0].Tag;
                    w.DeleteFromDB();
                    // The instructor is reloaded because the database computes the overdue dues.
                    // The notification then lets open views show the new totals.
                    instruktor.UpdateFromDB();
                    Controller.Instance.Notifier.Notify(new Notification(instruktor.GetCopy(), NotificationType.Modified));
                }
        }

        private void btnKP_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                WplataInstruktora w = (WplataInstruktora)lvWplaty.SelectedItems[0].Tag;
                // A KwId or KpId above zero means a cash document is already attached, so only a
                // warning is shown.
                if (w.KwId > 0 || w.KpId > 0)
                {
                    MessageBox.Show("Operacja ma już określone KP lub KW.", "Wpłata/Wypłata instruktora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The KP form gets a copy, so it does not change the object held in the list row.
                OpenChildWindow(new frmKp(new Kp(), null, false, w.GetCopy()));
            }
        }

        private void btnKW_Click(object sender, EventArgs e)
        {
            if (lvWplaty.SelectedItems.Count > 0)
            {
                WplataInstruktora w = (WplataInstruktora)lvWplaty.SelectedItems[0].Tag;
                if (w.KwId > 0 || w.KpId > 0)
                {
                    MessageBox.Show("Operacja ma już określone KP lub KW.", "Wpłata/Wypłata instruktora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                OpenChildWindow(new frmKw(new Kw(), null, w.GetCopy()));
            }
        }

        private void frmWplatyInstruktora_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert acts as the add-payment button, and payouts have no shortcut key.
            if (e.KeyCode == Keys.Insert)
            {
                this.btnDodajWplate.PerformClick();
            }
        }
    }
}
