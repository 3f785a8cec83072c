/*
 * Shows a list of camps (Oboz) filtered by a season combo and a search box, fetched through
 * Controller.Instance.Adapter, and lets the user add, modify, delete or open the participants of
 * the selected camp. The constructor fills the season combo with two synthetic entries ahead of
 * the real seasons, picks a season and loads the list. Afterwards the list is rebuilt only by the
 * search path (button, Enter or F5), while changes to single camps arrive through Notify, which
 * updates matching items in place. In selection mode, WybranyOboz follows the current selection
 * and the Select button ends the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    /// <summary>
    /// Lista obozów
    /// </summary>
    public partial class frmListaObozow : BaseForm
    {
        private IContainer components;
        private Panel pnlNaglowek;
        private PictureBox pbKlienci;
        private TextBox tbSzukaj;
        private Label lblSzukaj;
        private Button btnSzukaj;
        private Controls.DRANERELListView lvObozy;
        private SelectCloseToolStrip tsAkcje;
        private ToolStripButton tsbNowyOboz;
        private ToolStripSeparator tssModyfikuj;
        private ToolStripButton tsbModyfikuj;
        private ToolStripSeparator tssUsun;
        private ToolStripButton tsbUsun;
        private ToolStripSeparator tssUsunP;
        private ToolStripSeparator tssNowyKlient;
        private ColumnHeader chNazwa;
        private ColumnHeader chDataOd;
        private ColumnHeader chDataDo;
        private Label lblSezon;
        private Controls.DRANERELComboBox cmbSezon;
        private ColumnHeader chSezon;
        private ColumnHeader chSymbol;
        private ColumnHeader chMiejscowosc;
        private ToolStripSeparator tssUczestnicy;
        private ToolStripButton tsbUczestnicy;
        /// <summary>
        /// Replaced by each call to WyswietlListeObozow, so it always holds the last fetched
        /// result, not items added or removed later through Notify.
        /// </summary>
        private List<Oboz> listaObozow = new List<Oboz>();
        /// <summary>
        /// Display names of the two synthetic season entries; what the query actually receives from
        /// them is their Aktywny flag.
        /// </summary>
        private const string wszystkie = "(wszystkie)";
        private const string wszystkieZAktywnychSezonow = "(wszystkie z aktywnych sezonów)";
        private ColumnHeader chCenaDomyslna;
        /// <summary>
        /// Set once in the constructor and read only by ustawDoWyboru.
        /// </summary>
        private bool doWyboru;
        private ToolStripLabel tslPobrano;
        private ColumnHeader chStawkaVat;

        /// <summary>
        /// Wybrany w trybie wyboru obóz (wybór przyciskiem Wybierz)
        /// </summary>
        public Oboz WybranyOboz { get; set; }
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="doWyboru">Czy tryb wyboru</param>
        /// <param name="sezon">Sezon</param>
        public frmListaObozow(bool doWyboru, Sezon sezon)
        {
            InitializeComponent();

            this.doWyboru = doWyboru;
            // Has to run after InitializeComponent, because it touches tsAkcje and lvObozy.
            ustawDoWyboru();

            List<Sezon> sezony = Controller.Instance.Adapter.PobierzListeSezonow("%%");
            Sezon aktywne = new Sezon();
            aktywne.Nazwa = wszystkieZAktywnychSezonow;
            aktywne.Aktywny = true;
            // Inserted at indexes 0 and 1 so the synthetic entries lead the combo; index 0, the
            // active-seasons entry, is the default choice below.
            sezony.Insert(0, aktywne);
            Sezon wszystkieSezony = new Sezon();
            wszystkieSezony.Nazwa = wszystkie;
            wszystkieSezony.Aktywny = false;
            sezony.Insert(1, wszystkieSezony);

            cmbSezon.Activate(sezony);

            // The sezon argument is dereferenced here, so it must not be null; a SezoId of zero or
            // less falls back to the first combo entry instead of a specific season.
            if (sezon.SezoId > 0)
            {
                cmbSezon.SelectedId = sezon.SezoId;
            }
            else
            {
                cmbSezon.SelectedIndex = 0;
            }

            // Loads only after the season is chosen, because the query reads
            // cmbSezon.SelectedItem.
            WyswietlListeObozow();

            tbSzukaj.Select();
        }

        /// <summary>
        /// Gdy tryb wyboru - linie 
        /// </summary>
        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                // In selection mode a double-click on a row acts like pressing the Select button.
                lvObozy.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }

        /// <summary>
        /// Szukaj - Klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListeObozow();
        }

        /// <summary>
        /// Wyświetla listę obozów zgodnie z filtrami
        /// </summary>
        private void WyswietlListeObozow()
        {
            // Clearing happens before the season check, so with no selected season the list stays
            // empty and the counter shows 0.
            lvObozy.Items.Clear();
            if (cmbSezon.SelectedItem != null)
            {
                // The third argument is the selected entry's Aktywny flag: true for the
                // active-seasons entry, false for the all-seasons entry, and the stored flag for a
                // real season.
                listaObozow = Controller.Instance.Adapter.PobierzListeObozow((Sezon)cmbSezon.SelectedItem,
                    Utils.FormatFilter(tbSzukaj.Text), ((Sezon)cmbSezon.SelectedItem).Aktywny);
                foreach (Oboz oboz in listaObozow)
                {
                    ListViewItem item = new ListViewItem();
                    // Handlers below cast SelectedItems[0].Tag to Oboz, so they depend on the item
                    // filled here carrying the camp in Tag.
                    oboz.ToListViewItem(item, BusinessDisplayContext.Default);
                    lvObozy.Items.Add(item);
                }
            }
            RefreshControlsState();
        }

        /// <summary>
        /// Aktualizuj aktywność konetrolek
        /// </summary>
        private void RefreshControlsState()
        {
            // One chained assignment keeps the four buttons in step: all enabled with a selection,
            // all disabled without one.
            tsAkcje.SelectButtonEnabled = tsbUczestnicy.Enabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = 
                (lvObozy.SelectedItems.Count > 0);
            // Counts the rows currently shown, for example 12 rows gives "Pobrano: 12".
            tslPobrano.Text = "Pobrano: " + lvObozy.Items.Count;
        }

        /// <summary>
        /// Usuń - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Only the first selected item is acted on, here and in the other toolbar handlers.
            if (lvObozy.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć ten obóz?",
                    "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // A failure in the cast or in DeleteFromDB is shown as a warning box instead
                    // of propagating; this handler never touches the list itself.
                    try
                    {
                        Oboz oboz = (Oboz)lvObozy.SelectedItems[0].Tag;
                        oboz.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Nowy obóz - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsbNowyOboz_Click(object sender, EventArgs e)
        {
            Oboz oboz = new Oboz();
            if (cmbSezon.SelectedItem != null)
            {
                // The new camp gets a copy of the selected combo entry from GetCopy rather than
                // the entry itself; with no selection its Sezon keeps whatever Oboz sets by
                // default.
                oboz.Sezon = ((Sezon) cmbSezon.SelectedItem).GetCopy();    
            }
            
            frmOboz frmo = new frmOboz(oboz);
            OpenChildWindow(frmo);
        }

        /// <summary>
        /// Powiadomienie o zmianie obiektu
        /// </summary>
        /// <param name="notification">Powiadomienie</param>
        public override void Notify(Notification notification)
        {
            // The base handling runs first, then only camp notifications update this list.
            base.Notify(notification);
            if (notification.Obj is Oboz)
            {
                // NotifyItem applies the change to the matching row according to the notification
                // type, and the button states are then recomputed for the possibly changed
                // selection.
                lvObozy.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        /// <summary>
        /// Modyfikuj - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvObozy.SelectedItems.Count > 0)
            {
                // Unlike the participants handler, the object shown in the list is passed to the
                // edit window directly, with no copy.
                Oboz oboz = (Oboz)lvObozy.SelectedItems[0].Tag;
                frmOboz frmo = new frmOboz(oboz);
                OpenChildWindow(frmo);
            }
        }

        /// <summary>
        /// Zmiana zaznaczenia na liście obozów
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void lvObozy_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            // Keeps WybranyOboz in sync with the selection, so a caller reading it after
            // DialogResult.OK gets the row chosen last, or null if nothing is selected.
            if (lvObozy.SelectedItems.Count == 0)
            {
                WybranyOboz = null;
            }
            else
            {
                WybranyOboz = (Oboz)lvObozy.SelectedItems[0].Tag;
            }
        }

        /// <summary>
        /// Zamknij - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyDown w polu szukaj
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the search button, so it follows the same path as a mouse
                // click.
                btnSzukaj.PerformClick();
            }

            if (e.KeyCode == Keys.Down)
            {
                // The Down key moves from the search box to the first row of the list.
                lvObozy.SelectFirstItem();
            }
        }

        /// <summary>
        /// Wybierz - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it; the caller then
            // reads WybranyOboz.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Anuluj - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Uczestnicy - klik w guzik
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void tsbUczestnicy_Click(object sender, EventArgs e)
        {
            if (lvObozy.SelectedItems.Count > 0)
            {
                Oboz oboz = (Oboz) lvObozy.SelectedItems[0].Tag;
                // The participants window receives a copy of the camp from GetCopy, not the list's
                // own object.
                frmListaUczestnikow frmlu = new frmListaUczestnikow(false, oboz.GetCopy());
                OpenChildWindow(frmlu);
            }
        }

        /// <summary>
        /// KeyDown combo box'a z sezonami
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void cmbSezon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the season combo runs the search with the newly chosen season.
                btnSzukaj.PerformClick();
            }
        }

        /// <summary>
        /// Na załadowanie
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void frmListaObozow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Obsługa klawiszy funkcyjnych
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Parametry</param>
        private void frmListaObozow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) // odśwież
            {
                // F5 clears the search text before searching, so it reloads every camp of the
                // selected season entry.
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert) // nowy obóz
            {
                // Insert opens the same new-camp window as the toolbar button.
                tsbNowyOboz.PerformClick();
            }
        }

        /// <summary>
        /// Porządki
        /// </summary>
        /// <param name="disposing">Czy porządki</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so it is disposed
            // only when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
