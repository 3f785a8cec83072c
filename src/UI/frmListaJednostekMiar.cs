/*
 * Shows units of measure in a filterable ListView and lets the user add, edit or delete them. Each
 * reload goes through WyswietlListeJednostekMiar, which fetches the filtered list from the shared
 * adapter, rebuilds the rows and then refreshes button states and the count label. Add and edit
 * open a child editor window. Notify updates only the affected row rather than reloading
 * everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmListaJednostekMiar : BaseForm
    {
        /// <summary>
        /// Replaced on each reload with the adapter's latest result; the rows are built from it.
        /// </summary>
        List<JednostkaMiary> listaJednostekMiar = new List<JednostkaMiary>();

        public frmListaJednostekMiar()
        {
            this.InitializeComponent();
            base.InitializeUserInputObserver();
            // The list is loaded before the search box gets focus, so the form opens already
            // filled.
            WyswietlListeJednostekMiar();
            tbSzukaj.Select();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeJednostekMiar();
        }

        void WyswietlListeJednostekMiar()
        {
            // Clearing first makes each reload replace the rows instead of appending to them.
            lvJednostkiMiary.Items.Clear();

            listaJednostekMiar = Controller.Instance.Adapter.PobierzListeJednostekMiar(
                                    Utils.FormatFilter(tbSzukaj.Text));

            foreach (JednostkaMiary jm in listaJednostekMiar) {
                ListViewItem item = new ListViewItem();
                jm.ToListViewItem(item, BusinessDisplayContext.Default);
                lvJednostkiMiary.Items.Add(item);
            }

            // Clearing the rows also drops the selection, so after a reload the edit, delete and
            // select buttons start disabled.
            RefreshControlsState();
        }

        void RefreshControlsState()
        {
            // One selection test drives all three buttons. With nothing selected, all three become
            // false.
            tsAkcje.SelectButtonEnabled = tsbModyfikuj.Enabled = tsbUsun.Enabled =
                lvJednostkiMiary.SelectedItems.Count > 0;

            tslPobrano.Text = "Pobrano: " + lvJednostkiMiary.Items.Count;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected row is deleted. Errors from DeleteFromDB are shown in a
            // message box and not rethrown. This handler does not remove the row from the ListView
            // itself.
            if (lvJednostkiMiary.SelectedItems.Count > 0 &&
                MessageBox.Show("Usunąć tę jednostkę miary?", "Usuwanie", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                try {
                    JednostkaMiary jm = (JednostkaMiary)lvJednostkiMiary.SelectedItems[0].Tag;
                    jm.DeleteFromDB();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }

        private void tsbNowaJednostkaMiary_Click(object sender, EventArgs e)
        {
            // New units use the same editor as modification, given a fresh JednostkaMiary.
            frmJednostkaMiary frmEditJednostkaMiary = new frmJednostkaMiary(new JednostkaMiary());
            this.OpenChildWindow(frmEditJednostkaMiary);
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            // Notifications about other object types get only the base handling.
            JednostkaMiary jm = notification.Obj as JednostkaMiary;
            if (jm != null) {
                lvJednostkiMiary.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        private void tsbModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvJednostkiMiary.SelectedItems.Count > 0) {
                JednostkaMiary jm = (JednostkaMiary)lvJednostkiMiary.SelectedItems[0].Tag;
                frmJednostkaMiary frmEditJednostkaMiary = new frmJednostkaMiary(jm);
                this.OpenChildWindow(frmEditJednostkaMiary);
            }
        }

        private void lvJednostkiMiar_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                // Enter runs the search through the button's click, the same path as clicking it.
                btnSzukaj.PerformClick();
            }

            if (e.KeyCode == Keys.Down) {
                lvJednostkiMiary.SelectFirstItem();
                return;
            }
        }

        private void frmListaJednostekMiar_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 clears the filter and reloads, so the list shows an unfiltered result.
            if (e.KeyCode == Keys.F5) {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Insert) {
                tsbNowaJednostkaMiary.PerformClick();
                return;
            }
        }
    }
}
