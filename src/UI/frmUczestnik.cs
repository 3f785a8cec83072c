/*
 * Edits one camp participant. The constructor fills the camp combo and the client panel from the
 * shared uczestnik object, and loads the payers when the participant already exists. Payer
 * additions, edits and removals stay in memory in lvPlatnicy and listaPlatnikowDoUsuniecia until
 * Zapisz is clicked. Saving writes the client, the participant, every listed payer and then the
 * queued deletions inside one adapter transaction. Notifications about the same participant or its
 * client refresh the form, and a deletion closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmUczestnik : BaseForm
    {
        #region Pola prywatne
        /// <summary>
        /// Participant being edited. UczeId 0 marks one not yet in the database, and Notify matches
        /// incoming objects against UczeId and KliId.
        /// </summary>
        private Uczestnik uczestnik;
        /// <summary>
        /// Queue of payers that already exist in the database (positive PlatId) and were removed
        /// from the list. They are deleted only when ZapiszUczestnika succeeds.
        /// </summary>
        private List<Platnik> listaPlatnikowDoUsuniecia = new List<Platnik>();
        #endregion

        #region Konstruktor
        /// <summary>
        /// Inicjuje nowy obiekt klasy frmUczestnik.
        /// </summary>
        public frmUczestnik(Uczestnik uczestnik)
        {
            InitializeComponent();
            // Controls must exist before the observer and the display code touch them, and
            // uczestnik must be set before WyswietlUczestnika reads it.
            InitializeUserInputObserver();
            this.uczestnik = uczestnik;
            WyswietlUczestnika();
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Wyświetla obiekt uczestnik w formatce.
        /// </summary>
        private void WyswietlUczestnika()
        {
            // The combo is filled before SelectedId is set so that the participant's ObozId can
            // match a loaded item.
            cmbOboz.Activate(DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListeObozow(new Sezon(), "%%", true));
	        cmbOboz.SelectedId = uczestnik.ObozId;
            // For a new participant only the client is shown; price, card flag and payers stay
            // empty.
            if (uczestnik.UczeId == 0)
            {
                this.Text = "Nowy uczestnik";
                // The panel gets a copy, so typing does not alter uczestnik.Klient until
                // ZapiszUczestnika assigns the edited client back.
                this.ucKlient.WyswietlKlienta(this.uczestnik.Klient.GetCopy());
            }
            else
            {
                // Both objects are reloaded from the database before display, so the form shows
                // stored values rather than whatever the caller passed in.
                this.uczestnik.UpdateFromDB();
                this.uczestnik.Klient.UpdateFromDB();
                this.Text = uczestnik.ToString() + " - modyfikacja";
                this.ucKlient.WyswietlKlienta(this.uczestnik.Klient.GetCopy());
                tbCenaObozu.SetValue(this.uczestnik.CenaObozu);
                cbKartaUczestnika.Checked = this.uczestnik.KartaUczestnika;
                this.WyswietlListePlatnikow();
            }
            this.RefreshControlsState();
        }

        private void WyswietlListePlatnikow()
        {
            lvPlatnicy.Items.Clear();
            // List items carry the Platnik objects themselves; later handlers read them back
            // through the item Tag.
            List<Platnik> lista = DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListePlatnikow(this.uczestnik.GetCopy());
            foreach (Platnik p in lista)
                lvPlatnicy.AddItem(p, BusinessDisplayContext.Default);
        }

        /// <summary>
        /// Shows a warning when the payers' amounts do not add up to the camp price. Example: a
        /// price of 1500.00 with payers of 1000.00 and 499.99 differs by 0.01, which is at least
        /// 0.005, so the warning appears. An empty or unreadable price clears the label.
        /// </summary>
        private void WyswietlBladSumyPlatnikow()
        {
            double? cena = null;
            try
            {
                cena = tbCenaObozu.GetValueDouble(string.Empty);
            }
            catch
            {
                cena = null;
            }
            if (cena.HasValue)
            {
                // An empty list sums to 0, so any nonzero price with no payers shows the warning.
                double sumaPlatnikow = (lvPlatnicy.GetBusinessObjectList().Cast<Platnik>()).Sum(plat => plat.Kwota);
                if (Math.Abs(sumaPlatnikow - cena.Value) >= 0.005)
                    lblBladSumyWplat.Text = "Cena obozu nie zgadza się z sumą zobowiązań płatników.";
                else
                    lblBladSumyWplat.Text = string.Empty;
            }
            else
                lblBladSumyWplat.Text = string.Empty;
        }

        /// <summary>
        /// Returns true only when every write and the commit succeed. Any exception, including the
        /// missing-camp check, rolls back everything and shows its message.
        /// </summary>
        private bool ZapiszUczestnika()
        {
            
            bool result;
            try
            {
                DRANEREL.Infrastructure.Controller.Instance.Adapter.BeginTransaction();
                if (cmbOboz.SelectedItem == null)
                    throw new Exception("Należy wybrać obóz.");
                uczestnik.Oboz = ((Oboz)cmbOboz.SelectedItem).GetCopy();
                uczestnik.Klient.Assign(ucKlient.ZapiszKlienta());
                // The client is saved before the participant, and both before the payers, which
                // take copies of them.
                uczestnik.Klient.SaveToDB();
                // If reading the price throws, the catch below rolls back the client already saved
                // in this transaction.
                uczestnik.CenaObozu = tbCenaObozu.GetValueDouble(lblCenaObozu.Text);
                uczestnik.KartaUczestnika = cbKartaUczestnika.Checked;
                uczestnik.SaveToDB();

                foreach (Platnik p in lvPlatnicy.GetBusinessObjectList())
                {
                    // Each payer gets a copy of the participant taken after SaveToDB, so it
                    // carries the state just stored.
                    p.Uczestnik = uczestnik.GetCopy();
                    // A payer of type Uczestnik takes the participant's client data, keeping both
                    // records the same.
                    if (p.PlatnikTyp == PlatnikTyp.Uczestnik)
                        p.Klient.Assign(uczestnik.Klient);
                    p.Klient.SaveToDB();
                    p.SaveToDB();
                }
                // Deletions run last, inside the same transaction as the saves.
                foreach (Platnik p in listaPlatnikowDoUsuniecia)
                    p.DeleteFromDB();

                DRANEREL.Infrastructure.Controller.Instance.Adapter.CommitTransaction();
                result = true;
            }
            catch (Exception ex)
            {
                DRANEREL.Infrastructure.Controller.Instance.Adapter.RollbackTransaction();
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            return result;
        }
        #endregion

        #region Metody protected, public
        /// <summary>
        /// Metoda wywoływana przez Observable w celu powiadomienia.
        /// </summary>
        public override void Notify(Notification notification)
        {
            // Base handling runs first. Only notifications about this participant or its client
            // are then handled.
            base.Notify(notification);
            if (notification.Obj is Uczestnik)
            {
                Uczestnik uczestnik = (Uczestnik)notification.Obj;
                if (uczestnik.UczeId == this.uczestnik.UczeId)
                {
                    // Added and Modified are handled alike: assign, then redisplay, which for an
                    // existing participant also reloads from the database.
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        this.uczestnik.Assign(uczestnik);
                        this.WyswietlUczestnika();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        this.uczestnik.Assign(uczestnik);
                        this.WyswietlUczestnika();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        this.NotifyCloseWithMessage();
                    }
                }
            }
            else if (notification.Obj is Klient)
            {
                Klient klient = (Klient)notification.Obj;
                // Only modifications of this participant's client are shown; they replace what is
                // in the client panel.
                if (klient.KliId == this.uczestnik.KliId)
                {
                    if (notification.NotificationType == NotificationType.Modified)
                    {
                        this.uczestnik.Klient.Assign(klient);
                        this.ucKlient.WyswietlKlienta(this.uczestnik.Klient);
                    }
                }
            }
        }

        private void RefreshControlsState()
        {
            // Modify and remove need a selection. Every call also recomputes the sum warning.
            btnPlatnikModyfikuj.Enabled = btnPlatnikUsun.Enabled = (lvPlatnicy.SelectedItems.Count > 0);
            WyswietlBladSumyPlatnikow();
        }
        #endregion

        #region Metody Event-obsługujące
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // The form closes only when the save succeeds; otherwise it stays open with its edits.
            this.DialogResult = DialogResult.OK;
            if (ZapiszUczestnika())
                this.Close();
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnWybierzOboz_Click(object sender, EventArgs e)
        {
            frmListaObozow frm = new frmListaObozow(true, new Sezon());
            // On OK the chosen camp is selected by id; the dialog is disposed either way.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                cmbOboz.SelectedId = frm.WybranyOboz.ObozId;
            }
            frm.Dispose();
        }

        private void lvPlatnicy_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void lvWplaty_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void btnPlatnikNowy_Click(object sender, EventArgs e)
        {
            // The new payer's amount is proposed as the price minus the amounts already listed.
            // Example: a price of 2000 with one payer of 1200 gives 800. If reading the price
            // throws, the subtraction starts from 0.
            double? kwotaPozostala = 0;
            try
            {
                kwotaPozostala = tbCenaObozu.GetValueDouble(string.Empty);
            }
            catch
            {
            }

            foreach (Platnik p in lvPlatnicy.GetBusinessObjectList())
                kwotaPozostala -= p.Kwota;
            
            Platnik plat = new Platnik();
            plat.Uczestnik = uczestnik.GetCopy();
            plat.Kwota = kwotaPozostala ?? 0;

            // The type is proposed from the count: the first payer is Rodzic, prefilled with the
            // surname and addresses currently typed in the client panel; the second is Firma; any
            // later one is Inny.
            if (lvPlatnicy.Items.Count == 0)
            {
                plat.PlatnikTyp = PlatnikTyp.Rodzic;
	            plat.Klient.Nazwisko = ucKlient.tbNazwisko.Text;
                plat.Klient.AdresKodPocztowy = ucKlient.cmbAdresKodPocztowy.Text;
                plat.Klient.AdresMiejscowosc = ucKlient.cmbAdresMiejscowosc.Text;
                plat.Klient.AdresMiejscowoscPoczta = ucKlient.cmbAdresMiejscowoscPoczta.Text;
                plat.Klient.AdresNumer = ucKlient.tbAdresNumer.Text;
                plat.Klient.AdresUlica = ucKlient.cmbAdresUlica.Text;
                plat.Klient.KorespondencjaKodPocztowy = ucKlient.cmbKorespondencjaKodPocztowy.Text;
                plat.Klient.KorespondencjaMiejscowosc = ucKlient.cmbKorespondencjaMiejscowosc.Text;
                plat.Klient.KorespondencjaMiejscowoscPoczta = ucKlient.cmbKorespondencjaMiejscowoscPoczta.Text;
                plat.Klient.KorespondencjaNumer = ucKlient.tbKorespondencjaNumer.Text;
                plat.Klient.KorespondencjaUlica = ucKlient.cmbKorespondencjaUlica.Text;
            }
            else if (lvPlatnicy.Items.Count == 1)
                plat.PlatnikTyp = PlatnikTyp.Firma;
            else
                plat.PlatnikTyp = PlatnikTyp.Inny;

            frmPlatnik frm = new frmPlatnik(plat);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                plat = frm.Platnik.GetCopy();
                // Unsaved payers get a negative id, e.g. -3 when two are listed. Such ids are
                // never queued for deletion in btnPlatnikUsun_Click.
                plat.PlatId = -(lvPlatnicy.Items.Count + 1);
	            if (plat.PlatnikTyp == PlatnikTyp.Uczestnik)
		            plat.Klient = ucKlient.ZapiszKlienta().GetCopy();
                lvPlatnicy.AddItem(plat, BusinessDisplayContext.Default);
            }
            frm.Dispose();
            this.RefreshControlsState();
        }

        private void btnPlatnikUsun_Click(object sender, EventArgs e)
        {
            if (lvPlatnicy.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć tego płatnika?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Platnik p = (Platnik)lvPlatnicy.SelectedItems[0].Tag;
                    // Only payers already in the database need a delete at save time; unsaved ones
                    // are just dropped from the list.
                    if (p.PlatId > 0)
                        listaPlatnikowDoUsuniecia.Add(p);
                    lvPlatnicy.RemoveItem(p);
                }
            }
            RefreshControlsState();
        }

        private void btnPlatnikModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvPlatnicy.SelectedItems.Count > 0)
            {
                Platnik p = (Platnik)lvPlatnicy.SelectedItems[0].Tag;
                p.Uczestnik = uczestnik.GetCopy();
                frmPlatnik frm = new frmPlatnik(p);
                if (frm.ShowDialog() == DialogResult.OK)
                    lvPlatnicy.UpdateItem(p, BusinessDisplayContext.Default);
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnWybierzZListyKlientow_Click(object sender, EventArgs e)
        {
            frmListaKlientow frm = new frmListaKlientow(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen client's data goes into the participant's client, and the panel gets
                // a copy of it.
                this.uczestnik.Klient.Assign(frm.WybranyKlient);
                this.ucKlient.WyswietlKlienta(this.uczestnik.Klient.GetCopy());
            }
            frm.Dispose();
        }

        private void cmbOboz_Leave(object sender, EventArgs e)
        {
            // The camp's default price fills the box only when it is empty and a camp is selected,
            // so a typed price is not overwritten.
            if (tbCenaObozu.Text == string.Empty && cmbOboz.SelectedIndex >= 0)
                tbCenaObozu.SetValue(((Oboz)cmbOboz.SelectedItem).CenaDomyslna);
        }

        private void tbCenaObozu_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user counts; SetValue calls while the box is unfocused skip this.
            // With exactly one payer, that payer's amount follows the price, e.g. typing 1800 sets
            // it to 1800, and unreadable text sets 0.
            if (tbCenaObozu.Focused)
            {
                if (lvPlatnicy.Items.Count == 1)
                {
                    double kwota = 0;
                    try
                    {
                        kwota = tbCenaObozu.GetValueDouble(string.Empty);
                    }
                    catch (Exception)
                    {
                        kwota = 0;
                    }
                    Platnik p = (Platnik)lvPlatnicy.Items[0].Tag;
                    p.Kwota = kwota;
                    lvPlatnicy.UpdateItem(p, BusinessDisplayContext.Default);
                }
            }
            RefreshControlsState();
        }

        private void frmUczestnik_Load(object sender, EventArgs e)
        {

        }

        private void frmUczestnik_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The BaseForm helper's result decides whether closing is cancelled.
            e.Cancel = this.DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void frmUczestnik_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert opens the new-payer dialog from anywhere in the form, because KeyPreview
            // routes keys to the form first.
            if (e.KeyCode == Keys.Insert)
                this.btnPlatnikNowy.PerformClick();
        }
        #endregion
    }
}
