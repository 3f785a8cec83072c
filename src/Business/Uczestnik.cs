/*
 * Represents an Uczestnik that links a Klient to an Oboz, together with the price charged, the
 * amount still due, and a payment status derived from those two. XmlSerializer writes the whole
 * Klient record plus the Oboz key and symbol parts as flat attributes through pass-through
 * properties. The Klient and Oboz objects created in the constructor must therefore exist before
 * deserialization sets any of them. StanOplat is recomputed on each read from DoZaplaty and
 * CenaObozu, and it drives both the status column and the colour of the amount-due column in
 * ToListViewItem. Persistence follows the add-or-modify rule on UczeId, with a notification after
 * each write or delete.
 */
using System;
using System.Xml.Serialization;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.Business
{
    [XmlRootAttribute("uczestnik")]
    public class Uczestnik : BusinessObject
    {
        /// <summary>
        /// Wraps the base Id; 0 or less marks a record not yet stored, which the database methods
        /// branch on.
        /// </summary>
        [XmlAttribute("ucze_id")]
        public int UczeId 
        { 
            get
            {
                return this.Id;
            }
            set
            {
                this.Id = value;
            }
        }
        
        [XmlIgnore]
        public Oboz Oboz { get; set; }

        /// <summary>
        /// Only the Oboz key and its three symbol parts are carried in XML, which is enough for
        /// Oboz.Symbol to be rebuilt after reading. Other Oboz fields keep the values its
        /// constructor set.
        /// </summary>
        [XmlAttribute("oboz_id")]
        public int ObozId
        {
            get
            {
                return this.Oboz.ObozId;
            }
            set
            {
                this.Oboz.ObozId = value;
            }
        }

        [XmlAttribute("oboz_symbol1")]
        public string ObozSymbol1
        {
            get
            {
                return this.Oboz.Symbol1;
            }
            set
            {
                this.Oboz.Symbol1 = value;
            }
        }

        [XmlAttribute("oboz_symbol2")]
        public string ObozSymbol2
        {
            get
            {
                return this.Oboz.Symbol2;
            }
            set
            {
                this.Oboz.Symbol2 = value;
            }
        }

        [XmlAttribute("oboz_symbol3")]
        public string ObozSymbol3
        {
            get
            {
                return this.Oboz.Symbol3;
            }
            set
            {
                this.Oboz.Symbol3 = value;
            }
        }

        /// <summary>
        /// Created in the constructor and read or written by every kli_* property below; replacing
        /// it with null makes those properties throw.
        /// </summary>
        [XmlIgnore]
        public Klient Klient { get; set; }
        /// <summary>
        /// Each kli_* property reads or writes one field of the nested Klient. The attribute names
        /// are the XML format and must match, character for character, whatever produces or reads
        /// the document.
        /// </summary>
        [XmlAttribute("kli_id")]
        public int KliId
        {
            get
            {
                return this.Klient.KliId;
            }
            set
            {
                this.Klient.KliId = value;
            }
        }
        [XmlAttribute("kli_imie")]
        public string KlientImie
        {
            get
            {
                return this.Klient.Imie;
            }
            set
            {
                this.Klient.Imie = value;
            }
        }
        [XmlAttribute("kli_nazwisko")]
        public string KlientNazwisko
        {
            get
            {
                return this.Klient.Nazwisko;
            }
            set
            {
                this.Klient.Nazwisko = value;
            }
        }
        [XmlAttribute("kli_data_urodzenia_dzien")]
        public string KlientDataUrodzeniaDzien
        {
            get
            {
                return this.Klient.DataUrodzeniaDzien;
            }
            set
            {
                this.Klient.DataUrodzeniaDzien = value;
            }
        }
        [XmlAttribute("kli_data_urodzenia_miesiac")]
        public string KlientDataUrodzeniaMiesiac 
        { 
            get
            {
                return this.Klient.DataUrodzeniaMiesiac;
            }
            set
            {
                this.Klient.DataUrodzeniaMiesiac = value;
            }
        }
        [XmlAttribute("kli_data_urodzenia_rok")]
        public string KlientDataUrodzeniaRok
        {
            get
            {
                return this.Klient.DataUrodzeniaRok;
            }
            set
            {
                this.Klient.DataUrodzeniaRok = value;
            }
        }
        [XmlAttribute("kli_adres_miejscowosc")]
        public string KlientAdresMiejscowosc
        {
            get
            {
                return this.Klient.AdresMiejscowosc;
            }
            set
            {
                this.Klient.AdresMiejscowosc = value;
            }
        }
        [XmlAttribute("kli_adres_ulica")]
        public string KlientAdresUlica
        {
            get
            {
                return this.Klient.AdresUlica;
            }
            set
            {
                this.Klient.AdresUlica = value;
            }
        }
        [XmlAttribute("kli_adres_numer")]
        public string KlientAdresNumer
        {
            get
            {
                return this.Klient.AdresNumer;
            }
            set
            {
                this.Klient.AdresNumer = value;
            }
        }
        [XmlAttribute("kli_adres_kod_pocztowy")]
        public string KlientAdresKodPocztowy
        {
            get
            {
                return this.Klient.AdresKodPocztowy;
            }
            set
            {
                this.Klient.AdresKodPocztowy = value;
            }
        }
        [XmlAttribute("kli_adres_miejscowosc_poczta")]
        public string KlientAdresMiejscowoscPoczta
        {
            get
            {
                return this.Klient.AdresMiejscowoscPoczta;
            }
            set
            {
                this.Klient.AdresMiejscowoscPoczta = value;
            }
        }
        [XmlAttribute("kli_korespondencja_miejscowosc")]
        public string KlientKorespondencjaMiejscowosc
        {
            get
            {
                return this.Klient.KorespondencjaMiejscowosc;
            }
            set
            {
                this.Klient.KorespondencjaMiejscowosc = value;
            }
        }
        [XmlAttribute("kli_korespondencja_ulica")]
        public string KlientKorespondencjaUlica
        {
            get
            {
                return this.Klient.KorespondencjaUlica;
            }
            set
            {
                this.Klient.KorespondencjaUlica = value;
            }
        }
        [XmlAttribute("kli_korespondecja_numer")]
        public string KlientKorespondencjaNumer
        {
            get
            {
                return this.Klient.KorespondencjaNumer;
            }
            set
            {
                this.Klient.KorespondencjaNumer = value;
            }
        }
        [XmlAttribute("kli_korespondencja_kod_pocztowy")]
        public string KlientKorespondencjaKodPocztowy
        {
            get
            {
                return this.Klient.KorespondencjaKodPocztowy;
            }
            set
            {
                this.Klient.KorespondencjaKodPocztowy = value;
            }
        }
        [XmlAttribute("kli_korespondencja_miejscowosc_poczta")]
        public string KlientKorespondencjaMiejscowoscPoczta
        {
            get
            {
                return this.Klient.KorespondencjaMiejscowoscPoczta;
            }
            set
            {
                this.Klient.KorespondencjaMiejscowoscPoczta = value;
            }
        }
        [XmlAttribute("kli_telefon1")]
        public string KlientTelefon1
        {
            get
            {
                return this.Klient.Telefon1;
            }
            set
            {
                this.Klient.Telefon1 = value;
            }
        }
        [XmlAttribute("kli_telefon2")]
        public string KlientTelefon2
        {
            get
            {
                return this.Klient.Telefon2;
            }
            set
            {
                this.Klient.Telefon2 = value;
            }
        }
        [XmlAttribute("kli_email")]
        public string KlientEmail
        {
            get
            {
                return this.Klient.Email;
            }
            set
            {
                this.Klient.Email = value;
            }
        }
        [XmlAttribute("kli_pesel")]
        public string KlientPesel
        {
            get
            {
                return this.Klient.Pesel;
            }
            set
            {
                this.Klient.Pesel = value;
            }
        }
        [XmlAttribute("kli_nip")]
        public string KlientNip
        {
            get
            {
                return this.Klient.Nip;
            }
            set
            {
                this.Klient.Nip = value;
            }
        }
        [XmlAttribute("kli_regon")]
        public string KlientRegon
        {
            get
            {
                return this.Klient.Regon;
            }
            set
            {
                this.Klient.Regon = value;
            }
        }
        [XmlAttribute("kli_notatki")]
        public string KlientNotatki
        {
            get
            {
                return this.Klient.Notatki;
            }
            set
            {
                this.Klient.Notatki = value;
            }
        }
        /// <summary>
        /// Kept on the Uczestnik itself and separate from Oboz.CenaDomyslna, which is not carried
        /// in this object's XML. Together with DoZaplaty it decides StanOplat.
        /// </summary>
        [XmlAttribute("cena_obozu")]
        public double CenaObozu { get; set; }

        [XmlAttribute("karta_uczestnika")]
        public bool KartaUczestnika { get; set; }

        /// <summary>
        /// Amount still owed. It may be negative, which StanOplat reports as Nadplacony.
        /// </summary>
        [XmlAttribute("do_zaplaty")]
        public double DoZaplaty { get; set; }

        [XmlIgnore]
        public UczestnikStanOplat StanOplat
        {
            // Checks run in order, the first match wins, and doubles are compared exactly. With
            // CenaObozu 500: DoZaplaty 500 gives Nieoplacony, 200 gives Wtrakcie, 0 gives
            // Oplacony, -50 gives Nadplacony, and 600 falls through to the final Nieoplacony. With
            // CenaObozu 0 the first two checks fail, so any DoZaplaty of 0 or more is Oplacony and
            // a negative one is Nadplacony.
            get
            {
                if (this.DoZaplaty == this.CenaObozu  && this.CenaObozu>0 )
                {
                    
                        return UczestnikStanOplat.Nieoplacony;
                    
                }
                else
                    if (this.DoZaplaty<this.CenaObozu && this.DoZaplaty>0)                    
                        return UczestnikStanOplat.Wtrakcie;                
                    else
                        if (this.DoZaplaty >= 0 && (this.DoZaplaty<this.CenaObozu || this.CenaObozu==0))                        
                            return UczestnikStanOplat.Oplacony;
                        else
                            if (this.DoZaplaty < 0)
                                return UczestnikStanOplat.Nadplacony;
                            else
                                return UczestnikStanOplat.Nieoplacony;

            }
        }

        [XmlAttribute("dokumenty")]
        public string Dokumenty { get; set; }

        /// <summary>
        /// Only Klient and Oboz are created here; string fields such as Dokumenty start as null.
        /// </summary>
        public Uczestnik()
        {
            this.Klient = new Klient();
            this.Oboz = new Oboz();
        }

        public override void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            // The base call always gets Default, and only the Default case below builds the row.
            base.ToListViewItem(lvItem, BusinessDisplayContext.Default);

            switch (businessDisplayContext)
            {
                case BusinessDisplayContext.Default:
                    {
                        // Must be false so the per-subitem ForeColor set below takes effect;
                        // otherwise the item's own style applies to every subitem.
                        lvItem.UseItemStyleForSubItems = false;
                        // Numbers rows from the item's position, so the item should already be in
                        // a ListView. A detached item has Index -1 and shows 0.
                        lvItem.Text = (lvItem.Index + 1).ToString();
                        // Columns follow the order Nazwisko, Imie, CenaObozu, DoZaplaty, address,
                        // two phones, e-mail, Oboz symbol, card flag, with the payment status
                        // appended last.
                        lvItem.SubItems.Add(this.Klient.Nazwisko);
                        lvItem.SubItems.Add(this.Klient.Imie);
                        lvItem.SubItems.Add(this.CenaObozu.ToString("N2"));
                        lvItem.SubItems.Add(this.DoZaplaty.ToString("N2"));
                        lvItem.SubItems.Add(this.Klient.AdresNapisem);
                        lvItem.SubItems.Add(this.Klient.Telefon1);
                        lvItem.SubItems.Add(this.Klient.Telefon2);
                        lvItem.SubItems.Add(this.Klient.Email);
                        lvItem.SubItems.Add(this.Oboz.Symbol);
                        lvItem.SubItems.Add(Utils.BooleanToYesNo(this.KartaUczestnika));
                        
                        // Appends the status text as the last column and colours SubItems[4].
                        // Counting the item text as index 0, that is the DoZaplaty column among
                        // those added above, provided the base call added no subitems. Nieoplacony
                        // and Wtrakcie rows show the amount in red; Oplacony and Nadplacony rows
                        // show it in black.
                        if (this.StanOplat==UczestnikStanOplat.Nieoplacony)
                        {
                            lvItem.SubItems.Add("nieopłacony");
                            lvItem.SubItems[4].ForeColor = System.Drawing.Color.Red;
                        }
                        else
                            if (this.StanOplat == UczestnikStanOplat.Wtrakcie)
                            {
                                lvItem.SubItems.Add("w trakcie");
                                lvItem.SubItems[4].ForeColor = System.Drawing.Color.Red;
                            }
                            else
                                if (this.StanOplat == UczestnikStanOplat.Oplacony)
                                {
                                    lvItem.SubItems.Add("opłacony");
                                    lvItem.SubItems[4].ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                    if (this.StanOplat == UczestnikStanOplat.Nadplacony)
                                    {
                                        lvItem.SubItems.Add("nadpłacony");
                                        lvItem.SubItems[4].ForeColor = System.Drawing.Color.Black;
                                    }
                        
                    }
                    break;
            }
        }

        public override string ToString()
        {
            // Delegates to Klient, so the text shown for an Uczestnik is the Klient's.
            return this.Klient.ToString();
        }

        public void Assign(Uczestnik uczestnik)
        {                       
            // Copies UczeId as well, so a copy keeps pointing at the same stored record. Klient
            // and Oboz are filled through their own Assign, keeping this object's own instances;
            // Oboz.Assign also copies ObozId.
            this.CenaObozu = uczestnik.CenaObozu;
            this.KartaUczestnika = uczestnik.KartaUczestnika;  
            this.Klient.Assign(uczestnik.Klient);
            this.Oboz.Assign(uczestnik.Oboz);
            this.UczeId = uczestnik.UczeId;
            this.DoZaplaty = uczestnik.DoZaplaty;
            this.Dokumenty = uczestnik.Dokumenty;
        }

        public Uczestnik GetCopy()
        {
            // The new instance's constructor creates fresh Klient and Oboz objects, which Assign
            // then fills.
            Uczestnik uczestnik = new Uczestnik();
            uczestnik.Assign(this);
            return uczestnik;
        }

        public void SaveToDB()
        {
            // Non-positive UczeId inserts and notifies Added, anything else modifies and notifies
            // Modified. The notification follows only a successful adapter call.
            if (this.UczeId<=0)
            {
                Controller.Instance.Adapter.DodajUczestnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Added));
            }
            else
            {
                Controller.Instance.Adapter.ModyfikujUczestnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Modified));
            }
        }

        public void UpdateFromDB()
        {
            // The adapter refills this instance in place; no notification is sent.
            Controller.Instance.Adapter.PobierzUczestnika(this);
        }

        public void DeleteFromDB()
        {
            // An Uczestnik that was never saved is skipped with no adapter call and no
            // notification.
            if (this.UczeId > 0)
            {
                Controller.Instance.Adapter.UsunUczestnika(this);
                Controller.Instance.Notifier.Notify(new Notification(this, NotificationType.Deleted));
            }
        }
    }
}
