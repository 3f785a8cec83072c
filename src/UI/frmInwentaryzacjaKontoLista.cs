/*
 * Shows inventory accounts filtered by the search box, with a header label giving the total value
 * of all accounts. Buttons act on the single selected row and open child windows to create,
 * modify, view the inventory book or list the symbols. Deleting an account or changing an
 * operation reaches the list through Notify. In selection mode, the Select button closes the form
 * with DialogResult.OK, and WybranaInwentaryzacjaKonto holds the chosen account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaKontoLista : BaseForm
    {
        /// <summary>
        /// When true, the form works as a picker: the Select button is shown, and a double-click
        /// presses it.
        /// </summary>
        private bool doWyboru;
        /// <summary>
        /// Follows the selected row's Tag and is null when nothing is selected; callers read it
        /// after DialogResult.OK.
        /// </summary>
        public InwentaryzacjaKonto WybranaInwentaryzacjaKonto { get; set; }

        private List<InwentaryzacjaKonto> inwentaryzacjaKontoLista = new List<InwentaryzacjaKonto>();

        /// <summary>
        /// InitializeComponent has to run first because ustawDoWyboru changes controls created by
        /// the designer.
        /// </summary>
        public frmInwentaryzacjaKontoLista(bool doWyboru)
        {
            InitializeComponent();
            this.doWyboru = doWyboru;
            ustawDoWyboru();
            WyswietlInformacje();
            WyswietlListe();
            tbSzukaj.Select();            
        }

        /// <summary>
        /// The total always covers every account, because it is fetched with the "%%" filter and
        /// ignores the search text. N2 formats it with two decimals and culture-specific group
        /// separators, for example 1234.5 becomes 1 234,50 under Polish settings.
        /// </summary>
        private void WyswietlInformacje()
        {
            lblWatosc.Text = "Sumaryczna wartość wszystkich kont: " +
                             Controller.Instance.Adapter.InwentaryzacjaKontoLista("%%").Sum(i => i.Wartosc).ToString("N2") +
                             " zł";
        }

        /// <summary>
        /// This replaces the designer's double-click target, which is the inventory book button,
        /// with the Select button.
        /// </summary>
        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                lvInwentaryzacjaKonto.DefaultDoubleClickButton = tsAkcje.SelectButton;
            };
        }

        private void btnSzukaj_Click(object sender, EventArgs e)
        {
            WyswietlListe();
            WyswietlInformacje();
        }

        /// <summary>
        /// The click handlers cast each row's Tag back to InwentaryzacjaKonto, so ToListViewItem is
        /// expected to store the account in Tag.
        /// </summary>
        void WyswietlListe()
        {
            lvInwentaryzacjaKonto.Items.Clear();
            inwentaryzacjaKontoLista = Controller.Instance.Adapter.InwentaryzacjaKontoLista(Utils.FormatFilter(tbSzukaj.Text));
            ListViewItem item;
            foreach (InwentaryzacjaKonto inwentaryzacjaKonto in inwentaryzacjaKontoLista)
            {
                item = new ListViewItem();
                inwentaryzacjaKonto.ToListViewItem(item, BusinessDisplayContext.Default);
                lvInwentaryzacjaKonto.Items.Add(item);
            }
            RefreshControlsState();
        }

        void RefreshControlsState()
        {
            // One flag, "a row is selected", enables all five actions at once.
            tsAkcje.SelectButtonEnabled =
                tsbModyfikuj.Enabled =
                tsbUsun.Enabled =
                tsbKsiazkaInwentarzowa.Enabled =
                tsbSymboleInwentarzowe.Enabled =
                lvInwentaryzacjaKonto.SelectedItems.Count > 0;
            // For example, 12 loaded rows show as "Pobrano: 12".
            tslPobrano.Text = "Pobrano: " + lvInwentaryzacjaKonto.Items.Count;
        }

        /// <summary>
        /// This handler never touches the list view; the row changes only when Notify receives the
        /// resulting notification. Any error is shown in a warning box.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaKonto.SelectedItems.Count > 0 && 
                MessageBox.Show("Usunąć to konto inwentarzowe?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    var inwentaryzacjaKonto = (InwentaryzacjaKonto)lvInwentaryzacjaKonto.SelectedItems[0].Tag;
                    inwentaryzacjaKonto.DeleteFromDB();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsbNowy_Click(object sender, EventArgs e)
        {
            var inwentaryzacjaKonto = new InwentaryzacjaKonto();
            var frmInwentaryzacjaKonto = new frmInwentaryzacjaKonto(inwentaryzacjaKonto);
            OpenChildWindow(frmInwentaryzacjaKonto);
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is InwentaryzacjaKonto)
            {
                // NotifyItem applies the notification type (such as Modified) to the matching row.
                // This branch does not recompute the total.
                lvInwentaryzacjaKonto.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
            if (notification.Obj is InwentaryzacjaOperacja)
            {
                var inwentaryzacjaOperacja = (InwentaryzacjaOperacja)notification.Obj;
                // Takes GetCopy of the account that owns the operation's symbol, reloads it with
                // UpdateFromDB, and pushes it as Modified. The total is then recomputed because
                // operations can change account values.
                var inwentaryzacjaKonto = inwentaryzacjaOperacja.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy();
                inwentaryzacjaKonto.UpdateFromDB();
                lvInwentaryzacjaKonto.NotifyItem(inwentaryzacjaKonto, NotificationType.Modified, BusinessDisplayContext.Default);
                WyswietlInformacje();
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaKonto.SelectedItems.Count > 0)
            {
                var inwentaryzacjaKonto = (InwentaryzacjaKonto)lvInwentaryzacjaKonto.SelectedItems[0].Tag;
                var frmInwentaryzacjaKonto = new frmInwentaryzacjaKonto(inwentaryzacjaKonto);
                OpenChildWindow(frmInwentaryzacjaKonto);
            }
        }

        /// <summary>
        /// MultiSelect is off, so SelectedItems holds at most one row, and index 0 is the
        /// selection.
        /// </summary>
        private void lvInwentaryzacjaKonto_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            if (lvInwentaryzacjaKonto.SelectedItems.Count == 0)
            {
                WybranaInwentaryzacjaKonto = null;
                return;
            }
            WybranaInwentaryzacjaKonto = (InwentaryzacjaKonto) lvInwentaryzacjaKonto.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter runs the search, refreshing both the list and the total. The Down arrow moves into
        /// the list at its first row.
        /// </summary>
        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down)
                lvInwentaryzacjaKonto.SelectFirstItem();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and reports the choice held
            // in WybranaInwentaryzacjaKonto.
            DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer turns on KeyPreview, so these keys work from any control. F5 clears the
        /// filter and reloads everything, and Insert starts a new account.
        /// </summary>
        private void frmInwentaryzacjaKontoLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                tsbNowe.PerformClick();
            }
        }

        private void tsbKsiazkaInwentarzowa_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaKonto.SelectedItems.Count > 0)
            {
                var inwentaryzacjaKonto = (InwentaryzacjaKonto)lvInwentaryzacjaKonto.SelectedItems[0].Tag;
                var frmInwentaryzacjaKsiazkaInwentarzowa = new frmInwentaryzacjaKsiazkaInwentarzowa(inwentaryzacjaKonto);
                OpenChildWindow(frmInwentaryzacjaKsiazkaInwentarzowa);
            }
        }

        private void tsbSymboleInwentarzowe_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaKonto.SelectedItems.Count > 0)
            {
                var inwentaryzacjaKonto = (InwentaryzacjaKonto)lvInwentaryzacjaKonto.SelectedItems[0].Tag;
                // The symbol list opens scoped to the selected account, with false passed as its
                // second argument.
                var frmInwentaryzacjaSymbolLista = new frmInwentaryzacjaSymbolLista(inwentaryzacjaKonto, false);
                OpenChildWindow(frmInwentaryzacjaSymbolLista);
            }
        }
    }
}
