/*
 * Lists the VAT rates that match the search text and lets the user add, modify or delete one. Rows
 * are rebuilt from the adapter on each search, while Notify updates single rows when Vat objects
 * change elsewhere. The delete, new and modify handlers never change the rows themselves; new and
 * modify open frmVat as a child window. RefreshControlsState runs after each change to the rows or
 * the selection, keeping the buttons and the count label in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRANEREL;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmListaVat : BaseForm
    {
        
        /// <summary>
        /// Holds the list from the last fetch; each search replaces it.
        /// </summary>
        private List<Vat> listaVat = new List<Vat>();

        public frmListaVat()
        {
            InitializeComponent();
            WyswietlListeVat();
            // Focus starts in the search box, so the user can type and press Enter straight away.
            tbSzukaj.Select();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeVat();
        }

        private void WyswietlListeVat()
        {
            // Old rows are cleared first, so each search shows only the new result.
            lvVat.Items.Clear();
            listaVat = Controller.Instance.Adapter.PobierzListeVat(Utils.FormatFilter(tbSzukaj.Text));
            foreach (Vat vat in listaVat)
            {
                ListViewItem item = new ListViewItem();
                vat.ToListViewItem(item, BusinessDisplayContext.Default);
                lvVat.Items.Add(item);
            }

            RefreshControlsState();
        }



        #region Program logic

        private void RefreshControlsState()
        {
            // Selecting, modifying and deleting all need a selected row, and MultiSelect is off.
            // For example, 4 rows with none selected disable all three buttons and show "Pobrano:
            // 4".
            tsAkcje.SelectButtonEnabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = lvVat.SelectedItems.Count > 0;
            tslPobrano.Text = "Pobrano: " + lvVat.Items.Count;
        }

        #endregion


        #region Event's actions

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvVat.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć tę stawkę VAT?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    == DialogResult.Yes)
                {
                    try
                    {
                        // Relies on each row's Tag holding its Vat object. The row is not removed
                        // here.
                        Vat vat = (Vat)lvVat.SelectedItems[0].Tag;
                        vat.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

        }
        private void tsbNowyVat_Click(object sender, EventArgs e)
        {
            // A fresh Vat is passed so frmVat opens for entering a new rate.
            frmVat frmVat = new frmVat(new Vat());
            OpenChildWindow(frmVat);
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is Vat)
            {
                // The list view gets the object, the change type and the display context. The
                // count and buttons are refreshed afterwards.
                lvVat.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        #endregion


        private void tsbModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvVat.SelectedItems.Count > 0)
            {
                // The list's own Vat object is passed to frmVat, not a copy.
                Vat vat = (Vat) lvVat.SelectedItems[0].Tag;
                frmVat frmVat = new frmVat(vat);
                OpenChildWindow(frmVat);
            }
        }

        private void lvVat_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the Szukaj button.
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
        }

        private void frmListaVat_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F5 reaches the form from any focused control. The box is
            // cleared first, so the reload runs with empty filter text.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
        }

    }
}
