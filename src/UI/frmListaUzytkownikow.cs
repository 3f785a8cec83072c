/*
 * Shows a searchable list of Uzytkownik records and deletes the selected one after confirmation.
 * It also opens child forms to create a user, modify the selected one or set its password. The
 * list is filled by querying the adapter with the formatted search text. After that, Notify keeps
 * it current by handing each Uzytkownik change to the list view instead of reloading.
 * RefreshControlsState ties button availability and the count label to the selection and the row
 * count. It runs after every load, every Uzytkownik notification and every selection change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public partial class frmListaUzytkownikow : BaseForm
    {
        List<Uzytkownik> listaUzytkownikow = new List<Uzytkownik>();

        public frmListaUzytkownikow()
        {
            InitializeComponent();
            WyswietlListeUzytkownikow();
            // Focus goes to the search box so a filter can be typed and run with Enter straight
            // away.
            tbSzukaj.Select();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeUzytkownikow();
        }

        private void WyswietlListeUzytkownikow()
        {
            // Old rows are cleared before the new result set is applied. The typed text goes
            // through Utils.FormatFilter before it reaches the adapter query.
            lvUzytkownicy.Items.Clear();
            lvUzytkownicy.SetBusinessObjectList(Controller.Instance.Adapter.PobierzListeUzytkownikow(Utils.FormatFilter(tbSzukaj.Text)), BusinessDisplayContext.Default);
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // One flag drives all four buttons: Select, Set password, Modify and Delete are
            // enabled only while a row is selected. MultiSelect is off, so this means exactly one
            // row. The label shows the current row count, for example "Pobrano: 12" when 12 rows
            // are listed.
            tsAkcje.SelectButtonEnabled = tsbUstawHaslo.Enabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = (lvUzytkownicy.SelectedItems.Count > 0);
            tslPobrano.Text = "Pobrano: " + lvUzytkownicy.Items.Count;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Nothing here removes the row; the list changes only through Notify or a reload. Any
            // exception from DeleteFromDB is shown as a message and the list stays as it is.
            if (lvUzytkownicy.SelectedItems.Count > 0)
                if (MessageBox.Show("Usunąć tego użytkownika?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Uzytkownik uzyt = (Uzytkownik)lvUzytkownicy.SelectedItems[0].Tag;
                        uzyt.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
        }

        private void tsbNowyUzytkownik_Click(object sender, EventArgs e)
        {
            // A fresh Uzytkownik is handed to the child form. It shows up in this list only when a
            // notification for it reaches Notify.
            frmUzytkownik child = new frmUzytkownik(new Uzytkownik());
            OpenChildWindow(child);
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is Uzytkownik)
            {
                // Only Uzytkownik notifications touch the list. The list view receives the object
                // and the notification type to update its rows, and then the buttons and the count
                // are recomputed.
                lvUzytkownicy.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvUzytkownicy.SelectedItems.Count > 0)
            {
                Uzytkownik uzyt = (Uzytkownik)lvUzytkownicy.SelectedItems[0].Tag;
                frmUzytkownik child = new frmUzytkownik(uzyt);
                OpenChildWindow(child);
            }
        }

        private void lvUzytkownicy_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search through the button, so it shares btnSzukaj_Click. Down calls
            // SelectFirstItem on the list.
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down)
                lvUzytkownicy.SelectFirstItem();
        }

        private void tsbUstawHaslo_Click(object sender, EventArgs e)
        {
            if (lvUzytkownicy.SelectedItems.Count > 0)
            {
                Uzytkownik uzyt = (Uzytkownik)lvUzytkownicy.SelectedItems[0].Tag;
                frmUstawHaslo formUstawHaslo = new frmUstawHaslo(uzyt);
                OpenChildWindow(formUstawHaslo);
            }
        }

        private void frmListaUzytkownikow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work from any control. F5 clears the search text and
            // reruns the search, and Insert acts as the new-user button.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
            if (e.KeyCode == Keys.Insert)
                tsbNowyUzytkownik.PerformClick();
        }
    }
}
