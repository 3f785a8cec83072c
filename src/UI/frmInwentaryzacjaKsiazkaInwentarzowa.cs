/*
 * Lists the inventory operations of the single account passed to the constructor and lets the user
 * filter them by symbol, place, search text and liquidated state, then add income, outgoing or
 * transfer operations, modify, delete, open a symbol card or print the book. The constructor fills
 * the two filter combos, shows the account header and loads the list. WyswietlListe fetches a
 * fresh list from Controller.Instance.Adapter whenever a search runs, whether from the button,
 * Enter, F5 or the checkbox. Selection changes go through RefreshControlsState, which enables the
 * buttons, and set WybranaInwentaryzacjaOperacja for a caller using the select button. Edits
 * happen in child windows, and their results come back through Notify, which patches the matching
 * row and re-reads the account total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using DRANEREL.UI.Controls;
using DRANEREL.Infrastructure;
using DRANEREL.Business;
using DRANEREL.UI;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaKsiazkaInwentarzowa : BaseForm
    {
        /// <summary>
        /// Wybrana operacja inwentaryzacyjna
        /// </summary>
        public InwentaryzacjaOperacja WybranaInwentaryzacjaOperacja { get; set; }

        /// <summary>
        /// Holds the result of the last WyswietlListe call and is replaced on each reload; Notify
        /// changes the list view rows, not this list.
        /// </summary>
        private List<InwentaryzacjaOperacja> inwentaryzacjaOperacjaLista = new List<InwentaryzacjaOperacja>();
        /// <summary>
        /// The account every query, new operation and incoming notification is matched against, by
        /// its InkoId in Notify and in cmbSymbol_NotifyAddCheck.
        /// </summary>
        private InwentaryzacjaKonto inwentaryzacjaKonto;

        /// <summary>
        /// The account must not be null, because its ToString is used at once for the window title.
        /// </summary>
        public frmInwentaryzacjaKsiazkaInwentarzowa(InwentaryzacjaKonto inwentaryzacjaKonto)
        {
            InitializeComponent();
            
            this.inwentaryzacjaKonto = inwentaryzacjaKonto;

            this.Text = "Książka inwentarzowa dla konta " + inwentaryzacjaKonto.ToString();

            // WyswietlListe reads both combos' SelectedItem, so they are filled first; each gets a
            // "(wszystkie)" object as its extra entry, and cmbSymbol_NotifyAddCheck keeps symbols
            // of other accounts out of the symbol combo.
            cmbSymbol.Activate(Controller.Instance.Adapter.InwentaryzacjaSymbolLista(this.inwentaryzacjaKonto.GetCopy(), "%%"),
                new InwentaryzacjaSymbol { Symbol = "(wszystkie)" });
            cmbMiejsce.Activate(Controller.Instance.Adapter.InwentaryzacjaMiejsceLista("%%"),
                new InwentaryzacjaMiejsce { Nazwa = "(wszystkie)" });

            WyswietlInformacjeOKoncie();

            WyswietlListe();

            // Focus starts in the search box, where Enter runs the search and Down moves into the
            // list.
            tbSzukaj.Select();
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListe();
        }

        private void WyswietlInformacjeOKoncie()
        {
            // N2 gives two decimals with group separators of the current culture, so a Wartosc of
            // 1234.5 shows as "1 234,50 zł" under a Polish culture.
            tbKonto.Text = inwentaryzacjaKonto.ToString() + " - " + inwentaryzacjaKonto.Wartosc.ToString("N2") + " zł";
        }
    
        private void WyswietlListe()
        {
            // Rows are rebuilt from scratch, so any selection is lost; the RefreshControlsState
            // call at the end then disables the buttons that need a selected row.
            lvInwentaryzacjaOperacja.Items.Clear();

            // Both combo selections are passed as they are, including the "(wszystkie)" entries,
            // together with the checkbox state for liquidated items.
            inwentaryzacjaOperacjaLista = Controller.Instance.Adapter.InwentaryzacjaOperacjaLista(
                    inwentaryzacjaKonto.GetCopy(),
                    (InwentaryzacjaSymbol)cmbSymbol.SelectedItem,
                    (InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem,
                    Utils.FormatFilter(tbSzukaj.Text),
                    cbPokazZlikwidowane.Checked);

            ListViewItem lvi;
            foreach (InwentaryzacjaOperacja iR in inwentaryzacjaOperacjaLista)
            {
                lvi = new ListViewItem();
                // Later handlers cast each row's Tag back to InwentaryzacjaOperacja, so every row
                // must come from ToListViewItem.
                iR.ToListViewItem(lvi, BusinessDisplayContext.Default);

                lvInwentaryzacjaOperacja.Items.Add(lvi);
            }

            // Scrolls to the last row; the count check keeps an empty result from indexing at -1.
            if (lvInwentaryzacjaOperacja.Items.Count > 0)
            {
                lvInwentaryzacjaOperacja.Items[lvInwentaryzacjaOperacja.Items.Count - 1].EnsureVisible();
            }

            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // The chained assignment gives the select, modify, delete and symbol-card buttons the
            // same value: true only while a row is selected.
            tsAkcje.SelectButtonEnabled = 
                tsbModyfikuj.Enabled = 
                tsbUsun.Enabled =
                tsbKartotekaSymbolu.Enabled = 
                lvInwentaryzacjaOperacja.SelectedItems.Count > 0;

            tslPobrano.Text = "Pobrano: " + lvInwentaryzacjaOperacja.Items.Count;

            // Outgoing and transfer are enabled only when the selected row is an income
            // (Przychodowa) operation; with no selection or a non-income row both are off.
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja iR = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                if (iR.Przychodowa)
                {
                    tsbNowaOperacjaRozchodowa.Enabled = true;
                    tsbPrzeniesienie.Enabled = true;
                }
                else
                {
                    tsbNowaOperacjaRozchodowa.Enabled = false;
                    tsbPrzeniesienie.Enabled = false;
                }
            }
            else
            {
                tsbNowaOperacjaRozchodowa.Enabled = false;
                tsbPrzeniesienie.Enabled = false;
            }
        }

        /// <summary>
        /// Nothing here removes the row from the view, which changes only through Notify or a
        /// reload; a failed delete shows the exception message and leaves the row in place.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0 &&
                MessageBox.Show("Usunąć tę operację?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    InwentaryzacjaOperacja inop = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                    inop.DeleteFromDB();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsbNowaOperacjaPrzychodowa_Click(object sender, EventArgs e)
        {
            // The new income operation is bound to this form's account through its symbol's
            // account before the edit window opens.
            InwentaryzacjaOperacja inwentaryzacjaOperacjaNowa = new InwentaryzacjaOperacja();
            inwentaryzacjaOperacjaNowa.InwentaryzacjaSymbol.InwentaryzacjaKonto.Assign(inwentaryzacjaKonto);
            frmInwentaryzacjaOperacja frmInwentaryzacjaOperacja = new frmInwentaryzacjaOperacja(inwentaryzacjaOperacjaNowa);
            this.OpenChildWindow(frmInwentaryzacjaOperacja);
        }

        /// <summary>
        /// Obsługuje komunikaty
        /// </summary>
        /// <param name="notification"></param>
        public override void Notify(Notification notification)
        {
            // Only operations whose symbol belongs to this account (same InkoId) are applied;
            // others are ignored. The account is re-read from the database so the header total
            // reflects the change.
            base.Notify(notification);

            if (notification.Obj is InwentaryzacjaOperacja)
            {
                InwentaryzacjaOperacja iR = (InwentaryzacjaOperacja)notification.Obj;
                if (iR.InwentaryzacjaSymbol.InkoId == inwentaryzacjaKonto.InkoId)
                {
                    this.lvInwentaryzacjaOperacja.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                    inwentaryzacjaKonto.UpdateFromDB();
                    WyswietlInformacjeOKoncie();
                    RefreshControlsState();
                }
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inop = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                frmInwentaryzacjaOperacja frmInwentaryzacjaOperacja = new frmInwentaryzacjaOperacja(inop);
                this.OpenChildWindow(frmInwentaryzacjaOperacja);
            }
        }

        /// <summary>
        /// RefreshControlsState runs first, then WybranaInwentaryzacjaOperacja is set to the
        /// selected row's operation, or to null when nothing is selected.
        /// </summary>
        private void lvInwentaryzacjaOperacja_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();

            if (lvInwentaryzacjaOperacja.SelectedItems.Count == 0)
            {
                WybranaInwentaryzacjaOperacja = null;
            }
            else
            {
                WybranaInwentaryzacjaOperacja = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
            }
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
                lvInwentaryzacjaOperacja.SelectFirstItem();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it, and the caller reads
            // WybranaInwentaryzacjaOperacja.
            DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys work from any control: F5 clears the search text and
        /// reloads, and Insert starts a new income operation.
        /// </summary>
        private void frmInwentaryzacjaKsiazkaInwentarzowa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
            else
                if (e.KeyCode == Keys.Insert)
                    tsbNowaOperacjaPrzychodowa.PerformClick();
        }

        private void tsbKartotekaSymbolu_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inop = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                frmInwentaryzacjaSymbolKartoteka frmInwentaryzacjaSymbolKartoteka = new frmInwentaryzacjaSymbolKartoteka(inop.InwentaryzacjaSymbol.GetCopy());
                this.OpenChildWindow(frmInwentaryzacjaSymbolKartoteka);
            }
        }

        /// <summary>
        /// The new outgoing operation links to an income through PrzychodInopId: for a selected
        /// income with InopId 42 it gets 42, and for a selected non-income row whose PrzychodInopId
        /// is 42 it also gets 42.
        /// </summary>
        private void tsbNowaOperacjaRozchodowa_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja iRWybrane = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                InwentaryzacjaOperacja iROryginalna = null;
                if (iRWybrane.Przychodowa)
                    iROryginalna = iRWybrane.GetCopy();
                else
                    iROryginalna = new InwentaryzacjaOperacja()
                    {
                        InopId = iRWybrane.PrzychodInopId
                    };

                InwentaryzacjaOperacja iR_nowa = new InwentaryzacjaOperacja();
                iR_nowa.PrzychodInopId = iROryginalna.InopId;
                iR_nowa.InwentaryzacjaSymbol.InwentaryzacjaKonto.Assign(inwentaryzacjaKonto);

                frmInwentaryzacjaOperacja frmInwentaryzacjaOperacja = new frmInwentaryzacjaOperacja(iR_nowa);
                this.OpenChildWindow(frmInwentaryzacjaOperacja);
            }
        }

        private void tsmiWydrukKsiazkaInwentarzowaPelna_Click(object sender, EventArgs e)
        {
            // The full-book print and preview handlers differ only in the last argument: false
            // here, true in the preview handler.
            Wydruki.KsiazkaInwentarzowaPelna(inwentaryzacjaKonto.GetCopy(), false);
        }

        private void tsmiWydrukKsiazkaInwentarzowaPelnaPodglad_Click(object sender, EventArgs e)
        {
            Wydruki.KsiazkaInwentarzowaPelna(inwentaryzacjaKonto.GetCopy(), true);
        }

        private void cbPokazZlikwidowane_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling liquidated items reruns the search with the new setting.
            btnSzukaj.PerformClick();
        }

        private void tsmiWydrukKsiazkaInwentarzowaWyciag_Click(object sender, EventArgs e)
        {
            // The extract is built from the rows now in the view, including changes made through
            // Notify, and is passed the filter values for the printout.
            Wydruki.KsiazkaInwentarzowaWyciag(inwentaryzacjaKonto.GetCopy(),
                            lvInwentaryzacjaOperacja.GetBusinessObjectList().Cast<InwentaryzacjaOperacja>().ToList(),
                            tbSzukaj.Text,
                            (InwentaryzacjaSymbol)cmbSymbol.SelectedItem,
                            (InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem,
                            cbPokazZlikwidowane.Checked,
                            false);
        }

        private void tsmiWydrukKsiazkaInwentarzowaWyciagPodglad_Click(object sender, EventArgs e)
        {
            Wydruki.KsiazkaInwentarzowaWyciag(inwentaryzacjaKonto.GetCopy(),
                            lvInwentaryzacjaOperacja.GetBusinessObjectList().Cast<InwentaryzacjaOperacja>().ToList(),
                            tbSzukaj.Text,
                            (InwentaryzacjaSymbol)cmbSymbol.SelectedItem,
                            (InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem,
                            cbPokazZlikwidowane.Checked,
                            true);
        }

        private void tsbKartoteka_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Transfer works only from an income row: a new object takes the selected row's data, is
        /// refreshed from the database and has Uwagi cleared before the transfer window opens.
        /// </summary>
        private void tsbPrzeniesienie_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja iRWybrane = (InwentaryzacjaOperacja)lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                if (iRWybrane.Przychodowa)
                {
                    InwentaryzacjaOperacja iR_nowa = new InwentaryzacjaOperacja();
                    iR_nowa.Assign(iRWybrane);
                    iR_nowa.UpdateFromDB();
                    iR_nowa.Uwagi = string.Empty;

                    frmInwentaryzacjaOperacjaPrzeniesienie frmInwentaryzacjaOperacjaPrzeniesienie = new frmInwentaryzacjaOperacjaPrzeniesienie(iR_nowa);
                    this.OpenChildWindow(frmInwentaryzacjaOperacjaPrzeniesienie);
                }
            }
        }

        private void cmbSymbol_NotifyAddCheck(object sender, DRANERELComboBox.NotifyAddCheckEventArgs e)
        {
            // Cancels adding any symbol whose account InkoId differs from this form's account, so
            // the combo lists only this account's symbols.
            e.Cancel = ((InwentaryzacjaSymbol)e.BusinessObject).InkoId != inwentaryzacjaKonto.InkoId;
        }
    }
}
