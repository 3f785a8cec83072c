/*
 * Lists invoices (Faktura) matching a search text and an issue-date range, and lets the user
 * create, modify, correct, delete, print or preview them. WyswietlListefaktur queries
 * Controller.Instance.Adapter, fills the list view and then calls RefreshControlsState, which
 * enables the per-invoice buttons only while a row is selected and shows the row count. Every
 * action reads the invoice from the selected row's Tag. When constructed with doWyboru true, the
 * form works as a picker: the selected invoice is kept in WybranaFaktura and the select button
 * sets DialogResult OK. Invoice notifications are passed to the list view's NotifyItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;
using System.Linq;

namespace DRANEREL.UI
{
    public partial class frmListaFaktur : BaseForm
    {

        #region Zmienne i właściwości
        /// <summary>
        /// Updated on every selection change to the selected row's Tag, or to null when nothing is
        /// selected, so a caller can read it after the dialog returns OK.
        /// </summary>
        public Faktura WybranaFaktura { get; set; }
        /// <summary>
        /// Read only in ustawDoWyboru during construction, so changing it later has no effect on
        /// the toolbar.
        /// </summary>
        private bool doWyboru;
        /// <summary>
        /// Replaced on every reload; the handlers read invoices from row Tags rather than from this
        /// list.
        /// </summary>
        private List<Faktura> listaFaktur = new List<Faktura>();

        #endregion

        #region Konstruktor

        public frmListaFaktur(bool doWyboru)
        {
            // Must run first, since the lines below use the designer-created pickers, list view
            // and toolbar.
            InitializeComponent();
            this.doWyboru = doWyboru;
            ustawDoWyboru();

            // The default filter spans the whole current year, from 1 January to 31 December; the
            // F5 handler restores the same range.
            dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);

            // The list is loaded once here; focus then goes to the search box so the user can type
            // a filter straight away.
            WyswietlListefaktur();
            tbSzukaj.Select();
        }

        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                // Moves the double-click action from Modyfikuj to the select button, so in picker
                // mode double-clicking a row chooses it instead of opening the editor.
                lvFaktury.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }
         
        #endregion

        #region Zdarzenia

        private void btnSzukaj_Click(object sender, EventArgs e)
        {

            WyswietlListefaktur();
        }

        #endregion

        #region Implementacja metod

        private void WyswietlListefaktur()
        {
            lvFaktury.Items.Clear();
            // The search text and both picker dates go through Utils helpers before the query, and
            // the result replaces listaFaktur.
            listaFaktur = Controller.Instance.Adapter.PobierzListeFaktur(Utils.FormatFilter(tbSzukaj.Text), Utils.DayStart(dtpDataWystOd.Value), Utils.DayEnd(dtpDataWystDo.Value));
            foreach (Faktura k in listaFaktur)
            {
                ListViewItem i = new ListViewItem();
                k.ToListViewItem(i, BusinessDisplayContext.Default);
                lvFaktury.Items.Add(i);
            }

            // After Clear no row is selected, so this disables the per-invoice actions and updates
            // the Pobrano count.
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // The chained assignment gives every per-invoice action the same state: enabled only
            // when a row is selected (MultiSelect is off, so at most one).
            tsAkcje.SelectButtonEnabled = tsbDrukuj.Enabled = tsbPodgladWydruku.Enabled = tsbDrukujDuplikat.Enabled = tsbModyfikuj.Enabled = tsbWystawKorekte.Enabled = tsbUsun.Enabled = tsAkcje.SelectButtonEnabled = lvFaktury.SelectedItems.Count > 0;
            tslPobrano.Text = "Pobrano: " + lvFaktury.Items.Count;
        }

        #endregion

        #region Usuwanie
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
                if (MessageBox.Show("Usunąć tę fakturę?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    try
                    {
                        // The cast expects a Faktura in the Tag; a failure in the cast or in
                        // DeleteFromDB is shown in a message box instead of propagating.
                        Faktura k = (Faktura)lvFaktury.SelectedItems[0].Tag;
                        k.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
        }

        #endregion

        #region Nowy

        private void tsbNowaFaktura_Click(object sender, EventArgs e)
        {
            frmFaktura fK = new frmFaktura(new Faktura(), null, null);
            OpenChildWindow(fK);
        }
         
        #endregion

        #region Notify

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            // Other notification types reach only the base handler; after NotifyItem the count and
            // button states are recalculated.
            if (notification.Obj is Faktura)
            {
                lvFaktury.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        } 
        #endregion

        #region Modyfikacja
         
        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
            {
                Faktura k = (Faktura)lvFaktury.SelectedItems[0].Tag;
                frmFaktura fK = new frmFaktura(k, null, null);
                OpenChildWindow(fK);
            }
        }

        #endregion

        #region Pozostałe zdarzenia

        private void lvFaktury_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            if (lvFaktury.SelectedItems.Count == 0)
            {
                WybranaFaktura = null;
                return;
            }

            WybranaFaktura = (Faktura)lvFaktury.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also attached to both date pickers: Enter runs the search through the button, and Down
        /// moves focus into the list.
        /// </summary>
        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down)
                lvFaktury.SelectFirstItem();
        } 
        #endregion

        #region Wystaw korektę

        private void tsbWystawKorekte_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
            {
                Faktura kor = (Faktura)lvFaktury.SelectedItems[0].Tag;
                // A positive KorektaFaktId marks an invoice that already has a correction, so a
                // second correction is refused.
                if (kor.KorektaFaktId > 0)
                {
                    MessageBox.Show("Ta faktura była już korygowana.", "Korekta już istnieje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The new invoice is linked to the corrected one through KorygujeFaktId, the same
                // field the print handlers check to choose the correction layout.
                Faktura f = new Faktura();
                f.KorygujeFaktId = kor.FaktId;
                frmFaktura k = new frmFaktura(f, null, null);
                OpenChildWindow(k);
            }
        } 

        #endregion

        #region Wydruk

        private void tsbDrukuj_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
            {
                Faktura f = (Faktura)lvFaktury.SelectedItems[0].Tag;
                // A positive KorygujeFaktId means the invoice is itself a correction and uses the
                // correction printout; the last argument false prints, while the preview handler
                // passes true.
                if (f.KorygujeFaktId > 0)
                    Wydruki.Korekta(f.GetCopy(), "oryginał/kopia", false);
                else
                    Wydruki.Faktura(f.GetCopy(), "oryginał/kopia", false);
            }

        }

        private void tsbDrukujDuplikat_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
            {
                // The chosen date is formatted as yyyy-MM-dd into the label of the printed
                // duplicate.
                frmDate frm = new frmDate("Duplikat", "Z dnia:", false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Faktura f = (Faktura)lvFaktury.SelectedItems[0].Tag;
                    if (f.KorygujeFaktId > 0)
                        Wydruki.Korekta(f.GetCopy(), "duplikat z dnia " + frm.Value.ToString("yyyy-MM-dd"), false);
                    else
                        Wydruki.Faktura(f.GetCopy(), "duplikat z dnia " + frm.Value.ToString("yyyy-MM-dd"), false);
                }
            }
        }

        #endregion

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // When the form is shown modally this closes it with OK, and the caller then reads
            // WybranaFaktura.
            DialogResult = DialogResult.OK;
        }

        private void tsmiWydrukListaFaktur_Click(object sender, EventArgs e)
        {
            // The rows are taken from the list view through GetBusinessObjectList, not from
            // listaFaktur.
            Wydruki.ListaFaktur(
                lvFaktury.GetBusinessObjectList().Cast<Faktura>().ToList(), false);
        }

        private void frmListaFaktur_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets F5 work from any control: it resets the search text and
            // the year range, then reloads through the search button.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;

                dtpDataWystOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtpDataWystDo.Value = new DateTime(DateTime.Now.Year, 12, 31);

                btnSzukaj.PerformClick();
            }

            if (e.KeyCode == Keys.Insert)
                tsbNowaFaktura.PerformClick();
        }

        private void tsmiWydrukListaFakturPodglad_Click(object sender, EventArgs e)
        {
            Wydruki.ListaFaktur(
                lvFaktury.GetBusinessObjectList().Cast<Faktura>().ToList(), true);
        }

        private void tsbPodgladWydruku_Click(object sender, EventArgs e)
        {
            if (lvFaktury.SelectedItems.Count > 0)
            {
                Faktura f = (Faktura)lvFaktury.SelectedItems[0].Tag;
                if (f.KorygujeFaktId > 0)
                    Wydruki.Korekta(f.GetCopy(), "oryginał/kopia", true);
                else
                    Wydruki.Faktura(f.GetCopy(), "oryginał/kopia", true);
            }
        }
    }
}
