/*
 * Builds printable Word documents by loading a .docx template from the Docx folder next to the
 * executable and filling its named fields through DocxCreator. The documents are invoices,
 * correction invoices, cash receipt and payout slips, participant, payer, payment, invoice and
 * instructor lists, an instructor record card and inventory books and sheets. Each public static
 * method works on its own: it refreshes its data with UpdateFromDB or Controller.Instance.Adapter
 * lookups, creates a DocxCreator for its template and sets header fields. Where a table is filled,
 * SetTableRowCount comes before the loop that sets each row's fields; End and then Print finish
 * the document. Four list reports append a "#Suma" sentinel item as their last row and add totals
 * into it while looping. Every method catches any exception and rethrows it as a plain Exception
 * whose message starts with "Błąd : ".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.Business
{
    public class Wydruki
    {
        /// <summary>
        /// Folder segment placed between the executable's directory and a template name: with the
        /// program in C:\App, the invoice template resolves to C:\App\Docx\faktura.docx. The
        /// backslashes are part of the constant because every method joins the pieces by plain
        /// string concatenation rather than Path.Combine.
        /// </summary>
        private const string DOCX_DIRECTORY = "\\Docx\\";

        /// <summary>
        /// Faktura
        /// </summary>
        public const string FakturaNazwaPliku = "faktura.docx";
        /// <summary>
        /// Prints one invoice. It reloads the invoice and the Hufiec record, then fills
        /// faktura.docx with the logo, seller and buyer data, totals, payment state and notes. It
        /// also fills a line table and a VAT summary table before printing. oryginalKopia is
        /// written unchanged into the oryginal_kopia field, and podglad is passed through to Print.
        /// </summary>
        public static void Faktura(Faktura faktura, string oryginalKopia, bool podglad)
        {
            // Loading, template filling and printing all run inside this try, so a failure at any
            // step reaches the caller as the wrapped exception built in the catch below.
            try
            {
                // Reloads the invoice from the database, so the printout shows stored values
                // rather than any unsaved edits on the caller's object. The line and VAT lists
                // further down are also read from the database.
                faktura.UpdateFromDB();

                // Hufiec holds the logo and its size for the invoice header; a new instance is
                // loaded from the database on each print.
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                // Opens the invoice template by absolute path built from the executable's folder,
                // so the Docx folder must sit next to the running program.
                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + FakturaNazwaPliku);
                
                // The logo and its width and height come straight from the Hufiec settings; this
                // method does not scale or check them.
                docx.SetImage("logo", hufiec.FakturaLogo, hufiec.FakturaLogoSzerokosc, hufiec.FakturaLogoWysokosc);
                docx.SetDataField("numer", faktura.Numer);
                docx.SetDataField("oryginal_kopia", oryginalKopia);
                docx.SetDataField("miejsce_wystawienia", faktura.MiejsceWystawienia);
                docx.SetDataField("data_wystawienia", faktura.DataWystawienia.ToString("dd-MM-yyyy"));
                docx.SetDataField("data_sprzedazy", faktura.DataSprzedazy.ToString("dd-MM-yyyy"));
                docx.SetDataField("sprzedawca_nazwa", faktura.SprzedawcaNazwa);
                docx.SetDataField("sprzedawca_adres", faktura.SprzedawcaAdres);
                // Optional seller values get a label only when they are not empty: NIP "123"
                // becomes "NIP: 123", while an empty NIP leaves the field empty instead of showing
                // a bare label. The test compares with string.Empty, so a null value counts as
                // non-empty and yields just "NIP: ".
                string sprzedawca_nip = string.Empty;
                if (faktura.SprzedawcaNip != string.Empty)
                    sprzedawca_nip = "NIP: " + faktura.SprzedawcaNip;
                docx.SetDataField("sprzedawca_nip", sprzedawca_nip);
                // Same rule for the phone number: "tel. " is prefixed only when a phone is
                // present.
                string sprzedawca_telefon = string.Empty;
                if (faktura.SprzedawcaTelefon != string.Empty)
                    sprzedawca_telefon = "tel. " + faktura.SprzedawcaTelefon;
                docx.SetDataField("sprzedawca_telefon", sprzedawca_telefon);
                // Same rule for the bank account number, labelled "Nr konta: ".
                string sprzedawca_numer_konta = string.Empty;
                if (faktura.SprzedawcaNumerKonta != string.Empty)
                    sprzedawca_numer_konta = "Nr konta: " + faktura.SprzedawcaNumerKonta;
                docx.SetDataField("sprzedawca_numer_konta", sprzedawca_numer_konta);
                // Same rule for the bank name, labelled "Bank: ".
                string sprzedawca_bank = string.Empty;
                if (faktura.SprzedawcaBank != string.Empty)
                    sprzedawca_bank = "Bank: " + faktura.SprzedawcaBank;
                docx.SetDataField("sprzedawca_bank", sprzedawca_bank);
                // The additional seller text is printed as stored, with no label and no empty
                // check.
                docx.SetDataField("sprzedawca_dodatkowe", faktura.SprzedawcaDodatkowe);
                docx.SetDataField("nabywca_nazwa", faktura.NabywcaNazwa);
                docx.SetDataField("nabywca_adres", faktura.NabywcaAdres);
                // Buyer NIP follows the same label-only-when-present rule as the seller fields.
                string nabywca_nip = string.Empty;
                if (faktura.NabywcaNip != string.Empty)
                    nabywca_nip = "NIP: " + faktura.NabywcaNip;
                docx.SetDataField("nabywca_nip", nabywca_nip);
                // Buyer REGON follows the same rule with the "REGON: " label.
                string nabywca_regon = string.Empty;
                if (faktura.NabywcaRegon != string.Empty)
                    nabywca_regon = "REGON: " + faktura.NabywcaRegon;
                docx.SetDataField("nabywca_regon", nabywca_regon);
                // N2 prints two decimals with the current culture's separators, e.g. 1234.5
                // appears as "1 234,50" under Polish settings or "1,234.50" under US English.
                docx.SetDataField("netto", faktura.Netto.ToString("N2"));
                docx.SetDataField("vat", faktura.Vat.ToString("N2"));
                docx.SetDataField("brutto", faktura.Brutto.ToString("N2"));
                // On a regular invoice the amount due is the gross total; no earlier payments are
                // subtracted.
                docx.SetDataField("do_zaplaty", faktura.Brutto.ToString("N2"));
                // The amount in words is taken as stored on the invoice; it is not derived here
                // from Brutto.
                docx.SetDataField("slownie", faktura.Slownie);
                docx.SetDataField("wystawil", faktura.Wystawil);

                // data_plat shows either a paid note or a due date, depending on Zaplacono.
                if (faktura.Zaplacono)
                {
                    string data_plat_zaplacono = "zapłacono";
                    // The payment form is appended only when it is not FormaPlatnosci.Puste, so a
                    // paid invoice shows either "zapłacono" or "zapłacono: " followed by the
                    // form's string form.
                    if (faktura.FormaPlatnosci != FormaPlatnosci.Puste)
                        data_plat_zaplacono += ": " + faktura.FormaPlatnosci;
                    docx.SetDataField("data_plat", data_plat_zaplacono);
                }
                else
                {
                    // Unpaid invoices show the payment due date in dd-MM-yyyy form after the "Data
                    // płatności: " label.
                    docx.SetDataField("data_plat", "Data płatności: " + faktura.DataPlatnosci.ToString("dd-MM-yyyy"));
                }

                // Non-empty notes get an "Uwagi:" heading on its own line. Empty notes still set
                // the field, to an empty string, so the placeholder is filled either way.
                if (faktura.Notatki != string.Empty)
                    docx.SetDataField("notatki", "Uwagi:" + Environment.NewLine + faktura.Notatki);
                else
                    docx.SetDataField("notatki", string.Empty);

                // Invoice lines are fetched from the database. The same list gives both the row
                // count passed to SetTableRowCount and the loop below, which sets each of the ten
                // fl_ fields once per line in list order.
                List<FakturaLinia> listaFakturaLinia = Controller.Instance.Adapter.PobierzListeLiniiFaktury(faktura.GetCopy());
                // The line table is referred to by one of its field names, fl_lp.
                docx.SetTableRowCount("fl_lp", listaFakturaLinia.Count);
                foreach (FakturaLinia fl in listaFakturaLinia)
                {
                    // The row number comes from the stored Lp of each line, not from its position
                    // in the list.
                    docx.SetDataField("fl_lp", fl.Lp.ToString());
                    docx.SetDataField("fl_nazwa", fl.Nazwa);
                    docx.SetDataField("fl_pkwiu", fl.Pkwiu);
                    docx.SetDataField("fl_ilosc", fl.Ilosc.ToString("N2"));
                    docx.SetDataField("fl_jednostka_miary", fl.JednostkaMiary.Skrot);
                    docx.SetDataField("fl_cena_jedn", fl.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("fl_netto", fl.Netto.ToString("N2"));
                    docx.SetDataField("fl_st_vat", fl.StawkaVat.Nazwa);
                    docx.SetDataField("fl_vat", fl.Vat.ToString("N2"));
                    docx.SetDataField("fl_brutto", fl.Brutto.ToString("N2"));
                }

                // VAT summary rows, one per entry from PobierzListePodsumowanVat, use the fv_
                // fields; their count is set the same way as for the lines.
                List<FakturaVat> listaFakturaVat = Controller.Instance.Adapter.PobierzListePodsumowanVat(faktura.GetCopy());
                docx.SetTableRowCount("fv_w_tym", listaFakturaVat.Count);
                // w_tym holds "W tym" only until the first row is written and is then cleared.
                // With two rates, say 23% and 8%, the label appears beside the first row and the
                // second row's label is blank.
                string w_tym = "W tym";
                foreach (FakturaVat fv in listaFakturaVat)
                {
                    docx.SetDataField("fv_w_tym", w_tym);
                    docx.SetDataField("fv_netto", fv.Netto.ToString("N2"));
                    docx.SetDataField("fv_st_vat", fv.StawkaVat.Nazwa);
                    docx.SetDataField("fv_vat", fv.Vat.ToString("N2"));
                    docx.SetDataField("fv_brutto", fv.Brutto.ToString("N2"));
                    w_tym = string.Empty;
                }

                // End is called before Print in every method here. The invoice methods pass 2 as
                // Print's second argument where the other printouts pass 1.
                docx.End();
                docx.Print(true, 2, podglad);
            }
            catch (Exception ex)
            {
                // Every cause becomes a plain System.Exception with "Błąd : " before the original
                // message. Because the original is not passed as InnerException, callers can tell
                // failures apart only by message text.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Faktura korygowana
        /// </summary>
        public const string KorektaNazwaPliku = "korekta.docx";
        /// <summary>
        /// Prints a correction invoice. It fills korekta.docx much like Faktura, but also loads the
        /// corrected invoice to print its number and its lines in a separate kor_ table. In place
        /// of the plain amount due, it prints a signed settlement between the two gross totals.
        /// </summary>
        public static void Korekta(Faktura faktura, string oryginalKopia, bool podglad)
        {
            try
            {
                // Reloads the correcting invoice first, because its KorygujeFaktId is needed to
                // find the corrected one.
                faktura.UpdateFromDB();

                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                // The corrected invoice is loaded through a new Faktura keyed by KorygujeFaktId.
                // It supplies kor_numer, the gross total used in the settlement and the lines of
                // the kor_ table.
                Faktura fakturaKorygowana = new Faktura();
                fakturaKorygowana.FaktId = faktura.KorygujeFaktId;
                fakturaKorygowana.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KorektaNazwaPliku);

                docx.SetImage("logo", hufiec.FakturaLogo, hufiec.FakturaLogoSzerokosc, hufiec.FakturaLogoWysokosc);
                docx.SetDataField("numer", faktura.Numer);
                // Both the correction's own number and the corrected invoice's number are printed,
                // the latter in kor_numer.
                docx.SetDataField("kor_numer", fakturaKorygowana.Numer);
                docx.SetDataField("oryginal_kopia", oryginalKopia);
                docx.SetDataField("miejsce_wystawienia", faktura.MiejsceWystawienia);
                docx.SetDataField("data_wystawienia", faktura.DataWystawienia.ToString("dd-MM-yyyy"));
                docx.SetDataField("data_sprzedazy", faktura.DataSprzedazy.ToString("dd-MM-yyyy"));
                docx.SetDataField("sprzedawca_nazwa", faktura.SprzedawcaNazwa);
                docx.SetDataField("sprzedawca_adres", faktura.SprzedawcaAdres);
                string sprzedawca_nip = string.Empty;
                // Seller and buyer fields use the same label-only-when-present rule as in Faktura,
                // written on one line each.
                if (faktura.SprzedawcaNip != string.Empty) sprzedawca_nip = "NIP: " + faktura.SprzedawcaNip;
                docx.SetDataField("sprzedawca_nip", sprzedawca_nip);
                string sprzedawca_telefon = string.Empty;
                if (faktura.SprzedawcaTelefon != string.Empty) sprzedawca_telefon = "tel. " + faktura.SprzedawcaTelefon;
                docx.SetDataField("sprzedawca_telefon", sprzedawca_telefon);
                string sprzedawca_numer_konta = string.Empty;
                if (faktura.SprzedawcaNumerKonta != string.Empty) sprzedawca_numer_konta = "Nr konta: " + faktura.SprzedawcaNumerKonta;
                docx.SetDataField("sprzedawca_numer_konta", sprzedawca_numer_konta);
                string sprzedawca_bank = string.Empty;
                if (faktura.SprzedawcaBank != string.Empty) sprzedawca_bank = "Bank: " + faktura.SprzedawcaBank;
                docx.SetDataField("sprzedawca_bank", sprzedawca_bank);
                docx.SetDataField("sprzedawca_dodatkowe", faktura.SprzedawcaDodatkowe);
                docx.SetDataField("nabywca_nazwa", faktura.NabywcaNazwa);
                docx.SetDataField("nabywca_adres", faktura.NabywcaAdres);
                string nabywca_nip = string.Empty;
                if (faktura.NabywcaNip != string.Empty) nabywca_nip = "NIP: " + faktura.NabywcaNip;
                docx.SetDataField("nabywca_nip", nabywca_nip);
                string nabywca_regon = string.Empty;
                if (faktura.NabywcaRegon != string.Empty) nabywca_regon = "REGON: " + faktura.NabywcaRegon;
                docx.SetDataField("nabywca_regon", nabywca_regon);
                docx.SetDataField("netto", faktura.Netto.ToString("N2"));
                docx.SetDataField("vat", faktura.Vat.ToString("N2"));
                docx.SetDataField("brutto", faktura.Brutto.ToString("N2"));
                // Settlement is the correction's gross total minus the corrected invoice's gross
                // total. For example, 800 against 1000 gives -200 and 1200 against 1000 gives
                // +200.
                double rozliczenie = faktura.Brutto - fakturaKorygowana.Brutto;
                string text = "Do zapłaty: ";
                // Zero or negative settlements are labelled as a refund, so -200 prints "Do
                // zwrotu: 200.00" (culture-formatted) and exactly 0 prints "Do zwrotu: 0.00".
                // Positive amounts keep "Do zapłaty: ".
                if (rozliczenie <= 0)
                {
                    text = "Do zwrotu: ";
                }
                // Math.Abs drops the sign, so the direction of the settlement shows only in the
                // label chosen above.
                docx.SetDataField("do_zwrotu_do_zaplaty", text + Math.Abs(rozliczenie).ToString("N2"));
                docx.SetDataField("slownie", faktura.Slownie);
                docx.SetDataField("wystawil", faktura.Wystawil);
                
                // Payment state and notes follow the same rules as in Faktura and use the
                // correcting invoice's own values.
                if (faktura.Zaplacono)
                {
                    string data_plat_zaplacono = "zapłacono";
                    if (faktura.FormaPlatnosci != FormaPlatnosci.Puste)
                        data_plat_zaplacono += ": " + faktura.FormaPlatnosci;
                    docx.SetDataField("data_plat", data_plat_zaplacono);
                }
                else
                {
                    docx.SetDataField("data_plat", "Data płatności: " + faktura.DataPlatnosci.ToString("dd-MM-yyyy"));
                }

                if (faktura.Notatki != string.Empty)
                    docx.SetDataField("notatki", "Uwagi:" + Environment.NewLine + faktura.Notatki);
                else
                    docx.SetDataField("notatki", string.Empty);

                // The corrected invoice's lines fill the kor_fl_ table. Each of the two line
                // tables gets its own SetTableRowCount just before its loop, and the corrected
                // invoice's table is filled first.
                List<FakturaLinia> listaFakturaLinaKorygowana = Controller.Instance.Adapter.PobierzListeLiniiFaktury(fakturaKorygowana.GetCopy());
                docx.SetTableRowCount("kor_fl_lp", listaFakturaLinaKorygowana.Count);
                foreach (FakturaLinia fl in listaFakturaLinaKorygowana)
                {
                    docx.SetDataField("kor_fl_lp", fl.Lp.ToString());
                    docx.SetDataField("kor_fl_nazwa", fl.Nazwa);
                    docx.SetDataField("kor_fl_pkwiu", fl.Pkwiu);
                    docx.SetDataField("kor_fl_ilosc", fl.Ilosc.ToString("N2"));
                    docx.SetDataField("kor_fl_jednostka_miary", fl.JednostkaMiary.Skrot);
                    docx.SetDataField("kor_fl_cena_jedn", fl.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("kor_fl_netto", fl.Netto.ToString("N2"));
                    docx.SetDataField("kor_fl_st_vat", fl.StawkaVat.Nazwa);
                    docx.SetDataField("kor_fl_vat", fl.Vat.ToString("N2"));
                    docx.SetDataField("kor_fl_brutto", fl.Brutto.ToString("N2"));
                }

                // This invoice's lines fill the fl_ table, in the same way as in Faktura.
                List<FakturaLinia> listaFakturaLina = Controller.Instance.Adapter.PobierzListeLiniiFaktury(faktura.GetCopy());
                docx.SetTableRowCount("fl_lp", listaFakturaLina.Count);
                foreach (FakturaLinia fl in listaFakturaLina)
                {
                    docx.SetDataField("fl_lp", fl.Lp.ToString());
                    docx.SetDataField("fl_nazwa", fl.Nazwa);
                    docx.SetDataField("fl_pkwiu", fl.Pkwiu);
                    docx.SetDataField("fl_ilosc", fl.Ilosc.ToString("N2"));
                    docx.SetDataField("fl_jednostka_miary", fl.JednostkaMiary.Skrot);
                    docx.SetDataField("fl_cena_jedn", fl.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("fl_netto", fl.Netto.ToString("N2"));
                    docx.SetDataField("fl_st_vat", fl.StawkaVat.Nazwa);
                    docx.SetDataField("fl_vat", fl.Vat.ToString("N2"));
                    docx.SetDataField("fl_brutto", fl.Brutto.ToString("N2"));
                }

                // The VAT summary comes only from the correcting invoice, with "W tym" on its
                // first row as in Faktura.
                List<FakturaVat> listaFakturaVat = Controller.Instance.Adapter.PobierzListePodsumowanVat(faktura.GetCopy());
                docx.SetTableRowCount("fv_w_tym", listaFakturaVat.Count);
                string w_tym = "W tym";
                foreach (FakturaVat fv in listaFakturaVat)
                {
                    docx.SetDataField("fv_w_tym", w_tym);
                    docx.SetDataField("fv_netto", fv.Netto.ToString("N2"));
                    docx.SetDataField("fv_st_vat", fv.StawkaVat.Nazwa);
                    docx.SetDataField("fv_vat", fv.Vat.ToString("N2"));
                    docx.SetDataField("fv_brutto", fv.Brutto.ToString("N2"));
                    w_tym = string.Empty;
                }

                docx.End();
                docx.Print(true, 2, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the same "Błąd : " prefix and no inner exception.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Kp
        /// </summary>
        public const string KpNazwaPliku = "kp.docx";
        /// <summary>
        /// Prints a cash receipt slip from kp.docx. It reloads the receipt and fills the amount
        /// split into złoty and grosze and the amount in words. When the receipt belongs to a
        /// participant, it also prints that participant's outstanding balance and each payer's
        /// share.
        /// </summary>
        public static void Kp(Kp kp, bool podglad)
        {
            try
            {
                // Reloads the receipt, so the number, date, client and amount come from the
                // database.
                kp.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KpNazwaPliku);

                // The loop body runs twice and sets the same field names both times; nothing
                // inside depends on i.
                for (int i = 1; i <= 2; i++)
                {
                    docx.SetDataField("numer", kp.Numer);
                    docx.SetDataField("data", kp.Data.ToString("dd-MM-yyyy"));
                    // Payer is shown as name and address joined by ", ". An empty address still
                    // leaves the trailing comma.
                    docx.SetDataField("od_kogo", kp.KlientNazwa + ", " + kp.KlientAdres);
                    docx.SetDataField("za_co", kp.Tytulem);
                    // Złoty part is the Floor of the amount formatted N0, i.e. no decimals with
                    // the culture's group separator: 1234.56 gives "1 234" under Polish settings.
                    docx.SetDataField("zl", Math.Floor(kp.Kwota).ToString("N0"));
                    docx.SetDataField("zl", Math.Floor(kp.Kwota).ToString("N0"));
                    // Grosze part is the fractional part times 100, rounded by N0. For 1234.56 the
                    // subtraction gives about 0.55999999999995, times 100 about 55.99999999999,
                    // and N0 rounds it to "56", so binary floating-point error does not show.
                    docx.SetDataField("gr", (((kp.Kwota - Math.Truncate(kp.Kwota)) * 100)).ToString("N0"));
                    docx.SetDataField("gr", (((kp.Kwota - Math.Truncate(kp.Kwota)) * 100)).ToString("N0"));
                    docx.SetDataField("slownie", kp.Slownie);

                    // Stays empty unless the receipt is tied to a participant, so for other
                    // receipts the field is cleared rather than left as template text.
                    string pozostalo_do_zaplaty = string.Empty;
                    // Only a positive UczeId counts as a linked participant. The participant and
                    // its payers are loaded inside the loop, so these lookups run once per pass.
                    if (kp.UczeId > 0)
                    {
                        Uczestnik uczestnik = new Uczestnik();
                        uczestnik.UczeId = kp.UczeId;
                        uczestnik.UpdateFromDB();

                        // Payers of the participant supply the per-payer amounts listed in
                        // brackets after the total.
                        List<Platnik> listaPlatnikow = Controller.Instance.Adapter.PobierzListePlatnikow(uczestnik.GetCopy());

                        string doZaplaty = string.Empty;
                        // The bracket text is built by appending; with no payers it stays "()".
                        doZaplaty = "(";
                        if (listaPlatnikow.Count > 0)
                            foreach (Platnik platnik in listaPlatnikow)
                            {
                                // Each payer is written as name, ": ", DoZaplaty and "zł" with no
                                // space. DoZaplaty uses its default string form, not N2, so 50.5
                                // prints as "50.5" or "50,5" depending on culture.
                                doZaplaty += platnik.Klient.Nazwa + ": " + platnik.DoZaplaty + "zł";
                                // The ", " separator is skipped after the item that Last()
                                // returns, which is compared by reference on each pass. Two payers
                                // A owing 100 and B owing 50 give "(A: 100zł, B: 50zł)".
                                if (platnik != listaPlatnikow.Last())
                                    doZaplaty += ", ";
                            }
                        doZaplaty += ")";
                        // The participant's total remaining is formatted N2, while the bracketed
                        // per-payer amounts are not.
                        pozostalo_do_zaplaty = "Pozostało do zapłaty: " + uczestnik.DoZaplaty.ToString("N2") + " " + doZaplaty;
                    }
                    docx.SetDataField("pozostalo_do_zaplaty", pozostalo_do_zaplaty);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Kw
        /// </summary>
        public const string KwNazwaPliku = "kw.docx";
        /// <summary>
        /// Prints a cash payout slip from kw.docx. It follows the same pattern as Kp, using the
        /// komu field for the recipient and omitting the participant balance part.
        /// </summary>
        public static void Kw(Kw kw, bool podglad)
        {
            try
            {
                kw.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KwNazwaPliku);

                // As in Kp, the body runs twice with identical field names and no use of i.
                for (int i = 1; i <= 2; i++)
                {
                    docx.SetDataField("numer", kw.Numer);
                    docx.SetDataField("data", kw.Data.ToString("dd-MM-yyyy"));
                    docx.SetDataField("komu", kw.KlientNazwa + ", " + kw.KlientAdres);
                    docx.SetDataField("za_co", kw.Tytulem);
                    // The złoty and grosze split works exactly as in Kp: Floor for złoty, fraction
                    // times 100 rounded by N0 for grosze.
                    docx.SetDataField("zl", Math.Floor(kw.Kwota).ToString("N0"));
                    docx.SetDataField("zl", Math.Floor(kw.Kwota).ToString("N0"));
                    docx.SetDataField("gr", (((kw.Kwota - Math.Truncate(kw.Kwota)) * 100)).ToString("N0"));
                    docx.SetDataField("gr", (((kw.Kwota - Math.Truncate(kw.Kwota)) * 100)).ToString("N0"));
                    docx.SetDataField("slownie", kw.Slownie);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// ListaUczestnikow
        /// </summary>
        public const string ListaUczestnikowNazwaPliku = "lista_uczestnikow.docx";
        /// <summary>
        /// Prints the participant list for the given participants, in their list order. A Hufiec
        /// header comes first, then a camp title shown only when the list is a whole camp, then one
        /// table row per participant with contact data, notes and camp symbol.
        /// </summary>
        public static void ListaUczestnikow(List<Uczestnik> listaUczestnikow, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ListaUczestnikowNazwaPliku);
                // Header data is taken from Hufiec's invoice seller settings.
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                // Address and phone are joined as address + ", tel. " + phone, so address "A" with
                // phone "B" gives "A, tel. B". An empty phone still leaves ", tel. " at the end.
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // The row count equals the number of participants. For an empty list the count is
                // set to 0 and DeleteTableRow is then called for the lp table.
                docx.SetTableRowCount("lp", listaUczestnikow.Count);
                if (listaUczestnikow.Count == 0)
                    docx.DeleteTableRow("lp");

                // The camp title stays empty unless the check below succeeds.
                string obozTytul = string.Empty;
                if (listaUczestnikow.Count > 0)
                {
                    // The first participant's camp is taken as the candidate.
                    Oboz oboz = listaUczestnikow[0].Oboz.GetCopy();
                    // All participants of that camp are fetched, with "%%" passed for each of the
                    // four filter arguments.
                    List<Uczestnik> listaUczestnikowWszystkie = Controller.Instance.Adapter.PobierzListeUczestnikow(oboz.GetCopy(), "%%", "%%", "%%", "%%");
                    // The title is set only when no fetched participant belongs to a different
                    // camp and the counts are equal. Counts are compared, not identities: 12 given
                    // out of 12 in the camp gives a title, while 5 out of 12 leaves it empty.
                    if (
                            listaUczestnikowWszystkie.Find(delegate(Uczestnik ucze) { return (ucze.Oboz.ObozId != oboz.ObozId); }) == null
                            &&
                            listaUczestnikow.Count == listaUczestnikowWszystkie.Count
                       ) 
                    {
                        // The camp is reloaded only after the check passes, to get its name and
                        // dates for the title.
                        oboz.UpdateFromDB();
                        // Title format is name, the two dates in dd-MM-yyyy joined by " - ", then
                        // the symbol in brackets.
                        obozTytul = oboz.Nazwa + " " + oboz.DataOd.ToString("dd-MM-yyyy") + " - " + oboz.DataDo.ToString("dd-MM-yyyy") + " (" + oboz.Symbol + ")";
                    }
                }
                // The oboz field is set once here for the header and again inside the loop with
                // each participant's camp symbol; the header value is set first.
                docx.SetDataField("oboz", obozTytul);

                foreach (Uczestnik uczestnik in listaUczestnikow)
                {
                    // Row numbers come from IndexOf + 1, which scans the list on each row and
                    // returns the first equal item. An object listed twice therefore gets the same
                    // number in both rows.
                    docx.SetDataField("lp", (listaUczestnikow.IndexOf(uczestnik) + 1).ToString());
                    docx.SetDataField("nazwa", uczestnik.Klient.Nazwa);
                    docx.SetDataField("adres", uczestnik.Klient.AdresNapisem);
                    docx.SetDataField("telefon1", uczestnik.Klient.Telefon1);
                    docx.SetDataField("telefon2", uczestnik.Klient.Telefon2);
                    docx.SetDataField("data_ur", uczestnik.Klient.DataUrodzenia);
                    docx.SetDataField("oboz", uczestnik.Oboz.Symbol);

                    docx.SetDataField("notatki", uczestnik.Klient.Notatki);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// ListaPlatnikow
        /// </summary>
        public const string ListaPlatnikowNazwaPliku = "lista_platnikow.docx";
        /// <summary>
        /// Prints the payer list for the given participants. It collects every participant's
        /// payers, prints one row per payer with obligation, amount paid and amount due, and ends
        /// with a "#Suma" row that holds the totals.
        /// </summary>
        public static void ListaPlatnikow(List<Uczestnik> listaUczestnikow, bool podglad)
        {
            try
            {
                // Payers are gathered participant by participant in list order. A payer returned
                // for two participants appears twice, because nothing here removes duplicates.
                List<Platnik> listaPlatnikow = new List<Platnik>();
                foreach (Uczestnik uczestnik in listaUczestnikow)
                {
                    listaPlatnikow.AddRange(Controller.Instance.Adapter.PobierzListePlatnikow(uczestnik));
                }

                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ListaPlatnikowNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // One extra row is reserved for the "#Suma" total row.
                docx.SetTableRowCount("lp", listaPlatnikow.Count + 1);
                // When there are no payers, DeleteTableRow is called after the count is set.
                if (listaPlatnikow.Count == 0)
                    docx.DeleteTableRow("lp");

                // The camp title check is the same as in ListaUczestnikow and is based on the
                // participants, not on the payers.
                string obozTytul = string.Empty;
                if (listaUczestnikow.Count > 0)
                {
                    Oboz oboz = listaUczestnikow[0].Oboz.GetCopy();
                    List<Uczestnik> listaUczestnikowWszystkie = Controller.Instance.Adapter.PobierzListeUczestnikow(oboz.GetCopy(), "%%", "%%", "%%", "%%");
                    if (
                            listaUczestnikowWszystkie.Find(delegate(Uczestnik ucze) { return (ucze.Oboz.ObozId != oboz.ObozId); }) == null
                            &&
                            listaUczestnikow.Count == listaUczestnikowWszystkie.Count
                       )
                    {
                        oboz.UpdateFromDB();
                        obozTytul = oboz.Nazwa + " " + oboz.DataOd.ToString("dd-MM-yyyy") + " - " + oboz.DataDo.ToString("dd-MM-yyyy") + " (" + oboz.Symbol + ")";
                    }
                }
                docx.SetDataField("oboz", obozTytul);

                // The sum row is an ordinary Platnik with surname "#Suma", added to the local
                // payer list only. The caller's participant list is not changed.
                Platnik platnikSuma = new Platnik();
                platnikSuma.Klient.Nazwisko = "#Suma";
                listaPlatnikow.Add(platnikSuma);

                foreach (Platnik platnik in listaPlatnikow)
                {
                    // The sentinel is recognised by surname, so its lp is blank. Any payer whose
                    // client surname is exactly "#Suma" would also be printed without a number.
                    if (platnik.Klient.Nazwisko == "#Suma")
                        docx.SetDataField("lp", string.Empty);
                    else
                        docx.SetDataField("lp", (listaPlatnikow.IndexOf(platnik) + 1).ToString());

                    docx.SetDataField("nazwa", platnik.Klient.Nazwa);
                    docx.SetDataField("adres", platnik.Klient.AdresNapisem);
                    docx.SetDataField("telefon1", platnik.Klient.Telefon1);
                    docx.SetDataField("telefon2", platnik.Klient.Telefon2);
                    docx.SetDataField("zobowiazanie", platnik.Kwota.ToString("N2"));
                    // Amount paid is obligation minus amount still due: an obligation of 300 with
                    // 120 left prints 180.
                    docx.SetDataField("oplacone", (platnik.Kwota - platnik.DoZaplaty).ToString("N2"));
                    // Totals are added after each row is printed. When the loop reaches the sum
                    // row, its Kwota and DoZaplaty already hold the totals of all earlier rows, so
                    // obligations of 100 and 250 make it print 350. Its own addition comes after
                    // its fields are set.
                    platnikSuma.Kwota += platnik.Kwota;
                    docx.SetDataField("do_zaplaty", platnik.DoZaplaty.ToString("N2"));
                    platnikSuma.DoZaplaty += platnik.DoZaplaty;
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// ListaPlatnosci
        /// </summary>
        public const string ListaPlatnosciNazwaPliku = "lista_platnosci.docx";
        /// <summary>
        /// Prints the payment report for the given participants. For each participant it shows camp
        /// price, declared and paid amounts grouped by payer type (parent or participant, company,
        /// other), amount due and documents, and ends with a "#Suma" totals row.
        /// </summary>
        public static void ListaPlatnosci(List<Uczestnik> listaUczestnikow, bool podglad)
        {
            try
            {
                // The list is replaced by the adapter's report version before anything else is
                // read. Every later step, including the sum row added below, works on the returned
                // list.
                listaUczestnikow = Controller.Instance.Adapter.PobierzListeUczestnikowDoRaportu(listaUczestnikow);

                // All payers of all participants are gathered first, because each payment is
                // linked to its payer by PlatId further down.
                List<Platnik> listaPlatnikow = new List<Platnik>();
                foreach (Uczestnik uczestnik in listaUczestnikow)
                {
                    listaPlatnikow.AddRange(Controller.Instance.Adapter.PobierzListePlatnikow(uczestnik));
                }

                // All payments of all participants are gathered into one list, which is then
                // filtered per participant in the main loop.
                List<Wplata> listaWplat = new List<Wplata>();
                foreach (Uczestnik uczestnik in listaUczestnikow)
                {
                    listaWplat.AddRange(Controller.Instance.Adapter.PobierzListeWplat(uczestnik));
                }

                foreach (Wplata wplata in listaWplat)
                {
                    // Each payment gets a copy of the payer with the same PlatId. The type filters
                    // in the loop read wplata.Platnik.PlatnikTyp, so this linking has to run after
                    // both lists are complete and before the loop.
                    wplata.Platnik = listaPlatnikow.Find(platnik => platnik.PlatId == wplata.PlatId).GetCopy(); //Powiązanie płatnika z wpłatą
                }

                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ListaPlatnosciNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // One extra row is reserved for the sum row.
                docx.SetTableRowCount("lp", listaUczestnikow.Count + 1);
                if (listaUczestnikow.Count == 0)
                    docx.DeleteTableRow("lp");

                // The camp title check is the same as in ListaUczestnikow.
                string obozTytul = string.Empty;
                if (listaUczestnikow.Count > 0)
                {
                    Oboz oboz = listaUczestnikow[0].Oboz.GetCopy();
                    List<Uczestnik> listaUczestnikowWszystkie = Controller.Instance.Adapter.PobierzListeUczestnikow(oboz.GetCopy(), "%%", "%%", "%%", "%%");
                    if (
                            listaUczestnikowWszystkie.Find(delegate(Uczestnik ucze) { return (ucze.Oboz.ObozId != oboz.ObozId); }) == null
                            &&
                            listaUczestnikow.Count == listaUczestnikowWszystkie.Count
                       )
                    {
                        oboz.UpdateFromDB();
                        obozTytul = oboz.Nazwa + " " + oboz.DataOd.ToString("dd-MM-yyyy") + " - " + oboz.DataDo.ToString("dd-MM-yyyy") + " (" + oboz.Symbol + ")";
                    }
                }
                docx.SetDataField("oboz", obozTytul);

                // c_ totals add up declared obligations (payer Kwota) and w_ totals add up actual
                // payments (Wplata Kwota), each over the whole report. Rodzic and Uczestnik payers
                // share one pair of totals.
                double c_RodzicUczestnik = 0;
                double w_RodzicUczestnik = 0;
                double c_Firma = 0;
                double w_Firma = 0;
                double c_Inny = 0;
                double w_Inny = 0;

                // The sum row is a new Uczestnik with surname "#Suma", added to the end of the
                // report list. Its CenaObozu and DoZaplaty are built up inside the loop.
                Uczestnik c_w_suma = new Uczestnik();
                c_w_suma.Klient.Nazwisko = "#Suma";
                listaUczestnikow.Add(c_w_suma);

                foreach (Uczestnik uczestnik in listaUczestnikow)
                {
                    // Declared amount for this participant from parent or participant payers.
                    // Payers with Kwota 200 (Rodzic) and 100 (Uczestnik) give 300; a Firma payer
                    // is counted only in the company column.
                    double c_RodzicUczestnik1 = listaPlatnikow.FindAll(platnik => (platnik.Uczestnik.UczeId == uczestnik.UczeId && (platnik.PlatnikTyp == PlatnikTyp.Rodzic || platnik.PlatnikTyp == PlatnikTyp.Uczestnik))).Sum(platnik => platnik.Kwota);
                    c_RodzicUczestnik += c_RodzicUczestnik1;

                    // Paid amount for the same group, summed from payments whose linked payer has
                    // one of these two types.
                    double w_RodzicUczestnik1 = listaWplat.FindAll(wplata => (wplata.Uczestnik.UczeId == uczestnik.UczeId && (wplata.Platnik.PlatnikTyp == PlatnikTyp.Rodzic || wplata.Platnik.PlatnikTyp == PlatnikTyp.Uczestnik))).Sum(wplata => wplata.Kwota);
                    w_RodzicUczestnik += w_RodzicUczestnik1;

                    // Company declarations and payments are summed the same way, for
                    // PlatnikTyp.Firma only.
                    double c_Firma1 = listaPlatnikow.FindAll(platnik => (platnik.Uczestnik.UczeId == uczestnik.UczeId && platnik.PlatnikTyp == PlatnikTyp.Firma)).Sum(platnik => platnik.Kwota);
                    c_Firma += c_Firma1;

                    double w_Firma1 = listaWplat.FindAll(wplata => (wplata.Uczestnik.UczeId == uczestnik.UczeId && wplata.Platnik.PlatnikTyp == PlatnikTyp.Firma)).Sum(wplata => wplata.Kwota);
                    w_Firma += w_Firma1;

                    // Other payer types are summed the same way, for PlatnikTyp.Inny only.
                    double c_Inny1 = listaPlatnikow.FindAll(platnik => (platnik.Uczestnik.UczeId == uczestnik.UczeId && platnik.PlatnikTyp == PlatnikTyp.Inny)).Sum(platnik => platnik.Kwota);
                    c_Inny += c_Inny1;

                    double w_Inny1 = listaWplat.FindAll(wplata => (wplata.Uczestnik.UczeId == uczestnik.UczeId && wplata.Platnik.PlatnikTyp == PlatnikTyp.Inny)).Sum(wplata => wplata.Kwota);
                    w_Inny += w_Inny1;

                    // On the sum row the six per-row values are replaced with the running totals
                    // accumulated so far, so its columns show report-wide sums.
                    if (uczestnik.Klient.Nazwisko == "#Suma")
                    {
                        c_RodzicUczestnik1 = c_RodzicUczestnik;
                        w_RodzicUczestnik1 = w_RodzicUczestnik;

                        c_Firma1 = c_Firma;
                        w_Firma1 = w_Firma;

                        c_Inny1 = c_Inny;
                        w_Inny1 = w_Inny;
                    }

                    // The sum row is recognised by surname, and its lp is blank.
                    if (uczestnik.Klient.Nazwisko == "#Suma")
                        docx.SetDataField("lp", string.Empty);
                    else
                        docx.SetDataField("lp", (listaUczestnikow.IndexOf(uczestnik) + 1).ToString());
                    docx.SetDataField("nazwa", uczestnik.Klient.Nazwa);
                    docx.SetDataField("adres", uczestnik.Klient.AdresNapisem);
                    // Camp price is printed and then added into the sum row, so by the time the
                    // sum row is printed it holds the total of all earlier rows, e.g. 1500 + 1200
                    // gives 2700.
                    docx.SetDataField("cena_obozu", uczestnik.CenaObozu.ToString("N2"));
                    c_w_suma.CenaObozu += uczestnik.CenaObozu;
                    docx.SetDataField("rodzic_uczestnik_deklaracja", c_RodzicUczestnik1.ToString("N2"));
                    docx.SetDataField("rodzic_uczestnik_wplacone", w_RodzicUczestnik1.ToString("N2"));
                    docx.SetDataField("firma_deklaracja", c_Firma1.ToString("N2"));
                    docx.SetDataField("firma_wplacone", w_Firma1.ToString("N2"));
                    docx.SetDataField("inny_deklaracja", c_Inny1.ToString("N2"));
                    docx.SetDataField("inny_wplacone", w_Inny1.ToString("N2"));
                    docx.SetDataField("do_zaplaty", uczestnik.DoZaplaty.ToString("N2"));
                    // Amount due is accumulated into the sum row the same way, after printing.
                    c_w_suma.DoZaplaty += uczestnik.DoZaplaty;
                    docx.SetDataField("dokumenty", uczestnik.Dokumenty);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// ListaFaktur
        /// </summary>
        public const string ListaFakturNazwaPliku = "lista_faktur.docx";
        /// <summary>
        /// Prints a list of invoices with dates and net, VAT and gross amounts, followed by a
        /// "#Suma" row holding the totals. The sum item is added to the caller's own list, so after
        /// the call that list ends with it.
        /// </summary>
        public static void ListaFaktur(List<Faktura> listaFaktur, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ListaFakturNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // One extra row is reserved for the sum row; the table is found by its numer
                // field.
                docx.SetTableRowCount("numer", listaFaktur.Count + 1);
                if (listaFaktur.Count == 0)
                    docx.DeleteTableRow("numer");

                // The sum row is a new Faktura whose number is "#Suma"; that text is printed in
                // the number column.
                Faktura fakturaPodsumowanie = new Faktura();
                fakturaPodsumowanie.Numer = "#Suma";
                listaFaktur.Add(fakturaPodsumowanie);

                foreach (Faktura faktura in listaFaktur)
                {
                    docx.SetDataField("numer", faktura.Numer);
                    docx.SetDataField("nabywca", faktura.NabywcaNazwa);
                    docx.SetDataField("adres", faktura.NabywcaAdres);

                    // Dates are blanked for the sum row. Any invoice whose number is exactly
                    // "#Suma" would also print without dates.
                    if (faktura.Numer == "#Suma")
                    {
                        docx.SetDataField("data_wystawienia", string.Empty);
                        docx.SetDataField("data_sprzedazy", string.Empty);
                        docx.SetDataField("data_platnosci", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("data_wystawienia", faktura.DataWystawienia.ToString("dd-MM-yyyy"));
                        docx.SetDataField("data_sprzedazy", faktura.DataSprzedazy.ToString("dd-MM-yyyy"));
                        docx.SetDataField("data_platnosci", faktura.DataPlatnosci.ToString("dd-MM-yyyy"));
                    }

                    // Each amount is printed before it is added into the sum invoice. With net
                    // values of 100 and 200, the sum row prints 300; its own addition happens
                    // after its fields are set.
                    docx.SetDataField("netto", faktura.Netto.ToString("N2"));
                    fakturaPodsumowanie.Netto += faktura.Netto;

                    docx.SetDataField("vat", faktura.Vat.ToString("N2"));
                    fakturaPodsumowanie.Vat += faktura.Vat;

                    docx.SetDataField("brutto", faktura.Brutto.ToString("N2"));
                    fakturaPodsumowanie.Brutto += faktura.Brutto;
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Instruktorzy
        /// </summary>
        public const string KartotekaInstruktoraNazwaPliku = "kartoteka_instruktora.docx";
        /// <summary>
        /// Prints one instructor's record card. It reloads the instructor and fills personal data,
        /// ID and membership dates and dues. It also fills a combined table of ranks and
        /// decorations, a table of functions and a table of qualifications, each list read from the
        /// database.
        /// </summary>
        public static void KartotekaInstruktora(Instruktor instruktor, bool podglad)
        {
            try
            {
                instruktor.UpdateFromDB();

                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KartotekaInstruktoraNazwaPliku);
                // The photo is placed at a fixed size of 140 by 175, whatever its own proportions.
                docx.SetImage("zdjecie", instruktor.Zdjecie, 140, 175);

                // The name line is first name, surname and rank, separated as "Imię Nazwisko,
                // Stopień". The maiden name is appended after another comma only when it is
                // non-empty.
                string imie_nazwisko = instruktor.Klient.Imie + " " + instruktor.Klient.Nazwisko + ", " + instruktor.Stopien;
                if (instruktor.NazwiskoPanienskie != string.Empty) imie_nazwisko += ", " + instruktor.NazwiskoPanienskie;
                // The second phone is joined with ", " only when present; otherwise just the first
                // phone is printed.
                string telefon = instruktor.Klient.Telefon1;
                if (instruktor.Klient.Telefon2 != string.Empty) telefon = telefon + ", " + instruktor.Klient.Telefon2;

                docx.SetDataField("imie_nazwisko_stopien_panienskie", imie_nazwisko);
                // Birth date and place are joined with a space, so an empty place leaves a
                // trailing space.
                docx.SetDataField("data_ur", instruktor.Klient.DataUrodzenia + " " + instruktor.MiejsceUrodzenia);
                docx.SetDataField("adres", instruktor.Klient.AdresNapisem);
                docx.SetDataField("telefon", telefon);
                docx.SetDataField("email", instruktor.Klient.Email);
                docx.SetDataField("gg", instruktor.Gg);
                docx.SetDataField("skype", instruktor.Skype);
                docx.SetDataField("nip", instruktor.Klient.Nip);
                docx.SetDataField("legitymacja_nr", instruktor.Legitymacja);
                docx.SetDataField("legitymacja_wydana_przez", instruktor.LegitymacjaWydanaPrzez);
                // Utils.MinDate marks an unset date, which prints as an empty field instead of a
                // placeholder date. The same check is used for the joining and pledge dates below.
                string legitymacja_data = instruktor.DataLegitymacji != Utils.MinDate ? instruktor.DataLegitymacji.ToString("dd-MM-yyyy") : string.Empty;
                docx.SetDataField("legitymacja_data", legitymacja_data);
                string data_wstapienia = instruktor.DataWstapienia != Utils.MinDate ? instruktor.DataWstapienia.ToString("dd-MM-yyyy") : string.Empty;
                docx.SetDataField("data_wstapienia", data_wstapienia);
                string data_zobowiazania = instruktor.DataZobowiazania != Utils.MinDate ? instruktor.DataZobowiazania.ToString("dd-MM-yyyy") : string.Empty;
                // The pledge date and place share one field, joined by a space, so an unset date
                // leaves only " " and the place.
                docx.SetDataField("data_miejsce_zob_inst", data_zobowiazania + " " + instruktor.MiejsceZobowiazania);
                docx.SetDataField("pesel", instruktor.Klient.Pesel);
                docx.SetDataField("dowod_osobisty", instruktor.DowodOsobisty);
                docx.SetDataField("imiona_rodzicow", instruktor.ImionaRodzicow);
                docx.SetDataField("wyksztalcenie", instruktor.Wyksztalcenie);
                docx.SetDataField("zawod", instruktor.Zawod);
                docx.SetDataField("miejsce_pracy", instruktor.MiejscePracy);
                // The generation stamp uses the current culture's short date and short time
                // formats.
                docx.SetDataField("wygenerowanodata", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                // The generating user is written in the string form of
                // Controller.Instance.Uzytkownik.
                docx.SetDataField("wygenerowanoosoba", Controller.Instance.Uzytkownik.ToString());


                // The dues-paid-until date is printed without the MinDate check used for the other
                // dates.
                docx.SetDataField("skladki_do", instruktor.SkladkiDo.ToString("dd-MM-yyyy"));
                docx.SetDataField("skladki_zalegle", instruktor.SkladkiZalegleStr);

                
                List<InstruktorStopien> listaInstruktorStopien = Controller.Instance.Adapter.PobierzListeStopniInstruktora(instruktor.GetCopy());
                List<InstruktorOdznaczenie> listaInstruktorOdznaczenia = Controller.Instance.Adapter.PobierzListeOdznaczenInstruktora(instruktor.GetCopy());
                // Ranks and decorations share table rows, so the row count is the longer of the
                // two lists. With 3 ranks and 1 decoration there are 3 rows, and rows 2 and 3 get
                // empty decoration cells.
                int inne_count = Math.Max(listaInstruktorStopien.Count, listaInstruktorOdznaczenia.Count);
                docx.SetTableRowCount("isto_nazwa", inne_count);
                for (int i = 0; i < inne_count; i++)
                {
                    // Each side is filled from its own list while it has an entry for row i;
                    // otherwise it gets empty strings, so every row sets all six fields.
                    if (listaInstruktorStopien.Count > i)
                    {
                        docx.SetDataField("isto_nazwa", listaInstruktorStopien[i].Nazwa);
                        docx.SetDataField("isto_rozkaz", listaInstruktorStopien[i].Rozkaz);
                        docx.SetDataField("isto_data", listaInstruktorStopien[i].Data.ToString("dd-MM-yyyy"));
                    }
                    else
                    {
                        docx.SetDataField("isto_nazwa", string.Empty);
                        docx.SetDataField("isto_rozkaz", string.Empty);
                        docx.SetDataField("isto_data", string.Empty);
                    }
                    if (listaInstruktorOdznaczenia.Count > i)
                    {
                        docx.SetDataField("inod_nazwa", listaInstruktorOdznaczenia[i].Nazwa);
                        docx.SetDataField("inod_rozkaz", listaInstruktorOdznaczenia[i].Rozkaz);
                        docx.SetDataField("inod_data", listaInstruktorOdznaczenia[i].Data.ToString("dd-MM-yyyy"));
                    }
                    else
                    {
                        docx.SetDataField("inod_nazwa", string.Empty);
                        docx.SetDataField("inod_rozkaz", string.Empty);
                        docx.SetDataField("inod_data", string.Empty);
                    }
                }            

                 // Functions fill their own table, one row per function.
                 List<InstruktorFunkcja> listaInstruktorFunkcja = Controller.Instance.Adapter.PobierzListeFunkcjiInstruktora(instruktor.GetCopy());
                docx.SetTableRowCount("infu_nazwa", listaInstruktorFunkcja.Count);
                for (int i = 0; i < listaInstruktorFunkcja.Count; i++)
                {
                    docx.SetDataField("infu_nazwa", listaInstruktorFunkcja[i].Nazwa);
                    docx.SetDataField("infumrozkaz", listaInstruktorFunkcja[i].MianowanieRozkaz);
                    docx.SetDataField("infumdata", listaInstruktorFunkcja[i].MianowanieData.ToString("dd-MM-yyyy"));
                    // A function without a dismissal (ZwolnienieData equal to MinDate) gets empty
                    // dismissal order and date cells.
                    if (listaInstruktorFunkcja[i].ZwolnienieData == Utils.MinDate)
                    {
                        docx.SetDataField("infuzrozkaz", string.Empty);
                        docx.SetDataField("infuzdata", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("infuzrozkaz", listaInstruktorFunkcja[i].ZwolnienieRozkaz);
                        docx.SetDataField("infuzdata", listaInstruktorFunkcja[i].ZwolnienieData.ToString("dd-MM-yyyy"));
                    }
                }

                // Qualifications fill a third table, one row each, with certificate number, date
                // and issuer.
                List<InstruktorUprawnienie> listaInstruktorUprawnienie = Controller.Instance.Adapter.PobierzListeUprawnienInstruktora(instruktor.GetCopy());
                docx.SetTableRowCount("inup_nazwa", listaInstruktorUprawnienie.Count);
                for (int i = 0; i < listaInstruktorUprawnienie.Count; i++)
                {
                    docx.SetDataField("inup_nazwa", listaInstruktorUprawnienie[i].Nazwa);
                    docx.SetDataField("inup_nr_zas", listaInstruktorUprawnienie[i].NumerZaswiadczenia);
                    docx.SetDataField("inup_data", listaInstruktorUprawnienie[i].Data.ToString("dd-MM-yyyy"));
                    docx.SetDataField("inup_wydane_przez", listaInstruktorUprawnienie[i].WydanePrzez);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// ListaInstuktorow
        /// </summary>
        public const string ListaInstruktorowNazwaPliku = "lista_instruktorow.docx";
        /// <summary>
        /// Prints a contact list of the given instructors: a Hufiec header, then one numbered row
        /// each with rank, address, phones, e-mail and notes. No totals row is added.
        /// </summary>
        public static void ListaInstruktorow(List<Instruktor> listaInstruktorow, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ListaInstruktorowNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // For an empty list the count is set to 0 and DeleteTableRow is then called for
                // the lp table.
                docx.SetTableRowCount("lp", listaInstruktorow.Count);
                if (listaInstruktorow.Count == 0)
                    docx.DeleteTableRow("lp");

                foreach (Instruktor instruktor in listaInstruktorow)
                {
                    // Numbering uses IndexOf + 1, as in ListaUczestnikow.
                    docx.SetDataField("lp", (listaInstruktorow.IndexOf(instruktor) + 1).ToString());
                    docx.SetDataField("nazwa", instruktor.Klient.Nazwa);
                    docx.SetDataField("stopien", instruktor.Stopien);
                    docx.SetDataField("adres", instruktor.Klient.AdresNapisem);
                    docx.SetDataField("telefon1", instruktor.Klient.Telefon1);
                    docx.SetDataField("telefon2", instruktor.Klient.Telefon2);
                    docx.SetDataField("email", instruktor.Klient.Email);
                    docx.SetDataField("notatki", instruktor.Klient.Notatki);
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// StanOplatInstruktorow
        /// </summary>
        public const string StanOplatInstruktorowNazwaPliku = "stan_oplat_instruktorow.docx";
        /// <summary>
        /// Prints the instructors' dues status: contact data, dues-paid-until date and arrears per
        /// instructor, followed by a "#Suma" row. The sum item is appended to the caller's list, so
        /// that list ends with it after the call.
        /// </summary>
        public static void StanOplatInstruktorow(List<Instruktor> listaInstruktorow, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + StanOplatInstruktorowNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                // One extra row is reserved for the sum row.
                docx.SetTableRowCount("lp", listaInstruktorow.Count + 1);
                if (listaInstruktorow.Count == 0)
                    docx.DeleteTableRow("lp");

                // The sum row is a new Instruktor with surname "#Suma"; only its SkladkiZalegle is
                // added to in the loop.
                Instruktor instruktorSuma = new Instruktor();
                instruktorSuma.Klient.Nazwisko = "#Suma";
                listaInstruktorow.Add(instruktorSuma);

                foreach (Instruktor instruktor in listaInstruktorow)
                {
                    // The sum row gets no number and, further down, no dues date.
                    if (instruktor.Klient.Nazwisko == "#Suma")
                        docx.SetDataField("lp", string.Empty);
                    else
                        docx.SetDataField("lp", (listaInstruktorow.IndexOf(instruktor) + 1).ToString());
                    docx.SetDataField("nazwa", instruktor.Klient.Nazwa);
                    docx.SetDataField("stopien", instruktor.Stopien);
                    docx.SetDataField("adres", instruktor.Klient.AdresNapisem);
                    docx.SetDataField("telefon1", instruktor.Klient.Telefon1);
                    docx.SetDataField("telefon2", instruktor.Klient.Telefon2);
                    docx.SetDataField("email", instruktor.Klient.Email);
                    if (instruktor.Klient.Nazwisko == "#Suma")
                        docx.SetDataField("skladki_do", string.Empty);
                    else
                        docx.SetDataField("skladki_do", instruktor.SkladkiDo.ToString("dd-MM-yyyy"));
                    // Arrears are printed through SkladkiZalegleStr. For the sum row this is read
                    // after all earlier rows have added into it.
                    docx.SetDataField("skladki_zal", instruktor.SkladkiZalegleStr);
                    // Only positive arrears are added to the total: values 3, -1 and 2 give 5.
                    if (instruktor.SkladkiZalegle > 0)
                    {
                        instruktorSuma.SkladkiZalegle += instruktor.SkladkiZalegle;
                    }
                }

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Inwentaryzacje
        /// </summary>
        public const string KsiazkaInwentarzowaPelnaNazwaPliku = "ksiazka_inwentarzowa_pelna.docx";
        /// <summary>
        /// Prints the full inventory book for one account. It fetches all operations of the account
        /// and writes each as a receipt or disposal row with quantity, value and the stock after
        /// the operation. A single net value total comes last.
        /// </summary>
        public static void KsiazkaInwentarzowaPelna(InwentaryzacjaKonto inwentaryzacjaKonto, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KsiazkaInwentarzowaPelnaNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);
                // The account number is printed in the header and the account's string form in the
                // footer.
                docx.SetDataField("konto", inwentaryzacjaKonto.Numer);
                docx.SetDataField("konto_stopka", inwentaryzacjaKonto.ToString());

                // Operations are fetched for the account, with a new InwentaryzacjaSymbol and a
                // new InwentaryzacjaMiejsce for the symbol and place arguments, "%%" as the text
                // filter and true as the last flag.
                List<InwentaryzacjaOperacja> listaInwentaryzacjaOperacja = Controller.Instance.Adapter.InwentaryzacjaOperacjaLista(inwentaryzacjaKonto, new InwentaryzacjaSymbol(), new InwentaryzacjaMiejsce(), "%%", true);
                // Rows are counted on the data field; an empty result leads to a DeleteTableRow
                // call.
                docx.SetTableRowCount("data", listaInwentaryzacjaOperacja.Count);
                if (listaInwentaryzacjaOperacja.Count == 0)
                    docx.DeleteTableRow("data");

                // suma_wartosc is decimal, so repeated additions do not gather binary rounding
                // error.
                decimal suma_wartosc = 0;
                foreach (InwentaryzacjaOperacja inwentaryzacjaOperacja in listaInwentaryzacjaOperacja)
                {
                    // Receipt operations fill the numer_przychod column and leave numer_rozchod
                    // empty, and disposals do the reverse. The same split is used for quantity and
                    // value below, so each row has exactly one side filled.
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("numer_przychod", inwentaryzacjaOperacja.Numer.ToString());
                        docx.SetDataField("numer_rozchod", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("numer_przychod", string.Empty);
                        docx.SetDataField("numer_rozchod", inwentaryzacjaOperacja.Numer.ToString());
                    }
                    docx.SetDataField("data", inwentaryzacjaOperacja.Data.ToString("dd-MM-yyyy"));
                    docx.SetDataField("symbol_i_nr_dowodu", inwentaryzacjaOperacja.SymbolINrDowodu);
                    docx.SetDataField("numer_fabryczny", inwentaryzacjaOperacja.NumerFabryczny);
                    docx.SetDataField("symbol", inwentaryzacjaOperacja.InwentaryzacjaSymbol.Symbol);
                    docx.SetDataField("symbol_nazwa", inwentaryzacjaOperacja.InwentaryzacjaSymbol.Nazwa);
                    docx.SetDataField("cena_jednostkowa", inwentaryzacjaOperacja.CenaJednostkowa.ToString("N2"));
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("ilosc_przychod", inwentaryzacjaOperacja.Ilosc.ToString("N0"));
                        docx.SetDataField("ilosc_rozchod", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("ilosc_przychod", string.Empty);
                        docx.SetDataField("ilosc_rozchod", inwentaryzacjaOperacja.Ilosc.ToString("N0"));
                    }
                    // The stock columns show quantity and value after the operation, as stored on
                    // it, not as computed here.
                    docx.SetDataField("ilosc_stan", inwentaryzacjaOperacja.IloscStanPoOperacji.ToString("N0"));
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("wartosc_przychod", inwentaryzacjaOperacja.Wartosc.ToString("N2"));
                        docx.SetDataField("wartosc_rozchod", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("wartosc_przychod", string.Empty);
                        docx.SetDataField("wartosc_rozchod", inwentaryzacjaOperacja.Wartosc.ToString("N2"));
                    }
                    docx.SetDataField("wartosc_stan", inwentaryzacjaOperacja.WartoscStanPoOperacji.ToString("N2"));
                    // Only disposal rows print PrzychodNumer; receipt rows leave przychod_numer
                    // empty.
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("przychod_numer", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("przychod_numer", inwentaryzacjaOperacja.PrzychodNumer.ToString());
                    }
                    // The remarks cell is the place name, a line break, then the operation's own
                    // remarks.
                    docx.SetDataField("uwagi", inwentaryzacjaOperacja.InwentaryzacjaMiejsce.Nazwa + Environment.NewLine + inwentaryzacjaOperacja.Uwagi);

                    // Receipts add their value and disposals subtract it: 500 received and 200
                    // disposed gives 300.
                    if (inwentaryzacjaOperacja.Przychodowa)
                        suma_wartosc += inwentaryzacjaOperacja.Wartosc;
                    else
                        suma_wartosc -= inwentaryzacjaOperacja.Wartosc;
                }
                // The total is a single field outside the table, set once after the loop.
                docx.SetDataField("suma_wartosc", suma_wartosc.ToString("N2"));

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Template for an extract of the inventory book, filled from a list the caller has already
        /// filtered.
        /// </summary>
        public const string KsiazkaInwentarzowaWyciagNazwaPliku = "ksiazka_inwentarzowa_wyciag.docx";
        /// <summary>
        /// Prints an extract of the inventory book from operations the caller supplies. filtr, the
        /// symbol, the place and pokazZlikwidowane are only printed in the header as a record of
        /// the filter; this method does not filter the list with them.
        /// </summary>
        public static void KsiazkaInwentarzowaWyciag(InwentaryzacjaKonto inwentaryzacjaKonto, List<InwentaryzacjaOperacja> listaInwentaryzacjaOperacja, string filtr, InwentaryzacjaSymbol inwentaryzacjaSymbol, InwentaryzacjaMiejsce inwentaryzacjaMiejsce, bool pokazZlikwidowane, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + KsiazkaInwentarzowaWyciagNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);
                docx.SetDataField("konto", inwentaryzacjaKonto.Numer);
                docx.SetDataField("konto_stopka", inwentaryzacjaKonto.ToString());
                // The filter settings go into p_ fields, using the string forms of the symbol and
                // place.
                docx.SetDataField("p_filtr", filtr);
                docx.SetDataField("p_symbol", inwentaryzacjaSymbol.ToString());
                docx.SetDataField("p_miejsce", inwentaryzacjaMiejsce.ToString());
                // The boolean is printed through Utils.BooleanToYesNo.
                docx.SetDataField("p_pokaz_zlikwidowane", Utils.BooleanToYesNo(pokazZlikwidowane));
               
                // An empty list gives a zero row count and a DeleteTableRow call on the numer
                // table.
                docx.SetTableRowCount("numer", listaInwentaryzacjaOperacja.Count);
                if (listaInwentaryzacjaOperacja.Count == 0)
                    docx.DeleteTableRow("numer");

                decimal suma_wartosc = 0;
                foreach (InwentaryzacjaOperacja inwentaryzacjaOperacja in listaInwentaryzacjaOperacja)
                {                                        
                    docx.SetDataField("numer", inwentaryzacjaOperacja.Numer.ToString());
                    docx.SetDataField("typ", inwentaryzacjaOperacja.Typ);
                    docx.SetDataField("data", inwentaryzacjaOperacja.Data.ToString("dd-MM-yyyy"));
                    docx.SetDataField("symbol", inwentaryzacjaOperacja.InwentaryzacjaSymbol.Symbol);
                    docx.SetDataField("symbol_nazwa", inwentaryzacjaOperacja.InwentaryzacjaSymbol.Nazwa);
                    docx.SetDataField("ilosc", inwentaryzacjaOperacja.Ilosc.ToString("N0"));
                    docx.SetDataField("cena_jednostkowa", inwentaryzacjaOperacja.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("wartosc", inwentaryzacjaOperacja.Wartosc.ToString("N2"));
                    docx.SetDataField("symbol_i_nr_dowodu", inwentaryzacjaOperacja.SymbolINrDowodu);
                    docx.SetDataField("numer_fabryczny", inwentaryzacjaOperacja.NumerFabryczny);
                    // Only disposals print the receipt number they carry in PrzychodNumer.
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("przychod_numer", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("przychod_numer", inwentaryzacjaOperacja.PrzychodNumer.ToString());
                    }
                    docx.SetDataField("miejsce", inwentaryzacjaOperacja.InwentaryzacjaMiejsce.Nazwa);
                    docx.SetDataField("uwagi", inwentaryzacjaOperacja.Uwagi);
                    // Current stock is printed only on receipt rows; disposal rows leave it empty.
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("stan", inwentaryzacjaOperacja.StanAktualny.ToString("N0"));
                    }
                    else
                    {
                        docx.SetDataField("stan", string.Empty);
                    }

                    // Net value works as in the full book: receipts add and disposals subtract.
                    if (inwentaryzacjaOperacja.Przychodowa)
                        suma_wartosc += inwentaryzacjaOperacja.Wartosc;
                    else
                        suma_wartosc -= inwentaryzacjaOperacja.Wartosc;
                }

                docx.SetDataField("suma_wartosc", suma_wartosc.ToString("N2"));
                
                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Template for the record card of one inventory symbol.
        /// </summary>
        public const string InwentaryzacjaSymbolKartotekaNazwaPliku = "inwentaryzacja_symbol_kartoteka.docx";
        /// <summary>
        /// Prints the record card of one inventory symbol. The header shows the symbol, its
        /// account, current stock and value; the table lists the operations the caller passes in,
        /// and a net value total comes last. pokazZlikwidowane is only printed, not applied to the
        /// list.
        /// </summary>
        public static void InwentaryzacjaSymbolKartoteka(InwentaryzacjaSymbol inwentaryzacjaSymbol, List<InwentaryzacjaOperacja> listaInwentaryzacjaOperacja, bool pokazZlikwidowane, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + InwentaryzacjaSymbolKartotekaNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);

                docx.SetDataField("symbol", inwentaryzacjaSymbol.ToString());
                docx.SetDataField("konto_stopka", inwentaryzacjaSymbol.InwentaryzacjaKonto.ToString());
                // Stock and value come from the symbol object itself, while suma_wartosc below is
                // computed from the listed operations. The two may differ when the caller passes a
                // partial list.
                docx.SetDataField("stan", inwentaryzacjaSymbol.Stan.ToString("N0"));
                // Value is formatted N2 with " zł" appended.
                docx.SetDataField("wartosc", inwentaryzacjaSymbol.Wartosc.ToString("N2") + " zł");
                docx.SetDataField("pokaz_zlikwidowane", Utils.BooleanToYesNo(pokazZlikwidowane));


                docx.SetTableRowCount("numer", listaInwentaryzacjaOperacja.Count);
                if (listaInwentaryzacjaOperacja.Count == 0)
                    docx.DeleteTableRow("numer");

                decimal suma_wartosc = 0;
                foreach (InwentaryzacjaOperacja inwentaryzacjaOperacja in listaInwentaryzacjaOperacja)
                {
                    docx.SetDataField("numer", inwentaryzacjaOperacja.Numer.ToString());
                    docx.SetDataField("typ", inwentaryzacjaOperacja.Typ);
                    docx.SetDataField("data", inwentaryzacjaOperacja.Data.ToString("dd-MM-yyyy"));
                    docx.SetDataField("ilosc", inwentaryzacjaOperacja.Ilosc.ToString("N0"));
                    docx.SetDataField("cena_jednostkowa", inwentaryzacjaOperacja.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("wartosc", inwentaryzacjaOperacja.Wartosc.ToString("N2"));
                    docx.SetDataField("symbol_i_nr_dowodu", inwentaryzacjaOperacja.SymbolINrDowodu);
                    docx.SetDataField("numer_fabryczny", inwentaryzacjaOperacja.NumerFabryczny);
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("przychod_numer", string.Empty);
                    }
                    else
                    {
                        docx.SetDataField("przychod_numer", inwentaryzacjaOperacja.PrzychodNumer.ToString());
                    }
                    docx.SetDataField("miejsce", inwentaryzacjaOperacja.InwentaryzacjaMiejsce.Nazwa);
                    docx.SetDataField("uwagi", inwentaryzacjaOperacja.Uwagi);
                    // As in the extract, current stock appears only on receipt rows.
                    if (inwentaryzacjaOperacja.Przychodowa)
                    {
                        docx.SetDataField("stan", inwentaryzacjaOperacja.StanAktualny.ToString("N0"));
                    }
                    else
                    {
                        docx.SetDataField("stan", string.Empty);
                    }

                    // Receipts add their value and disposals subtract it.
                    if (inwentaryzacjaOperacja.Przychodowa)
                        suma_wartosc += inwentaryzacjaOperacja.Wartosc;
                    else
                        suma_wartosc -= inwentaryzacjaOperacja.Wartosc;
                }

                docx.SetDataField("suma_wartosc", suma_wartosc.ToString("N2"));

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

        /// <summary>
        /// Template for a physical stocktaking sheet for one place.
        /// </summary>
        public const string ArkuszSpisuZNaturyNazwaPliku = "arkusz_spisu_z_natury.docx";
        /// <summary>
        /// Prints a stocktaking sheet for one place. The people, commission and times supplied by
        /// the caller go into the header. Operations are fetched for the place and listed with a
        /// running position number, and a net value total comes last.
        /// </summary>
        public static void ArkuszSpisuZNatury(InwentaryzacjaMiejsce inwentaryzacjaMiejsce, string imieInazwiskoOsobyOdpowiedzialnejMaterialnie, string skladKomisji, string inneOsobyObecnePrzySpisie, string wycenil, string sprawdzil, DateTime rozpoczeto, DateTime zakonczono, bool podglad)
        {
            try
            {
                Hufiec hufiec = new Hufiec();
                hufiec.UpdateFromDB();

                DRANEREL.Infrastructure.DocxCreator docx = new DRANEREL.Infrastructure.DocxCreator(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + DOCX_DIRECTORY + ArkuszSpisuZNaturyNazwaPliku);
                docx.SetDataField("hufiec_nazwa", hufiec.FakturaSprzedawcaNazwa);
                docx.SetDataField("hufiec_adres", hufiec.FakturaSprzedawcaAdres + ", tel. " + hufiec.FakturaSprzedawcaTelefon);
                docx.SetDataField("hufiec_dodatkowe", hufiec.FakturaSprzedawcaDodatkowe);
                // The place is shown as name and address joined by ", ".
                docx.SetDataField("miejsce", inwentaryzacjaMiejsce.Nazwa + ", " + inwentaryzacjaMiejsce.Adres);
                docx.SetDataField("imie_i_nazwisko_osoby_odpowiedzialnej_materialnie", imieInazwiskoOsobyOdpowiedzialnejMaterialnie);
                docx.SetDataField("imie_i_nazwisko_osoby_odpowiedzialnej_materialnie", imieInazwiskoOsobyOdpowiedzialnejMaterialnie);
                docx.SetDataField("wycenil", wycenil);
                docx.SetDataField("sprawdzil", sprawdzil);
                docx.SetDataField("sklad_komisji", skladKomisji);
                docx.SetDataField("sklad_komisji", skladKomisji);
                docx.SetDataField("inne_osoby_obecne_przy_spisie", inneOsobyObecnePrzySpisie);
                // Start and end times include the time of day in 24-hour form, e.g. 14:05:00.
                docx.SetDataField("rozpoczeto", rozpoczeto.ToString("dd-MM-yyyy HH:mm:ss"));
                docx.SetDataField("zakonczono", zakonczono.ToString("dd-MM-yyyy HH:mm:ss"));

                // Operations are fetched by place only, with a new InwentaryzacjaKonto and a new
                // InwentaryzacjaSymbol for the account and symbol arguments, "%%" as the filter
                // and false as the last flag, where KsiazkaInwentarzowaPelna passes true.
                List<InwentaryzacjaOperacja> listaInwentaryzacjaOperacja = Controller.Instance.Adapter.InwentaryzacjaOperacjaLista(new InwentaryzacjaKonto(), new InwentaryzacjaSymbol(), inwentaryzacjaMiejsce, "%%", false);
                docx.SetTableRowCount("numer", listaInwentaryzacjaOperacja.Count);
                if (listaInwentaryzacjaOperacja.Count == 0)
                    docx.DeleteTableRow("numer");

                decimal suma_wartosc = 0;
                // lpCalosciowe counts rows from 1 and is raised before each row is written, so the
                // first row prints 1 and the last prints the list count.
                int lpCalosciowe = 0;
                foreach (InwentaryzacjaOperacja inwentaryzacjaOperacja in listaInwentaryzacjaOperacja)
                {
                    lpCalosciowe++;

                    docx.SetDataField("lp", lpCalosciowe.ToString());
                    docx.SetDataField("numer", inwentaryzacjaOperacja.Numer.ToString());
                    // The account number is reached through the operation's symbol.
                    docx.SetDataField("konto", inwentaryzacjaOperacja.InwentaryzacjaSymbol.InwentaryzacjaKonto.Numer);
                    docx.SetDataField("symbol_nazwa", inwentaryzacjaOperacja.InwentaryzacjaSymbol.Nazwa);
                    docx.SetDataField("numer_fabryczny", inwentaryzacjaOperacja.NumerFabryczny);
                    // The unit comes from the operation's JednostkaMiary abbreviation.
                    docx.SetDataField("jednostka_miary", inwentaryzacjaOperacja.JednostkaMiary.Skrot);
                    docx.SetDataField("ilosc", inwentaryzacjaOperacja.Ilosc.ToString("N0"));
                    docx.SetDataField("cena_jednostkowa", inwentaryzacjaOperacja.CenaJednostkowa.ToString("N2"));
                    docx.SetDataField("wartosc", inwentaryzacjaOperacja.Wartosc.ToString("N2"));
                    docx.SetDataField("uwagi", inwentaryzacjaOperacja.Uwagi);

                    // Receipts add their value and disposals subtract it; the result is printed
                    // once after the loop.
                    if (inwentaryzacjaOperacja.Przychodowa)
                        suma_wartosc += inwentaryzacjaOperacja.Wartosc;
                    else
                        suma_wartosc -= inwentaryzacjaOperacja.Wartosc;
                }

                docx.SetDataField("suma_wartosc", suma_wartosc.ToString("N2"));

                docx.End();
                docx.Print(true, 1, podglad);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the "Błąd : " prefix.
                throw new Exception("Błąd : " + ex.Message);
            }
        }

    }
}
