/*
 * Searchable list of clients that works either as an ordinary window or, when built with doWyboru
 * true, as a picker. In picker mode the caller reads WybranyKlient after DialogResult.OK. Each
 * search replaces the whole list with the adapter's result for the formatted search text. Changes
 * made elsewhere arrive through Notify and update single rows. RefreshControlsState keeps the
 * action buttons and the count label in step after each of these changes.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmListaKlientow : BaseForm
    {
        public Klient WybranyKlient { get; set; }

        /// <summary>
        /// Set once in the constructor. When false, the toolbar stays in its normal mode and no
        /// select button is assigned to double-click here.
        /// </summary>
        private bool doWyboru;

        public frmListaKlientow(bool doWyboru)
        {
            InitializeComponent();
            this.doWyboru = doWyboru;
            ustawDoWyboru();
            WyswietlListeKlientow();
            tbSzukaj.Select();
        }

        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                lvKlienci.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeKlientow();
        }

        private void WyswietlListeKlientow()
        {
            lvKlienci.Items.Clear();
            // Rows are cleared before loading, so the list shows only the latest search result.
            // The search box text goes through Utils.FormatFilter before reaching the adapter.
            lvKlienci.SetBusinessObjectList(Controller.Instance.Adapter.PobierzListeKlientow(Utils.FormatFilter(tbSzukaj.Text)), BusinessDisplayContext.Default);
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // Modify, delete and select are enabled only while at least one row is selected. The
            // label counts all loaded rows, not just the selected ones.
            tsAkcje.SelectButtonEnabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = lvKlienci.SelectedItems.Count > 0;
            tslPobrano.Text = "Pobrano: " + lvKlienci.Items.Count;
        }

        // Okno klienta: obok listy w oknie głównym, a z listy otwartej do wyboru (modalnej) - modalnie, jak w KP/KW
        private void OtworzKlienta(Klient klient)
        {
            frmKlient frm = new frmKlient(klient);
            if (Modal)
            {
                frm.ShowDialog();
                frm.Dispose();
            }
            else
                OpenChildWindow(frm);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted. This handler does not remove the row from
            // the list itself.
            if (lvKlienci.SelectedItems.Count > 0)
                if (MessageBox.Show("Usunąć tego klienta?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Klient klient = (Klient)lvKlienci.SelectedItems[0].Tag;
                        klient.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
        }

        private void tsbNowyKlient_Click(object sender, EventArgs e)
        {
            OtworzKlienta(new Klient());
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            // Notifications about other object types are ignored. For a client, the matching row
            // is updated according to the notification type, and the buttons and count are
            // refreshed.
            if (notification.Obj is Klient)
            {
                lvKlienci.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        private void tsbModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvKlienci.SelectedItems.Count > 0)
                OtworzKlienta((Klient)lvKlienci.SelectedItems[0].Tag);
        }

        private void lvKlienci_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            // WybranyKlient follows the first selected row and becomes null when nothing is
            // selected; this is the value a picker's caller sees.
            if (lvKlienci.SelectedItems.Count == 0)
                WybranyKlient = null;
            else
                WybranyKlient = (Klient)lvKlienci.SelectedItems[0].Tag;
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down)
                lvKlienci.SelectFirstItem();
        }

        /// <summary>
        /// F5 clears the search box before searching, so the list reloads for an empty search text.
        /// Insert opens a blank client.
        /// </summary>
        private void frmListaKlientow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
            if (e.KeyCode == Keys.Insert)
                tsbNowyKlient.PerformClick();
        }
    }
}
