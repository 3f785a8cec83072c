/*
 * Lists the stock symbols of one inventory account and lets the user add, edit, delete and open
 * the record card of a symbol, or pick one when the form is opened for selection. WyswietlListe
 * reloads rows from the adapter using the search box as a filter, and every reload or selection
 * change ends in RefreshControlsState so the buttons follow the selection. After that, changes
 * reach the list through Notify rather than reloads. In selection mode the chosen symbol is left
 * in WybranaInwentaryzacjaSymbol and the form returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.UI.Controls;
using DRANEREL.Infrastructure;
using DRANEREL.Properties;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaSymbolLista : BaseForm
    {
        private InwentaryzacjaKonto inwentaryzacjaKonto;
        private List<InwentaryzacjaSymbol> inwentaryzacjaSymbolLista = new List<InwentaryzacjaSymbol>();
        private bool doWyboru;

        /// <summary>
        /// Set on every selection change; null when no row is selected.
        /// </summary>
        public InwentaryzacjaSymbol WybranaInwentaryzacjaSymbol { get; set; }
        
        public frmInwentaryzacjaSymbolLista(InwentaryzacjaKonto inwentaryzacjaKonto, bool doWyboru)
        {
            InitializeComponent();

            this.inwentaryzacjaKonto = inwentaryzacjaKonto;
            Text = "Symbole inwentarzowe dla konta " + inwentaryzacjaKonto;
            this.doWyboru = doWyboru;

            // Runs before the first load so selection mode and the double-click target are already
            // in place when rows appear.
            ustawDoWyboru();
            WyswietlListe();

            tbSzukaj.Select();
        }

        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                // Replaces the designer's double-click target (Modify), so double-clicking a row
                // picks it instead of opening the editor.
                lvInwentaryzacjaSymbol.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }
        
        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListe();
        }

        private void WyswietlListe()
        {
            lvInwentaryzacjaSymbol.Items.Clear();

            // The account is passed as a copy, and the search text goes through Utils.FormatFilter
            // before it reaches the query.
            inwentaryzacjaSymbolLista=Controller.Instance.Adapter.InwentaryzacjaSymbolLista(inwentaryzacjaKonto.GetCopy(), Utils.FormatFilter(tbSzukaj.Text));

            ListViewItem item;
            foreach (InwentaryzacjaSymbol p in inwentaryzacjaSymbolLista)
            {
                item = new ListViewItem();
                p.ToListViewItem(item, BusinessDisplayContext.Default); 
                lvInwentaryzacjaSymbol.Items.Add(item);
            }

            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // All four row actions need a selected row, so they share one condition; with an empty
            // list they are all disabled.
            tsAkcje.SelectButtonEnabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = tsbKartotekaSymbolu.Enabled= (lvInwentaryzacjaSymbol.SelectedItems.Count > 0);
            tslPobrano.Text = "Pobrano: " + lvInwentaryzacjaSymbol.Items.Count;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when a row is selected; answering No does nothing.
            if (lvInwentaryzacjaSymbol.SelectedItems.Count > 0 &&
                MessageBox.Show("Usunąć ten symbol inwentarzowy?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    InwentaryzacjaSymbol p = (InwentaryzacjaSymbol)lvInwentaryzacjaSymbol.SelectedItems[0].Tag;
                    // The row is not removed here; the list changes only through Notify or a
                    // reload.
                    p.DeleteFromDB();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        private void tsbNowy_Click(object sender, EventArgs e)
        {
            InwentaryzacjaSymbol p=new InwentaryzacjaSymbol();
            // Ties the new symbol to this form's account before the editor opens.
            p.InwentaryzacjaKonto.Assign(inwentaryzacjaKonto);
            frmInwentaryzacjaSymbol f = new frmInwentaryzacjaSymbol(p);
            OpenChildWindow(f);
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is InwentaryzacjaSymbol)
            {
                lvInwentaryzacjaSymbol.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }

            // A change to an operation can alter a symbol's stock and value, so the symbol is
            // reloaded from the database and reported as Modified to refresh its row.
            if (notification.Obj is InwentaryzacjaOperacja)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacja = (InwentaryzacjaOperacja)notification.Obj;
                // Only operations whose symbol belongs to the account shown here are handled;
                // others are ignored.
                if (inwentaryzacjaOperacja.InwentaryzacjaSymbol.InkoId == inwentaryzacjaKonto.InkoId)
                {
                    InwentaryzacjaSymbol inwentaryzacjaSymbol = inwentaryzacjaOperacja.InwentaryzacjaSymbol.GetCopy();
                    inwentaryzacjaSymbol.UpdateFromDB();
                    lvInwentaryzacjaSymbol.NotifyItem(inwentaryzacjaSymbol, NotificationType.Modified, BusinessDisplayContext.Default);
                }
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaSymbol.SelectedItems.Count > 0)
            {
                InwentaryzacjaSymbol p = (InwentaryzacjaSymbol)lvInwentaryzacjaSymbol.SelectedItems[0].Tag;
                // The editor gets the row's own object, whereas the record card below gets a copy.
                frmInwentaryzacjaSymbol f = new frmInwentaryzacjaSymbol(p);
                OpenChildWindow(f);
            }
        }

        private void lvInwentaryzacjaSymbol_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();

            if (lvInwentaryzacjaSymbol.SelectedItems.Count == 0)
            {
                WybranaInwentaryzacjaSymbol = null;
                return;
            }

            WybranaInwentaryzacjaSymbol = (InwentaryzacjaSymbol)lvInwentaryzacjaSymbol.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same search as the button.
                btnSzukaj.PerformClick();
            }

            if (e.KeyCode == Keys.Down)
            {
                // Down arrow moves focus from the search box into the list.
                lvInwentaryzacjaSymbol.SelectFirstItem();
            }
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // Closes the form as OK; the caller reads WybranaInwentaryzacjaSymbol.
            this.DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void frmInwentaryzacjaSymbolLista_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form from any control because KeyPreview is set; F5 clears the
            // filter and reloads the full list.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = String.Empty;
                btnSzukaj.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                tsbNowe.PerformClick();
            }
        }

        private void tsbKartotekaSymbolu_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaSymbol.SelectedItems.Count > 0)
            {
                InwentaryzacjaSymbol p = (InwentaryzacjaSymbol)lvInwentaryzacjaSymbol.SelectedItems[0].Tag;

                // The record card works on a copy, so it does not touch the object held by the
                // row.
                frmInwentaryzacjaSymbolKartoteka f = new frmInwentaryzacjaSymbolKartoteka(p.GetCopy());
                OpenChildWindow(f);
            }
        }
    }
}
