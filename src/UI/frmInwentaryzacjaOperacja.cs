/*
 * Edits a single inventory operation: an income entry, or an outgoing entry tied to an earlier
 * income entry. The constructor loads the linked income record when one is referenced, then
 * Wyswietl fills the controls. Save validates the input, copies it back into the operation and
 * writes it to the database. Quantity or unit price edits recompute the displayed value. Broadcast
 * notifications for the same operation either redisplay the form or close it. The add-symbol and
 * add-place buttons open child forms and select the new entry once it is saved.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using System.Linq;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaOperacja : BaseForm
    {
        /// <summary>
        /// The operation being edited; every save writes into this instance.
        /// </summary>
        private InwentaryzacjaOperacja inwentaryzacjaOperacja;
        /// <summary>
        /// The income operation this outgoing entry draws from; null when the form creates or edits
        /// an income operation. Its presence drives the outgoing-mode branches in Wyswietl and
        /// Zapisz.
        /// </summary>
        private InwentaryzacjaOperacja inwentaryzacjaOperacjaPrzychodowa;

        public frmInwentaryzacjaOperacja(InwentaryzacjaOperacja inwentaryzacjaOperacja)
        {
            InitializeComponent();
            InitializeUserInputObserver();

            this.inwentaryzacjaOperacja = inwentaryzacjaOperacja;
            // A positive PrzychodInopId means outgoing mode; the linked income record is read from
            // the database so its stock and fields are available before Wyswietl runs.
            if (this.inwentaryzacjaOperacja.PrzychodInopId > 0)
            {
                inwentaryzacjaOperacjaPrzychodowa = new InwentaryzacjaOperacja();
                inwentaryzacjaOperacjaPrzychodowa.InopId = this.inwentaryzacjaOperacja.PrzychodInopId;
                inwentaryzacjaOperacjaPrzychodowa.UpdateFromDB();
            }

            Wyswietl();
        }

        private void Wyswietl()
        {
            // The symbol list is loaded for the account of the operation's current symbol, so the
            // symbol is expected to carry its account even for a new operation.
            cmbSymbolInwentarzowy.Activate(Controller.Instance.Adapter.InwentaryzacjaSymbolLista(inwentaryzacjaOperacja.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy(), "%%"));
            cmbMiejsce.Activate(Controller.Instance.Adapter.InwentaryzacjaMiejsceLista("%%"));
            cmbJednostkaMiary.Activate(Controller.Instance.Adapter.PobierzListeJednostekMiar("%%"));

            // InopId 0 means a new, unsaved operation; anything else is reloaded from the database
            // and edited.
            if (inwentaryzacjaOperacja.InopId == 0)
            {
                dtpData.Value = DateTime.Now.Date;
                if (inwentaryzacjaOperacjaPrzychodowa == null)
                {
                    this.Text = "Nowa operacja przychodowa";
                    tslStan.Text = string.Empty;
                    // A new income operation opened with a preset symbol locks the symbol choice
                    // and its add button to that symbol.
                    if (inwentaryzacjaOperacja.InsyId > 0)
                    {
                        cmbSymbolInwentarzowy.SelectedId = inwentaryzacjaOperacja.InsyId;
                        cmbSymbolInwentarzowy.Enabled = false;
                        btnDodajSymbol.Enabled = false;
                    }

                    // Defaults the unit to the item whose Skrot is "szt." when none is selected;
                    // FirstOrDefault leaves it null if no such unit exists.
                    if (cmbJednostkaMiary.SelectedItem == null)
                    {
                        cmbJednostkaMiary.SelectedItem = cmbJednostkaMiary.Items.Cast<JednostkaMiary>().FirstOrDefault(jm => jm.Skrot == "szt.");
                    }
                }
                else
                {
                    // A new outgoing entry inherits symbol, price, place, unit and both number
                    // fields from the income record; quantity and date stay for the user.
                    this.Text = "Nowa operacja rozchodowa";
                    cmbSymbolInwentarzowy.SelectedId = inwentaryzacjaOperacjaPrzychodowa.InsyId;
                    tbCenaJednostkowa.SetValue(inwentaryzacjaOperacjaPrzychodowa.CenaJednostkowa);
                    cmbMiejsce.SelectedId = inwentaryzacjaOperacjaPrzychodowa.InmiId;
                    cmbJednostkaMiary.SelectedId = inwentaryzacjaOperacjaPrzychodowa.JemiId;
                    tbNrFabryczny.Text = inwentaryzacjaOperacjaPrzychodowa.NumerFabryczny;
                    tbSymbolINrDowodu.Text = inwentaryzacjaOperacjaPrzychodowa.SymbolINrDowodu;
                }
            }
            else
            {
                // Reloads from the database before display so the form shows stored values, not
                // whatever the caller passed in.
                inwentaryzacjaOperacja.UpdateFromDB();
                this.Text = inwentaryzacjaOperacja + " - modyfikacja";
                tslStan.Text = "Aktualny stan: " + inwentaryzacjaOperacja.StanAktualny;
                tbNumer.Text = inwentaryzacjaOperacja.Numer.ToString();
                dtpData.Value = inwentaryzacjaOperacja.Data;
                cmbSymbolInwentarzowy.SelectedId = inwentaryzacjaOperacja.InsyId;
                cmbJednostkaMiary.SelectedId = inwentaryzacjaOperacja.JemiId;
                tbIlosc.SetValue(inwentaryzacjaOperacja.Ilosc);
                tbCenaJednostkowa.SetValue(inwentaryzacjaOperacja.CenaJednostkowa);
                tbWartosc.SetValue(inwentaryzacjaOperacja.Wartosc);
                tbNrFabryczny.Text = inwentaryzacjaOperacja.NumerFabryczny;
                tbSymbolINrDowodu.Text = inwentaryzacjaOperacja.SymbolINrDowodu;
                cmbMiejsce.SelectedId = inwentaryzacjaOperacja.InmiId;
                tbUwagi.Text = inwentaryzacjaOperacja.Uwagi;
                // Only an existing operation lets the user edit its number; Zapisz writes Numer
                // back only in that case.
                tbNumer.ReadOnly = false;
            }

            // In outgoing mode, fields copied from the income record are locked and the status
            // shows the income record's stock, overriding the text set for an edited operation.
            if (inwentaryzacjaOperacjaPrzychodowa != null)
            {
                tslStan.Text = "Aktualny stan: " + inwentaryzacjaOperacjaPrzychodowa.StanAktualny;
                cmbSymbolInwentarzowy.Enabled = false;
                cmbJednostkaMiary.Enabled = false;
                btnDodajSymbol.Enabled = false;
                tbCenaJednostkowa.ReadOnly = true;
                tbCenaJednostkowa.TabStop = false;
                cmbMiejsce.Enabled = false;
                btnDodajMiejsce.Enabled = false;
                tbNrFabryczny.ReadOnly = true;
                tbNrFabryczny.TabStop = false;
                tbSymbolINrDowodu.ReadOnly = true;
                tbSymbolINrDowodu.TabStop = false;
                dtpData.Select();
            }

            RefreshControlsState();
        }

        private bool Zapisz()
        {
            try
            {
                // Only the change in quantity is checked against stock. Example: an outgoing entry
                // stored with Ilosc 3 against stock 2; entering 6 gives 6 - 3 = 3 > 2 and is
                // rejected, entering 5 gives 2 and passes.
                if (inwentaryzacjaOperacjaPrzychodowa != null && (tbIlosc.GetValueInt32(lblIlosc.Text, true) - inwentaryzacjaOperacja.Ilosc) > inwentaryzacjaOperacjaPrzychodowa.StanAktualny)
                {
                    // Validation failures are thrown so that a single catch shows the message and
                    // returns false.
                    throw new Exception("Podana ilość przekracza aktualny stan.");
                }
                if (cmbSymbolInwentarzowy.SelectedItem == null)
                {
                    throw new Exception("Należy wybrać symbol.");
                }
                if (cmbJednostkaMiary.SelectedItem == null)
                {
                    throw new Exception("Należy wybrać jednostkę miary.");
                }
                if (cmbMiejsce.SelectedItem == null)
                {
                    throw new Exception("Należy wybrać miejsce.");
                }

                if (inwentaryzacjaOperacja.InopId != 0)
                {
                    inwentaryzacjaOperacja.Numer = tbNumer.GetValueInt32(lblNumer.Text, true);
                }
                inwentaryzacjaOperacja.Data = dtpData.Value;
                // Copies of the selected list items are stored, so later edits to the operation do
                // not touch the objects held by the combo boxes.
                inwentaryzacjaOperacja.InwentaryzacjaSymbol = ((InwentaryzacjaSymbol)cmbSymbolInwentarzowy.SelectedItem).GetCopy();
                inwentaryzacjaOperacja.JednostkaMiary = ((JednostkaMiary)cmbJednostkaMiary.SelectedItem).GetCopy();
                inwentaryzacjaOperacja.Ilosc = tbIlosc.GetValueInt32(lblIlosc.Text, true);
                inwentaryzacjaOperacja.CenaJednostkowa = tbCenaJednostkowa.GetValueDecimal(lblCenaJednostkowa.Text, true);
                inwentaryzacjaOperacja.NumerFabryczny = tbNrFabryczny.Text;
                inwentaryzacjaOperacja.SymbolINrDowodu = tbSymbolINrDowodu.Text;
                inwentaryzacjaOperacja.InwentaryzacjaMiejsce = ((InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem).GetCopy();
                inwentaryzacjaOperacja.Uwagi = tbUwagi.Text;
                // The direction flag follows the form's mode; an outgoing entry also records which
                // income operation it reduces.
                if (inwentaryzacjaOperacjaPrzychodowa == null)
                {
                    inwentaryzacjaOperacja.Przychodowa = true;
                }
                else
                {
                    inwentaryzacjaOperacja.Przychodowa = false;
                    inwentaryzacjaOperacja.PrzychodInopId = inwentaryzacjaOperacjaPrzychodowa.InopId;
                }
                inwentaryzacjaOperacja.SaveToDB();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from validation, value parsing or SaveToDB, is shown as a warning
                // and reported as false, leaving the operation partly updated.
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            if (notification.Obj is InwentaryzacjaOperacja)
            {
                InwentaryzacjaOperacja io = (InwentaryzacjaOperacja)notification.Obj;
                // Only notifications about the same InopId are handled; Added and Modified both
                // copy the broadcast state in and redraw, Deleted closes the form with a message.
                if (io.InopId == inwentaryzacjaOperacja.InopId)
                {
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        inwentaryzacjaOperacja.Assign(io);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        inwentaryzacjaOperacja.Assign(io);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        NotifyCloseWithMessage();
                    }
                }
            }
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set to OK before saving; Close is called only when Zapisz reports
            // success.
            this.DialogResult = DialogResult.OK;
            if (Zapisz())
            {
                Close();
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmInwentryzacjaOperacja_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // The BaseForm helper, given the save and cancel buttons, decides whether closing is
            // cancelled.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void lblSymbol_Click(object sender, EventArgs e)
        {
        }

        private void tbIlosc_TextChanged(object sender, EventArgs e)
        {
            PrzeliczWartosc();
        }

        private void tbCenaJednostkowa_TextChanged(object sender, EventArgs e)
        {
            PrzeliczWartosc();
        }

        /// <summary>
        /// Clears the value first, so if reading either field throws, the value stays empty instead
        /// of showing a stale result. Example: quantity 4 and price 12.50 give 50.00, shown in the
        /// N2 format.
        /// </summary>
        private void PrzeliczWartosc()
        {
            try
            {
                tbWartosc.Text = string.Empty;
                int ilosc = tbIlosc.GetValueInt32(string.Empty);
                decimal cenaJednostkowa = tbCenaJednostkowa.GetValueDecimal(string.Empty);

                // The int quantity is widened to decimal, so the product keeps the price's
                // fractional digits.
                decimal wartosc = (ilosc * cenaJednostkowa);
                tbWartosc.SetValue(wartosc);
            }
            catch (Exception)
            {
            }
        }

        private void btnDodajSymbol_Click(object sender, EventArgs e)
        {
            // The new symbol starts with a copy of the current symbol's account, matching the
            // account filter used for this form's symbol list.
            InwentaryzacjaSymbol symbol = new InwentaryzacjaSymbol();
            symbol.InwentaryzacjaKonto.Assign(inwentaryzacjaOperacja.InwentaryzacjaSymbol.InwentaryzacjaKonto.GetCopy());
            frmInwentaryzacjaSymbol frm = new frmInwentaryzacjaSymbol(symbol);
            // The child form is shown modelessly; selection happens later in its FormClosed
            // handler.
            frm.FormClosed += new FormClosedEventHandler(frmDodajSymbol_FormClosed);
            frm.Show();
        }

        private void frmDodajSymbol_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmInwentaryzacjaSymbol frm = (frmInwentaryzacjaSymbol)sender;
            if (frm.DialogResult == DialogResult.OK)
            {
                InwentaryzacjaSymbol symbol = frm.InwentaryzacjaSymbol;
                // Selects the saved symbol by InsyId if the combo already holds it; if no item
                // matches, the selection is left unchanged.
                foreach (InwentaryzacjaSymbol s in cmbSymbolInwentarzowy.Items)
                {
                    if (s.InsyId == symbol.InsyId)
                    {
                        cmbSymbolInwentarzowy.SelectedItem = s;
                    }
                }
            }
        }

        private void tbUwagi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks field, the last field in tab order, triggers the same path as
            // the save button.
            if (e.KeyCode == Keys.Enter)
            {
                tsbZapisz.PerformClick();
            }
        }

        private void cmbSymbolInwentarzowy_NotifyAddCheck(object sender, Controls.DRANERELComboBox.NotifyAddCheckEventArgs e)
        {
            // Rejects any symbol added to the combo whose account differs from the operation's
            // symbol's account, keeping the list to a single account.
            e.Cancel = ((InwentaryzacjaSymbol)e.BusinessObject).InkoId != inwentaryzacjaOperacja.InwentaryzacjaSymbol.InkoId;
        }

        private void btnDodajMiejsce_Click(object sender, EventArgs e)
        {
            // A blank place is passed to the child form; on OK the handler below selects it by
            // InmiId.
            InwentaryzacjaMiejsce miejsce = new InwentaryzacjaMiejsce();
            frmInwentaryzacjaMiejsce frm = new frmInwentaryzacjaMiejsce(miejsce);
            frm.FormClosed += new FormClosedEventHandler(frmDodajMiejsce_FormClosed);
            frm.Show();
        }

        private void frmDodajMiejsce_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmInwentaryzacjaMiejsce frm = (frmInwentaryzacjaMiejsce)sender;
            if (frm.DialogResult == DialogResult.OK)
            {
                InwentaryzacjaMiejsce miejsce = frm.InwentaryzacjaMiejsce;
                // Same lookup as for symbols: the saved place is selected only if the combo
                // already contains an item with its InmiId.
                foreach (InwentaryzacjaMiejsce s in cmbMiejsce.Items)
                {
                    if (s.InmiId == miejsce.InmiId)
                    {
                        cmbMiejsce.SelectedItem = s;
                    }
                }
            }
        }
    }
}
