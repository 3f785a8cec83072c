/*
 * Shows Kw records in a ListView, filtered by search text and an issue-date range, and lets the
 * user create, edit, delete, print or preview the selected one. WyswietlListeKw rebuilds the whole
 * list from the adapter, while Notify patches single rows when a Kw changes elsewhere, such as in
 * child frmKw windows. RefreshControlsState must follow every change to the rows or the selection,
 * because it enables the item actions and updates the count label. When opened for selection, the
 * form returns the chosen record through WybraneKw and an OK dialog result.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmListaKw : BaseForm
    {
        /// <summary>
        /// Replaced by each search; the rows are built from these objects.
        /// </summary>
        private List<Kw> listaKw = new List<Kw>();
        /// <summary>
        /// Set once by the constructor; when true the form acts as a picker.
        /// </summary>
        private bool doWyboru;
        /// <summary>
        /// Tracks the first selected row and is null when nothing is selected; a caller reads it
        /// after an OK result.
        /// </summary>
        public Kw WybraneKw { get; set; }
        #region Konstruktor

        public frmListaKw(bool doWyboru)
        {
            InitializeComponent();
            this.doWyboru = doWyboru;
            // Switching to select mode here makes a double-click on a row press the select button.
            ustawDoWyboru();
            // The default filter covers the whole current year, for example 1 January to 31
            // December of that year.
            dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
            WyswietlListeKw();
            this.tbSzukaj.Select();
        }

        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                lvKw.DefaultDoubleClickButton = tsAkcje.SelectButton;                
            }
        }
        #endregion

        #region Miejsca wywolania

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeKw();
        }
        #endregion

        #region Metody
        
        /// <summary>
        /// Wyswietla liste Kw w formie ListView
        /// </summary>
        private void WyswietlListeKw()
        {
            lvKw.Items.Clear();

            // Reloads from the adapter using the formatted search text and the two picker dates
            // passed through DayStart and DayEnd.
            listaKw = Controller.Instance.Adapter.PobierzListeKw(Utils.FormatFilter(tbSzukaj.Text), Utils.DayStart(dtpDataWystOd.Value), Utils.DayEnd(dtpDataWystDo.Value));
            ListViewItem lvi;

            foreach (Kw k in listaKw)
            {
                lvi = new ListViewItem();
                // The handlers cast each row's Tag back to Kw, so the cast fails unless the row
                // setup stores the object there.
                k.ToListViewItem(lvi, BusinessDisplayContext.Default);
                lvKw.Items.Add(lvi);
            }
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // Printing, preview, edit, delete and select are enabled only while a row is selected.
            tsAkcje.SelectButtonEnabled = tsbDrukuj.Enabled = tsbPodgladWydruku.Enabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = tsAkcje.SelectButtonEnabled = (lvKw.SelectedItems.Count > 0);
            tslPobrano.Text = "Pobrano: " + lvKw.Items.Count;
        }
        #endregion

        #region Metody przesłaniane
        
        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            if (notification.Obj is Kw)
            {
                // The affected row is updated according to the notification type, so changes show
                // without running a new query.
                lvKw.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }
        #endregion

        #region Obsługa zdarzeń

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation and acts only on the first selected row.
            if (lvKw.SelectedItems.Count > 0 && MessageBox.Show("Usunąć to KW?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                try
                {
                    Kw k = (Kw)lvKw.SelectedItems[0].Tag;
                    k.DeleteFromDB();
                }
                catch (Exception ex)
                {
                    // On failure the error text is shown and the list is left as it was.
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void tsbNoweKw_Click(object sender, EventArgs e)
        {
            frmKw newForm = new frmKw(new Kw(), null, null);
            OpenChildWindow(newForm);
        }


        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvKw.SelectedItems.Count > 0)
            {
                Kw k = (Kw)lvKw.SelectedItems[0].Tag;
                frmKw newForm = new frmKw(k, null, null);
                OpenChildWindow(newForm);
            }
        }

        private void lvKw_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (lvKw.SelectedItems.Count == 0)
                WybraneKw = null;
            else
                WybraneKw = (Kw)lvKw.SelectedItems[0].Tag;
            RefreshControlsState();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search and Down moves into the list, so the search box can drive the
            // form from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSzukaj.PerformClick();
            }
            if (e.KeyCode == Keys.Down)
            {
                lvKw.SelectFirstItem();
            }
        }

        private void tsbDrukuj_Click(object sender, EventArgs e)
        {
            if (lvKw.SelectedItems.Count > 0)
            {
                Kw k = (Kw)lvKw.SelectedItems[0].Tag;
                // This and the preview handler differ only in this flag: false here, true for
                // preview.
                Wydruki.Kw(k, false);
            }
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, after which the caller reads WybraneKw.
            this.DialogResult = DialogResult.OK;
        }

        private void frmListaKw_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 resets the text and dates to their defaults and searches again, and Insert opens
            // a new record.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
                btnSzukaj.PerformClick();
            }
            if (e.KeyCode == Keys.Insert)
            {
                tsbNoweKw.PerformClick();
            }
        }

        private void tsbPodgladWydruku_Click(object sender, EventArgs e)
        {
            if (lvKw.SelectedItems.Count > 0)
            {
                Kw k = (Kw)lvKw.SelectedItems[0].Tag;
                Wydruki.Kw(k, true);
            }
        }
        #endregion
    }
}
