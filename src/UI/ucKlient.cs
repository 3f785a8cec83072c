/*
 * User control that edits one client's personal, birth-date, contact, home address, correspondence
 * address and notes fields. It keeps a reference to a client object. WyswietlKlienta swaps in the
 * given object and copies its values into the controls. ZapiszKlienta writes the controls back
 * into that same object and returns it, so the caller's object is changed in place. Every value
 * travels as plain text with no checking here.
 */
using System.Windows.Forms;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    /// <summary>
    /// Dane osoby lub firmy (klienta): uczestnika, płatnika, instruktora, strony KP/KW.
    /// </summary>
    public partial class ucKlient : UserControl
    {
        /// <summary>
        /// Starts as a blank client, so ZapiszKlienta works even if WyswietlKlienta was never
        /// called; it then returns a new client built from the controls.
        /// </summary>
        private Klient klient = new Klient();

        public ucKlient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pokazuje dane klienta; ZapiszKlienta wpisze do niego wartości kontrolek.
        /// </summary>
        public void WyswietlKlienta(Klient klient)
        {
            this.klient = klient;
            tbNazwisko.Text = klient.Nazwisko;
            tbImie.Text = klient.Imie;
            // The birth date is kept as three separate text parts (day, month, year) and copied as
            // it stands, with no date parsing.
            tbDataUrodzeniaDzien.Text = klient.DataUrodzeniaDzien;
            tbDataUrodzeniaMiesiac.Text = klient.DataUrodzeniaMiesiac;
            tbDataUrodzeniaRok.Text = klient.DataUrodzeniaRok;
            tbPesel.Text = klient.Pesel;
            tbNip.Text = klient.Nip;
            tbRegon.Text = klient.Regon;
            tbTelefon1.Text = klient.Telefon1;
            tbTelefon2.Text = klient.Telefon2;
            tbEmail.Text = klient.Email;
            cmbAdresMiejscowosc.Text = klient.AdresMiejscowosc;
            cmbAdresUlica.Text = klient.AdresUlica;
            tbAdresNumer.Text = klient.AdresNumer;
            cmbAdresKodPocztowy.Text = klient.AdresKodPocztowy;
            cmbAdresMiejscowoscPoczta.Text = klient.AdresMiejscowoscPoczta;
            cmbKorespondencjaMiejscowosc.Text = klient.KorespondencjaMiejscowosc;
            cmbKorespondencjaUlica.Text = klient.KorespondencjaUlica;
            tbKorespondencjaNumer.Text = klient.KorespondencjaNumer;
            cmbKorespondencjaKodPocztowy.Text = klient.KorespondencjaKodPocztowy;
            cmbKorespondencjaMiejscowoscPoczta.Text = klient.KorespondencjaMiejscowoscPoczta;
            tbNotatki.Text = klient.Notatki;
        }

        /// <summary>
        /// Returns the object last passed to WyswietlKlienta (or the initial blank one), not a new
        /// copy. Calling it twice returns the same instance.
        /// </summary>
        public Klient ZapiszKlienta()
        {
            klient.Nazwisko = tbNazwisko.Text;
            klient.Imie = tbImie.Text;
            klient.DataUrodzeniaDzien = tbDataUrodzeniaDzien.Text;
            klient.DataUrodzeniaMiesiac = tbDataUrodzeniaMiesiac.Text;
            klient.DataUrodzeniaRok = tbDataUrodzeniaRok.Text;
            klient.Pesel = tbPesel.Text;
            klient.Nip = tbNip.Text;
            klient.Regon = tbRegon.Text;
            klient.Telefon1 = tbTelefon1.Text;
            klient.Telefon2 = tbTelefon2.Text;
            klient.Email = tbEmail.Text;
            klient.AdresMiejscowosc = cmbAdresMiejscowosc.Text;
            klient.AdresUlica = cmbAdresUlica.Text;
            klient.AdresNumer = tbAdresNumer.Text;
            klient.AdresKodPocztowy = cmbAdresKodPocztowy.Text;
            klient.AdresMiejscowoscPoczta = cmbAdresMiejscowoscPoczta.Text;
            klient.KorespondencjaMiejscowosc = cmbKorespondencjaMiejscowosc.Text;
            klient.KorespondencjaUlica = cmbKorespondencjaUlica.Text;
            klient.KorespondencjaNumer = tbKorespondencjaNumer.Text;
            klient.KorespondencjaKodPocztowy = cmbKorespondencjaKodPocztowy.Text;
            klient.KorespondencjaMiejscowoscPoczta = cmbKorespondencjaMiejscowoscPoczta.Text;
            klient.Notatki = tbNotatki.Text;
            return klient;
        }
    }
}
