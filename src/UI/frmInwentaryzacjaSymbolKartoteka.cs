/*
 * Shows the card of one inventory symbol: its symbol, name, quantity and value in read-only boxes,
 * and the operations recorded against it in a list. The constructor stores the symbol, then
 * Wyswietl reloads it from the database and fills the header, and WyswietlListeOperacji fetches
 * the operations through the controller's adapter and builds one row per operation. Toolbar
 * handlers cast the Tag of the first selected row back to InwentaryzacjaOperacja and open child
 * windows for editing, new income or outgo, or transfer. None of them change the list themselves;
 * changes arrive through Notify, which updates the matching row and re-reads the symbol.
 * RefreshControlsState runs after each of these steps to keep button enablement in step with the
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaSymbolKartoteka : BaseForm
    {
        /// <summary>
        /// Obiekt biznesowy typu InwentaryzacjaOperacja
        /// </summary>
        public InwentaryzacjaOperacja WybranaInwentaryzacjaOperacja { get; set; }
        /// <summary>
        /// Obiekt biznesowy typu InwentaryzacjaSymbol
        /// </summary>
        private InwentaryzacjaSymbol inwentaryzacjaSymbol = new InwentaryzacjaSymbol();
        /// <summary>
        /// Replaced on every WyswietlListeOperacji call. Later Notify updates change only the list
        /// view, so printing reads the list view's objects rather than this field.
        /// </summary>
        private List<InwentaryzacjaOperacja> inwentaryzacjaOperacjaLista = new List<InwentaryzacjaOperacja>();
        /// <summary>
        /// Konstruktor klasy frmInwentaryzacjaSymbolKartoteka
        /// </summary>
        public frmInwentaryzacjaSymbolKartoteka(InwentaryzacjaSymbol inwentaryzacjaSymbol)
        {
            // InitializeComponent must run first, because both calls below write to controls. On
            // this first load the checkbox is still unchecked.
            this.InitializeComponent();
            this.inwentaryzacjaSymbol = inwentaryzacjaSymbol;
            this.Wyswietl();
            this.WyswietlListeOperacji();
        }

        /// <summary>
        /// The symbol is re-read from the database before display, so the header shows stored
        /// values even if the caller passed an object with older values. N0 and N2 depend on the
        /// current culture; in an English culture, a quantity of 1234.6 shows as 1,235 and a value
        /// of 1234.5 shows as 1,234.50.
        /// </summary>
        private void Wyswietl()
        {
            inwentaryzacjaSymbol.UpdateFromDB();
            this.Text = inwentaryzacjaSymbol.ToString() + " - modyfikacja";
            this.tbSymbol.Text = this.inwentaryzacjaSymbol.Symbol;
            this.tbNazwa.Text = this.inwentaryzacjaSymbol.Nazwa;
            this.tbStan.Text = this.inwentaryzacjaSymbol.Stan.ToString("N0");
            this.tbWartosc.Text = this.inwentaryzacjaSymbol.Wartosc.ToString("N2");
            this.RefreshControlsState();
        }

        /// <summary>
        /// Wyświetlenie listy operacji w lvInwentaryzacjaOperacja
        /// </summary>
        private void WyswietlListeOperacji()
        {
            this.lvInwentaryzacjaOperacja.Items.Clear();
            // The checkbox decides whether liquidated entries are fetched. Toggling it, or
            // pressing F5, rebuilds the whole list here, which also drops the current selection.
            this.inwentaryzacjaOperacjaLista = Infrastructure.Controller.Instance.Adapter.InwentaryzacjaOperacjaLista(this.inwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy(), this.inwentaryzacjaSymbol.GetCopy(), new InwentaryzacjaMiejsce(), "%%", this.cbPokazZlikwidowane.Checked);
            foreach (InwentaryzacjaOperacja inwentaryzacjaOperacja in this.inwentaryzacjaOperacjaLista)
            {
                var LVI = new ListViewItem();
                // Alternative1 is the same display context that Notify passes to NotifyItem, so
                // rows built here and rows updated later are laid out alike.
                inwentaryzacjaOperacja.ToListViewItem(LVI, BusinessDisplayContext.Alternative1);
                this.lvInwentaryzacjaOperacja.Items.Add(LVI);
            }
            this.RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // The chained assignment first ties all four buttons to whether anything is selected.
            // The branches below then narrow the outgo button and also set the transfer button.
            this.tsAkcje.SelectButtonEnabled = this.tsbModyfikuj.Enabled = this.tsbUsun.Enabled = this.tsbNowaOperacjaRozchodowa.Enabled = (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0);
            this.tslPobrano.Text = "Pobrano: " + this.lvInwentaryzacjaOperacja.Items.Count;
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacjaSelected = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                // Outgo and transfer are offered only for an income operation. When an outgo row
                // is selected, both are disabled while Modify and Delete stay enabled.
                if (inwentaryzacjaOperacjaSelected.Przychodowa == true)
                {
                    this.tsbNowaOperacjaRozchodowa.Enabled = true;
                    this.tsbPrzeniesienie.Enabled = true;
                }
                else
                {
                    this.tsbNowaOperacjaRozchodowa.Enabled = false;
                    this.tsbPrzeniesienie.Enabled = false;
                }
            }
            else
            {
                this.tsbNowaOperacjaRozchodowa.Enabled = false;
                this.tsbPrzeniesienie.Enabled = false;
            }
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia ikony przycisku 'Usuń' na pasku narzędziowym
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The row is not removed here. The list changes only through Notify or a reload. A
            // failed delete only shows the exception message, and the list stays as it was.
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć tę operację?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    try
                    {
                        InwentaryzacjaOperacja inwentaryzacjaOperacjaZaznaczona = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                        inwentaryzacjaOperacjaZaznaczona.DeleteFromDB();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Obsługa powiadomień o zmianie na liście InwentaryzacjaOperacja z repozytorium
        /// </summary>
        public override void Notify(Notification notification)
        {
            // The base class handles the notification first. Only notifications about this form's
            // symbol, or about operations whose symbol has the same InsyId, are acted on here.
            base.Notify(notification);

            if (notification.Obj is InwentaryzacjaSymbol)
            {
                InwentaryzacjaSymbol notificationInwentaryzacjaSymbol = (InwentaryzacjaSymbol)notification.Obj;
                if (notificationInwentaryzacjaSymbol.InsyId == this.inwentaryzacjaSymbol.InsyId)
                {
                    if (notification.NotificationType == NotificationType.Modified)
                    {
                        // The modified copy's values are assigned into the form's own object, so
                        // later GetCopy calls see them before Wyswietl reloads from the database.
                        this.inwentaryzacjaSymbol.Assign(notificationInwentaryzacjaSymbol);
                        this.Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        // Once the symbol is deleted, its card has nothing left to show.
                        this.NotifyCloseWithMessage();
                    }
                }
            }

            if (notification.Obj is InwentaryzacjaOperacja)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacja = (InwentaryzacjaOperacja)notification.Obj;
                if (inwentaryzacjaOperacja.InwentaryzacjaSymbol.InsyId == this.inwentaryzacjaSymbol.InsyId)
                {
                    // Each operation changes the symbol's quantity and value, so after the row is
                    // updated the header is reloaded from the database as well.
                    this.lvInwentaryzacjaOperacja.NotifyItem(inwentaryzacjaOperacja, notification.NotificationType, BusinessDisplayContext.Alternative1);
                    this.inwentaryzacjaSymbol.UpdateFromDB();
                    Wyswietl();
                    this.RefreshControlsState();
                }
            }

        }

        /// <summary>
        /// Unlike the other handlers, this one passes the selected row's own object to the edit
        /// form, not a copy.
        /// </summary>
        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacjaZaznaczona = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                var modificationForm = new frmInwentaryzacjaOperacja(inwentaryzacjaOperacjaZaznaczona);
                this.OpenChildWindow(modificationForm);
            }
        }
        #region Obsługa formularza

        /// <summary>
        /// This also fires when an item is deselected. WybranaInwentaryzacjaOperacja therefore
        /// becomes null whenever nothing is selected, and otherwise holds the selected row's
        /// operation.
        /// </summary>
        private void lvInwentaryzacjaOperacja_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.RefreshControlsState();
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count == 0)
            {
                this.WybranaInwentaryzacjaOperacja = null;
                return;
            }

            this.WybranaInwentaryzacjaOperacja = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally. The Select button is
        /// enabled only while a row is selected, so WybranaInwentaryzacjaOperacja is then non-null.
        /// </summary>
        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys even while a child control has focus. F5 reloads
        /// the list, and Insert acts like the Income button.
        /// </summary>
        private void frmInwentaryzacjaSymbolKartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.WyswietlListeOperacji();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                this.tsbNowaOperacjaPrzychodowa.PerformClick();
            }
        }
        #endregion

        /// <summary>
        /// A new income operation starts with only a copy of this symbol set, and the edit form
        /// fills in the rest.
        /// </summary>
        private void tsbNowaOperacjaPrzychodowa_Click(object sender, EventArgs e)
        {
            InwentaryzacjaOperacja inwentaryzacjaOperacjaNowa = new InwentaryzacjaOperacja();
            inwentaryzacjaOperacjaNowa.InwentaryzacjaSymbol = this.inwentaryzacjaSymbol.GetCopy();
            var modificationForm = new frmInwentaryzacjaOperacja(inwentaryzacjaOperacjaNowa);
            this.OpenChildWindow(modificationForm);
        }

        /// <summary>
        /// The new outgo is linked to an income by PrzychodInopId. If an income with InopId 17 is
        /// selected, the link is 17. If an outgo whose PrzychodInopId is 17 is selected, the link
        /// is also 17.
        /// </summary>
        private void tsbNowaOperacjaRozchodowa_Click(object sender, EventArgs e)
        {
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacjaZaznaczona = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                InwentaryzacjaOperacja inwentaryzacjaOperacjaWybrana = null;
                if (inwentaryzacjaOperacjaZaznaczona.Przychodowa)
                {
                    inwentaryzacjaOperacjaWybrana = inwentaryzacjaOperacjaZaznaczona.GetCopy();
                }
                else
                {
                    inwentaryzacjaOperacjaWybrana = new InwentaryzacjaOperacja() { InopId = inwentaryzacjaOperacjaZaznaczona.PrzychodInopId };
                }
                InwentaryzacjaOperacja inwentaryzacjaOperacjaNowa = new InwentaryzacjaOperacja();
                inwentaryzacjaOperacjaNowa.PrzychodInopId = inwentaryzacjaOperacjaWybrana.InopId;
                // This needs a new InwentaryzacjaOperacja to already hold non-null
                // InwentaryzacjaSymbol and InwentaryzacjaKonto objects. Only the account is filled
                // in; the symbol is not.
                inwentaryzacjaOperacjaNowa.InwentaryzacjaSymbol.InwentaryzacjaKonto.Assign(this.inwentaryzacjaSymbol.InwentaryzacjaKonto);
                var modificationForm = new frmInwentaryzacjaOperacja(inwentaryzacjaOperacjaNowa);
                this.OpenChildWindow(modificationForm);
            }
        }

        private void cbPokazZlikwidowane_CheckedChanged(object sender, EventArgs e)
        {
            this.WyswietlListeOperacji();
        }

        private void tsbDrukuj_Click(object sender, EventArgs e)
        {
            // Prints the rows currently in the list view, including changes made through Notify.
            // The two print handlers differ only in the last argument, which is false here and
            // true for preview.
            Wydruki.InwentaryzacjaSymbolKartoteka(inwentaryzacjaSymbol.GetCopy(), lvInwentaryzacjaOperacja.GetBusinessObjectList().Cast<InwentaryzacjaOperacja>().ToList(), cbPokazZlikwidowane.Checked, false);
        }

        private void tsbPodgladWydruku_Click(object sender, EventArgs e)
        {
            Wydruki.InwentaryzacjaSymbolKartoteka(inwentaryzacjaSymbol.GetCopy(), lvInwentaryzacjaOperacja.GetBusinessObjectList().Cast<InwentaryzacjaOperacja>().ToList(), cbPokazZlikwidowane.Checked, true);
        }

        private void btnModyfikujSymbol_Click(object sender, EventArgs e)
        {
            // The edit form gets a copy. Saved changes reach this form only through a Modified
            // notification, which Notify assigns back.
            var modificationForm = new frmInwentaryzacjaSymbol(inwentaryzacjaSymbol.GetCopy());
            this.OpenChildWindow(modificationForm);
        }

        private void tsbPrzeniesienie_Click(object sender, EventArgs e)
        {
            if (this.lvInwentaryzacjaOperacja.SelectedItems.Count > 0)
            {
                InwentaryzacjaOperacja inwentaryzacjaOperacjaZaznaczona = (InwentaryzacjaOperacja)this.lvInwentaryzacjaOperacja.SelectedItems[0].Tag;
                if (inwentaryzacjaOperacjaZaznaczona.Przychodowa)
                {
                    // A fresh object is filled from the selected row and re-read from the
                    // database, so the transfer starts from stored values. Its notes are cleared
                    // so they are not carried over.
                    InwentaryzacjaOperacja inwentaryzacjaOperacjaCopy = new InwentaryzacjaOperacja();
                    inwentaryzacjaOperacjaCopy.Assign(inwentaryzacjaOperacjaZaznaczona);
                    inwentaryzacjaOperacjaCopy.UpdateFromDB();
                    inwentaryzacjaOperacjaCopy.Uwagi = String.Empty;
                    var modificationForm = new frmInwentaryzacjaOperacjaPrzeniesienie(inwentaryzacjaOperacjaCopy);
                    this.OpenChildWindow(modificationForm);
                }
            }
        }
    }
}
