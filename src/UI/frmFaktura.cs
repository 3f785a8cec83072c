/*
 * Edits one invoice or correction in a dialog. WyswietlFakture fills the controls: an existing
 * invoice is reloaded from the database, while a new one gets seller data, dates and a number, and
 * may take its buyer and lines from the corrected invoice, the selected payments and a KP, in that
 * order. Lines live only in lvLinie until saving: new ones carry negative ids, and removed saved
 * ones wait in listaLiniiDoUsuniecia. ZapiszFakture writes everything in one transaction, and
 * Notify reloads or closes the form when this invoice changes elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    /// <summary>
    /// Faktura VAT albo faktura korygująca (KorygujeFaktId > 0): nagłówek, nabywca, pozycje, podsumowanie VAT.
    /// Nowa faktura może powstać z zaznaczonych wpłat uczestnika (wpłaty zostają z nią powiązane) albo z KP sprzedaży innej.
    /// </summary>
    public partial class frmFaktura : BaseForm
    {
        #region Pola prywatne
        /// <summary>
        /// The edited object; a FaktId of 0 marks a new invoice.
        /// </summary>
        private Faktura faktura;
        /// <summary>
        /// Payments to invoice. They supply the buyer and one line for a new invoice and are linked
        /// to it on save.
        /// </summary>
        private List<Wplata> wplaty;
        private Kp kp;
        /// <summary>
        /// Saved lines the user removed; they are deleted from the database only on a successful
        /// save.
        /// </summary>
        private List<FakturaLinia> listaLiniiDoUsuniecia = new List<FakturaLinia>();
        /// <summary>
        /// Decremented for each unsaved line, giving -1, -2, and so on, so such lines never clash
        /// with saved positive ids.
        /// </summary>
        private int idNowejLinii = 0;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Inicjuje nowy obiekt klasy frmFaktura.
        /// </summary>
        public frmFaktura(Faktura faktura, List<Wplata> wplaty, Kp kp)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.faktura = faktura;
            this.wplaty = wplaty;
            this.kp = kp;
            WyswietlFakture();
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Wyświetla fakturę; nowej nadaje dane sprzedawcy z danych hufca, numer i pozycje (korygowanej faktury, wpłat albo KP).
        /// </summary>
        private void WyswietlFakture()
        {
            lvLinie.Items.Clear();
            // Both are reset because Notify calls this method again after a change elsewhere.
            listaLiniiDoUsuniecia.Clear();
            if (faktura.FaktId == 0)
            {
                // Seller data, place and issuer come from the stored unit data; hufiec also
                // supplies the code for the payment line below.
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();
                faktura.SprzedawcaNazwa = hufiec.FakturaSprzedawcaNazwa;
                faktura.SprzedawcaAdres = hufiec.FakturaSprzedawcaAdres;
                faktura.SprzedawcaNip = hufiec.FakturaSprzedawcaNip;
                faktura.SprzedawcaTelefon = hufiec.FakturaSprzedawcaTelefon;
                faktura.SprzedawcaNumerKonta = hufiec.FakturaSprzedawcaNumerKonta;
                faktura.SprzedawcaBank = hufiec.FakturaSprzedawcaBank;
                faktura.SprzedawcaDodatkowe = hufiec.FakturaSprzedawcaDodatkowe;
                faktura.MiejsceWystawienia = hufiec.FakturaMiejsceWystawienia;
                faktura.Wystawil = Controller.Instance.Uzytkownik.ToString();
                faktura.DataWystawienia = faktura.DataSprzedazy = faktura.DataPlatnosci = DateTime.Now;
                Text = "Nowa faktura";
                // A correction takes the buyer, payment form and copies of every line of the
                // corrected invoice.
                if (faktura.KorygujeFaktId > 0)
                {
                    Faktura korygowana = new Faktura();
                    korygowana.FaktId = faktura.KorygujeFaktId;
                    korygowana.UpdateFromDB();
                    Text = "Nowa korekta faktury " + korygowana.Numer;
                    faktura.KliId = korygowana.KliId;
                    faktura.NabywcaNazwa = korygowana.NabywcaNazwa;
                    faktura.NabywcaAdres = korygowana.NabywcaAdres;
                    faktura.NabywcaNip = korygowana.NabywcaNip;
                    faktura.NabywcaRegon = korygowana.NabywcaRegon;
                    faktura.FormaPlatnosci = korygowana.FormaPlatnosci;
                    foreach (FakturaLinia linia in Controller.Instance.Adapter.PobierzListeLiniiFaktury(korygowana))
                        DodajLinie(linia.GetCopy());
                }
                // The buyer is the first payment's payer, and the single line names that payment's
                // camp and participant while totalling all payments: 500 and 300 give one line of
                // 800 gross. It is added after any correction lines.
                if (wplaty != null && wplaty.Count > 0)
                {
                    Wplata wplata = wplaty[0];
                    wplata.Uczestnik.UpdateFromDB();
                    wplata.Uczestnik.Klient.UpdateFromDB();
                    wplata.Uczestnik.Oboz.UpdateFromDB();
                    wplata.Platnik.UpdateFromDB();
                    UstawNabywce(wplata.Platnik.Klient);
                    Oboz oboz = wplata.Uczestnik.Oboz;
                    DodajLinie(NowaLinia(oboz.Nazwa + " (" + oboz.DataOd.ToString("dd-MM-yyyy") + " - " + oboz.DataDo.ToString("dd-MM-yyyy") + "), " + oboz.Miejscowosc + ", " + wplata.Uczestnik.Klient.Nazwa,
                        hufiec.FakturaPkwiuObozu, oboz.StawkaVat, wplaty.Sum(w => w.Kwota)));
                }
                if (kp != null)
                {
                    // With KliId set, the client supplies id, NIP and REGON, but the name and
                    // address are then overwritten from the KP text below.
                    if (kp.KliId > 0)
                    {
                        Klient klient = new Klient(kp.KliId);
                        klient.UpdateFromDB();
                        UstawNabywce(klient);
                    }
                    faktura.NabywcaNazwa = kp.KlientNazwa;
                    faktura.NabywcaAdres = kp.KlientAdres;
                    faktura.Zaplacono = true;
                    faktura.FormaPlatnosci = FormaPlatnosci.gotówka;
                    faktura.DataWystawienia = faktura.DataSprzedazy = faktura.DataPlatnosci = kp.Data;
                    // The line uses the first VAT rate from the dictionary, or an empty Vat when
                    // there is none.
                    DodajLinie(NowaLinia(kp.Tytulem, string.Empty, Controller.Instance.Adapter.PobierzListeVat("%%").FirstOrDefault() ?? new Vat(), kp.Kwota));
                }
            }
            else
            {
                faktura.UpdateFromDB();
                // An existing invoice is reloaded, and its lines are shown with their stored ids.
                Text = faktura.ToString() + " - modyfikacja";
                foreach (FakturaLinia linia in Controller.Instance.Adapter.PobierzListeLiniiFaktury(faktura))
                    lvLinie.AddItem(linia, BusinessDisplayContext.Default);
            }

            dtpDataWystawienia.Value = faktura.DataWystawienia;
            dtpDataSprzedazy.Value = faktura.DataSprzedazy;
            dtpDataPlatnosci.Value = faktura.DataPlatnosci;
            // Numbering runs after the issue-date picker is set, because the number is drawn for
            // that date.
            if (faktura.FaktId == 0)
                nadajNumer();
            else
                tbNumer.Text = faktura.Numer;
            tbMiejsceWystawienia.Text = faktura.MiejsceWystawienia;
            // The seller is shown as name and address joined with a comma, skipping empty strings.
            tbSprzedawca.Text = string.Join(", ", new string[] { faktura.SprzedawcaNazwa, faktura.SprzedawcaAdres }.Where(s => s != string.Empty));
            WyswietlNabywce();
            // The combo's index is the FormaPlatnosci value: FoplId selects it here and
            // ZapiszFakture casts the index back. Puste leaves no selection.
            cmbFormaPlatnosci.SelectedIndex = faktura.FormaPlatnosci == FormaPlatnosci.Puste ? -1 : faktura.FoplId;
            cbZaplacono.Checked = faktura.Zaplacono;
            tbWystawil.Text = faktura.Wystawil;
            tbNotatki.Text = faktura.Notatki;
            RefreshControlsState();
        }

        private void UstawNabywce(Klient klient)
        {
            faktura.KliId = klient.KliId;
            faktura.NabywcaNazwa = klient.Nazwa;
            faktura.NabywcaAdres = klient.AdresNapisem;
            faktura.NabywcaNip = klient.Nip;
            faktura.NabywcaRegon = klient.Regon;
        }

        private void WyswietlNabywce()
        {
            tbNabywcaNazwa.Text = faktura.NabywcaNazwa;
            tbNabywcaAdres.Text = faktura.NabywcaAdres;
            tbNabywcaNip.Text = faktura.NabywcaNip;
            tbNabywcaRegon.Text = faktura.NabywcaRegon;
        }

        /// <summary>
        /// Pozycja o ilości 1 i cenie brutto (z wpłat, z KP); jednostka miary - pierwsza ze słownika.
        /// </summary>
        private FakturaLinia NowaLinia(string nazwa, string pkwiu, Vat vat, double brutto)
        {
            FakturaLinia linia = new FakturaLinia();
            linia.Nazwa = nazwa;
            linia.Pkwiu = pkwiu;
            linia.StawkaVat = vat.GetCopy();
            // Unit of measure is the first from the dictionary, or a new empty one.
            linia.JednostkaMiary = Controller.Instance.Adapter.PobierzListeJednostekMiar("%%").FirstOrDefault() ?? new JednostkaMiary();
            linia.Ilosc = 1;
            linia.CenaJednostkowaNetto = false;
            linia.CenaJednostkowa = linia.Brutto = brutto;
            // Net is gross divided by 1 + Procent and rounded to 2 places, and VAT is the
            // remainder, so the two add up to gross; for example, 123 with Procent 0.23 gives
            // 100.00 and 23.00.
            linia.Netto = Math.Round(brutto / (1 + vat.Procent), 2);
            linia.Vat = Math.Round(brutto - linia.Netto, 2);
            return linia;
        }

        /// <summary>
        /// Dodaje do listy pozycję jeszcze nie zapisaną (tymczasowy identyfikator ujemny, jak płatnicy w frmUczestnik).
        /// </summary>
        private void DodajLinie(FakturaLinia linia)
        {
            // Lp continues the list numbering; the negative FaliId marks the line as unsaved.
            linia.Lp = lvLinie.Items.Count + 1;
            linia.FaliId = --idNowejLinii;
            lvLinie.AddItem(linia, BusinessDisplayContext.Default);
        }

        private void nadajNumer()
        {
            // The adapter draws the number from the korekta or faktura series for the issue date
            // currently in the picker; the button redraws it after the date changes.
            tbNumer.Text = Controller.Instance.Adapter.Numeracja(faktura.KorygujeFaktId > 0 ? "korekta" : "faktura", dtpDataWystawienia.Value);
        }

        private bool ZapiszFakture()
        {
            bool result;
            try
            {
                // Everything below commits or rolls back together.
                Controller.Instance.Adapter.BeginTransaction();
                faktura.Numer = tbNumer.Text;
                faktura.MiejsceWystawienia = tbMiejsceWystawienia.Text;
                faktura.DataWystawienia = dtpDataWystawienia.Value;
                faktura.DataSprzedazy = dtpDataSprzedazy.Value;
                faktura.DataPlatnosci = dtpDataPlatnosci.Value;
                faktura.FormaPlatnosci = cmbFormaPlatnosci.SelectedIndex >= 0 ? (FormaPlatnosci)cmbFormaPlatnosci.SelectedIndex : FormaPlatnosci.Puste;
                faktura.Zaplacono = cbZaplacono.Checked;
                faktura.Wystawil = tbWystawil.Text;
                faktura.Notatki = tbNotatki.Text;
                // The header is saved first so that a new invoice has a FaktId before its lines
                // take it.
                faktura.SaveToDB();

                // Every line in the list, new or changed, is saved under this invoice.
                foreach (FakturaLinia linia in lvLinie.GetBusinessObjectList())
                {
                    linia.FaktId = faktura.FaktId;
                    linia.SaveToDB();
                }
                foreach (FakturaLinia linia in listaLiniiDoUsuniecia)
                    linia.DeleteFromDB();
                // The VAT summary is generated only after lines are saved and removed ones
                // deleted.
                faktura.GenerujPodsumowanieVat();

                if (wplaty != null)
                    foreach (Wplata wplata in wplaty)
                    {
                        // Each payment is pointed at this invoice and saved.
                        wplata.Faktura.Assign(faktura);
                        wplata.SaveToDB();
                    }

                Controller.Instance.Adapter.CommitTransaction();
                result = true;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole save and shows its message; the caller then
                // gets false.
                Controller.Instance.Adapter.RollbackTransaction();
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
            base.Notify(notification);
            // Only notifications about this very invoice count: a modification reloads it, and for
            // a saved invoice this replaces the list, dropping unsaved line edits; a deletion
            // closes the form with a message.
            if (notification.Obj is Faktura)
            {
                Faktura tmpFaktura = (Faktura)notification.Obj;
                if (tmpFaktura.FaktId == faktura.FaktId)
                {
                    if (notification.NotificationType == NotificationType.Modified)
                    {
                        faktura.Assign(tmpFaktura);
                        WyswietlFakture();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        NotifyCloseWithMessage();
                    }
                }
            }
        }

        /// <summary>
        /// Stan przycisków pozycji, sumy i podsumowanie VAT pozycji z listy.
        /// </summary>
        private void RefreshControlsState()
        {
            // Edit and delete act on a selected line only.
            btnLiniaModyfikuj.Enabled = btnLiniaUsun.Enabled = (lvLinie.SelectedItems.Count > 0);

            List<FakturaLinia> linie = lvLinie.GetBusinessObjectList().Cast<FakturaLinia>().ToList();
            // Totals over all lines, formatted with two decimals.
            lblRazem.Text = "Razem netto: " + linie.Sum(l => l.Netto).ToString("N2") + "   VAT: " + linie.Sum(l => l.Vat).ToString("N2")
                + "   brutto: " + linie.Sum(l => l.Brutto).ToString("N2");
            lvPodsumowanieVat.Items.Clear();
            // One VAT summary row per VatId, named after the rate of its first line.
            foreach (IGrouping<int, FakturaLinia> stawka in linie.GroupBy(l => l.VatId))
                lvPodsumowanieVat.Items.Add(new ListViewItem(new string[] { stawka.First().VatNazwa, stawka.Sum(l => l.Netto).ToString("N2"),
                    stawka.Sum(l => l.Vat).ToString("N2"), stawka.Sum(l => l.Brutto).ToString("N2") }));
        }
        #endregion

        #region Metody Event-obsługujące
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (ZapiszFakture())
            {
                // Printing is offered only after a successful save, on a copy of the invoice,
                // using the correction or invoice printout according to KorygujeFaktId.
                if (MessageBox.Show("Wydrukować fakturę?", "Drukowanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (faktura.KorygujeFaktId > 0)
                        Wydruki.Korekta(faktura.GetCopy(), "oryginał/kopia", false);
                    else
                        Wydruki.Faktura(faktura.GetCopy(), "oryginał/kopia", false);
                }
                Close();
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnNumeracja_Click(object sender, EventArgs e)
        {
            nadajNumer();
        }

        private void btnWybierzNabywce_Click(object sender, EventArgs e)
        {
            frmListaKlientow frm = new frmListaKlientow(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A copy of the chosen client sets the buyer id, name, address, NIP and REGON,
                // then the buyer fields are redrawn.
                UstawNabywce(frm.WybranyKlient.GetCopy());
                WyswietlNabywce();
            }
            frm.Dispose();
        }

        private void btnLiniaNowa_Click(object sender, EventArgs e)
        {
            FakturaLinia linia = new FakturaLinia();
            // Lp is preset so the line dialog shows the next number.
            linia.Lp = lvLinie.Items.Count + 1;
            frmFakturaLinia frm = new frmFakturaLinia(linia, true);
            if (frm.ShowDialog() == DialogResult.OK)
                DodajLinie(frm.FakturaLinia);
            frm.Dispose();
            RefreshControlsState();
        }

        private void btnLiniaModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvLinie.SelectedItems.Count > 0)
            {
                FakturaLinia linia = (FakturaLinia)lvLinie.SelectedItems[0].Tag;
                frmFakturaLinia frm = new frmFakturaLinia(linia, false);
                // The dialog edits the object in place; on OK its list row is redrawn.
                if (frm.ShowDialog() == DialogResult.OK)
                    lvLinie.UpdateItem(linia, BusinessDisplayContext.Default);
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnLiniaUsun_Click(object sender, EventArgs e)
        {
            if (lvLinie.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć tę pozycję?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FakturaLinia linia = (FakturaLinia)lvLinie.SelectedItems[0].Tag;
                    // Only saved lines, which have a positive FaliId, need a database delete; new
                    // ones just leave the list.
                    if (linia.FaliId > 0)
                        listaLiniiDoUsuniecia.Add(linia);
                    lvLinie.RemoveItem(linia);
                }
            }
            RefreshControlsState();
        }

        private void lvLinie_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void frmFaktura_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when DataChangedQuestion returns true.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void frmFaktura_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert is a shortcut for adding a line.
            if (e.KeyCode == Keys.Insert)
                btnLiniaNowa.PerformClick();
        }
        #endregion
    }
}
