/*
 * Lets the user create or edit a payout to an instructor, held as a WplataInstruktora whose Kwota
 * is stored negative and shown positive. The constructor loads unit settings and fills the
 * controls from the payout. Saving writes the payout and the instructor's paid-until date in one
 * database transaction and then notifies observers. If the KW box is ticked, a new KW document
 * window is opened with a copy of the saved payout. An existing payout can also be linked to or
 * unlinked from a KW.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    ///<summary>Formularz wypłaty instruktora.</summary>
    public partial class frmWyplataInstruktora : BaseForm
    {
        #region Pola prywatne
        /// <summary>
        /// The payout being edited. It is passed in by the caller and changed in place by
        /// ZapiszWplateInstruktora and the KW buttons.
        /// </summary>
        private WplataInstruktora wplataInstruktora;
        private ToolStrip tsAkcje;
        private ToolStripButton tsbZapisz;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssZapisz;
        private ToolStripSeparator tssAnulujR;
        private Label lblKwota;
        private DRANEREL.UI.Controls.DRANERELTextBox tbKwota;
        private DateTimePicker dtpData;
        private Label lblData;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNumerPrzelewu;
        private Label lblNumerPrzelewu;
        private CheckBox cbWystawKW;
        private GroupBox gbDokumenty;
        private Button btnKwUsun;
        private Button btnKwZmien;
        private Controls.DRANERELTextBox tbKw;
        private Label lblKw;
        private Label lblOplaconeDoDnia;
        private DateTimePicker dtpOplaconeDoDnia;
        private ToolStripLabel tslSkladkaMiesieczna;
        /// <summary>
        /// Unit settings, loaded once in the constructor. They supply the monthly contribution
        /// amount shown in the toolbar.
        /// </summary>
        private Business.Hufiec hufiec = new Business.Hufiec();
        #endregion

        #region Właściwości publiczne

        ///<summary>Pobiera wypłatę instruktora rejestrowaną w okienku.</summary>
        public WplataInstruktora WplataInstruktora
        {
            get { return wplataInstruktora; }
        }

        #endregion

        #region Konstruktor
        public frmWyplataInstruktora(WplataInstruktora wplataInstruktora)
        {
            // Controls must exist before anything below writes to them.
            InitializeComponent();
            InitializeUserInputObserver();          
            // Ustawienie właściwości
            this.wplataInstruktora = wplataInstruktora;
            // Must run before WyswietlWplateInstruktora, which reads InstruktorKwotaSkladkiMies
            // for the toolbar label.
            hufiec.UpdateFromDB();
            // Wyświetlenie wpłaty
            WyswietlWplateInstruktora();

            // Puts focus on the amount field so the user can type right away.
            tbKwota.Select();
        }
        #endregion

        #region Metody prywatne

        ///<summary>Ustawia wartości kontrolek zgodnie z wartością właściwości wplataInstruktora.</summary>
        private void WyswietlWplateInstruktora()
        {
            // Wpłata nowa
            if (wplataInstruktora.WpinId == 0)
            {
                // Tytuł
                this.Text = "Nowa wypłata dla " + wplataInstruktora.Instruktor.ToString();
                //Data
                dtpData.Value = DateTime.Now;
                // Opłacone do dnia
                dtpOplaconeDoDnia.Value = wplataInstruktora.Instruktor.SkladkiDo;
                // Wystawiaj KW
                cbWystawKW.Checked = true;

                // Usuń obszar dokumentów
                this.Controls.Remove(gbDokumenty);
                // A WpinId of 0 marks an unsaved payout. It cannot have a linked KW yet, so the
                // documents group is removed and the form shrinks to fit.
                this.Height = 125;
            }
            // Modyfikacja wpłaty
            else
            {
                // Tytuł
                this.Text = wplataInstruktora.Instruktor.ToString() + " - modyfikacja wypłaty";
                //Data
                dtpData.Value = wplataInstruktora.Data;
                // Kwota
                tbKwota.SetValue(-(wplataInstruktora.Kwota));
                // Numer przelewu
                tbNumerPrzelewu.Text = wplataInstruktora.NumerPrzelewu;
                // Opłacone do dnia
                dtpOplaconeDoDnia.Value = wplataInstruktora.Instruktor.SkladkiDo;

                // Wyświetl dane KW
                wyswietlKw();

            }
            // Ustaw informacje dodatkowe
            tslSkladkaMiesieczna.Text = "Kwota składki za 1 miesiąc: " + hufiec.InstruktorKwotaSkladkiMies.ToString("N2") + "zł";

            // Dostosuj dostęp
            RefreshControlsState();
        }

        ///<summary>Zapisuje wprowadzone przez użytkownika dane do wpłaty.</summary>
        private Boolean ZapiszWplateInstruktora()
        {
            // Zapis transakcji do bazy danych
            try
            {
                // Uruchom transakcję bazodanową
                Controller.Instance.Adapter.BeginTransaction();

                // Sprawdź dane
                if (tbKwota.GetValueDouble(lblKwota.Text) <= 0)
                    throw new Exception("Kwota musi być większa od zera.");

                // Ustaw właściwości
                wplataInstruktora.Data = Utils.DayStart(dtpData.Value);
                // The amount is negated when stored, so a payout is a negative payment. For
                // example, entering 150 stores -150, and -150 is shown again as 150 when editing.
                // The check above runs inside the try block, so a zero or negative amount also
                // rolls back the transaction that was opened.
                wplataInstruktora.Kwota = -tbKwota.GetValueDouble(lblKwota.Text);
                wplataInstruktora.NumerPrzelewu = tbNumerPrzelewu.Text;

                // Zapisz wpłatę
                wplataInstruktora.SaveToDB();

                // Ustaw nadpłatę
                wplataInstruktora.Instruktor.UpdateFromDB();
                // The instructor is reloaded first so that only the paid-until date from the
                // picker is applied on top of the current database state before saving.
                wplataInstruktora.Instruktor.SkladkiDo = dtpOplaconeDoDnia.Value;
                wplataInstruktora.Instruktor.SaveToDB();

                // Powiadom obserwatorów
                Controller.Instance.Notifier.Notify(new Notification(wplataInstruktora.Instruktor, NotificationType.Modified));

                // Zatwierdź transakcję
                Controller.Instance.Adapter.CommitTransaction();

                // Zwróć informację o powodzeniu operacji
                return true;
            }
            catch (Exception ex)
            {
                // Cofnij transakcję
                Controller.Instance.Adapter.RollbackTransaction();

                // The transaction is rolled back before the message is shown. The caller gets
                // false and keeps the form open.
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Zwróć informację o niepowodzeniu operacji
                return false;
            }
        }
        #endregion

        #region Obsługa notyfikacji

        ///<summary>Interfejs obserwatora dla obiektów wewnętrznych</summary>
        public override void Notify(Notification notification)
        {
            // Only forwards to the base form and adds no handling of its own.
            base.Notify(notification);
        }
        #endregion

        #region Programowa obsługa Enabled i Visible

        ///<summary>Ustawia dostępność i widoczność kontrolek.</summary>
        private void RefreshControlsState()
        {
        }

        #endregion

        #region Obsługa zdarzeń

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set before validation, so it stays OK even when the method returns
            // early after the duplicate-KW warning or a failed save.
            DialogResult = DialogResult.OK;
            bool WystawKW = cbWystawKW.Checked;

            // sprawdź czy wpłata (przelew) nie ma już podanego KW
            if (WystawKW && wplataInstruktora.KwId>0)
            {
                // Stops before saving anything: a new KW cannot be issued for a payout that
                // already points to one.
                MessageBox.Show("Operacja ma już określone KW.", "Wpłata/Wypłata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Zapisz aktualne dane
            if (!ZapiszWplateInstruktora())
            {
                // Dane nie zostały zapisane - zakończ metodę
                return;
            }

            if (WystawKW)
            {
                // The KW window gets a copy of the payout, so changes made there do not affect the
                // object held by this form.
                Kw kw = new Kw();
                frmKw frmKw = new frmKw(kw, null, wplataInstruktora.GetCopy());
                // Wyświetl dokument KW
                OpenChildWindow(frmKw);
            }

            // Zamknij okienko
            Close();
        }

        /// <summary>
        /// Closing goes through FormClosing, where the unsaved-changes question may cancel it.
        /// </summary>
        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same behaviour as tsbAnuluj_Click.
        /// </summary>
        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        ///<summary>Encapsulation for TextChanged event.</summary>
        private void tbNumerPrzelewu_TextChanged(object sender, EventArgs e)
        {
            // Issuing a KW is proposed only while the transfer number is empty. Typing a number
            // unticks the box, and clearing it ticks the box again.
            cbWystawKW.Checked = tbNumerPrzelewu.Text == string.Empty;
        }

        ///<summary>Wyświetla informacje o powiązanym KW.</summary>
        private void wyswietlKw()
        {
            // A KwId of 0 or less means no linked KW, so the field is cleared.
            if (wplataInstruktora.KwId > 0)
                tbKw.Text = wplataInstruktora.KwNumer;
            else
                tbKw.Text = string.Empty;
        }

        private void btnKwZmien_Click(object sender, EventArgs e)
        {
            // The true argument is passed as the list form expects.
            frmListaKw frmListaKw = new frmListaKw(true);

            if (frmListaKw.ShowDialog() == DialogResult.OK)
            {
                // A copy of the chosen KW is stored, not the list's own object. The link is
                // persisted only when the payout is saved.
                wplataInstruktora.Kw = frmListaKw.WybraneKw.GetCopy();
                wyswietlKw();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frmListaKw.Dispose();
        }

        private void btnKwUsun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Usunąć powiązanie z KW?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Clearing KwId removes the link in memory only. The database changes when the
                // payout is saved.
                wplataInstruktora.KwId = 0;
                wyswietlKw();
            }
        }

        private void frmWyplataInstruktora_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when DataChangedQuestion returns true. That method receives the
            // save and cancel buttons.
            e.Cancel = this.DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

    }
}
