/*
 * Shows the stored data of one Hufiec in an editing form and writes it back on request. The
 * constructor builds the controls, calls InitializeUserInputObserver, creates the Hufiec and calls
 * WyswietlHufiec. WyswietlHufiec reloads the object from the database and copies each property
 * into a control. ZapiszHufiec copies the controls back into the same object and saves it. The
 * logo is kept as a byte array, decoded into a Bitmap for display and re-encoded as PNG on save.
 * Notify refreshes the screen when the same record is added or modified elsewhere, and closes the
 * form when it is deleted.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public partial class frmHufiec : BaseForm
    {
        // Obiekt naszego biznesu
        private Hufiec hufiec;

        // Konstruktor tworzy hufiec i wczytuje go z bazy danych
        public frmHufiec()
        {
            // InitializeComponent has to run first because WyswietlHufiec writes into the controls
            // it creates; if the order were swapped, those fields would still be null.
            InitializeComponent();
            InitializeUserInputObserver();
            hufiec = new Hufiec();

            WyswietlHufiec();
        }

        // Wyświetla wszystkie pola naszego hufca
        private void WyswietlHufiec()
        {
            // This runs on every display, including the refreshes started from Notify, so each
            // refresh goes through the database load before the controls are filled.
            hufiec.UpdateFromDB();

            tbFakturaSprzedawcaAdres.Text = hufiec.FakturaSprzedawcaAdres;
            tbFakturaSprzedawcaNazwa.Text = hufiec.FakturaSprzedawcaNazwa;
            tbFakturaSprzedawcaNip.Text = hufiec.FakturaSprzedawcaNip;
            tbFakturaSprzedawcaTelefon.Text = hufiec.FakturaSprzedawcaTelefon;
            tbFakturaSprzedawcaNumerKonta.Text = hufiec.FakturaSprzedawcaNumerKonta;
            tbFakturaSprzedawcaBank.Text = hufiec.FakturaSprzedawcaBank;
            tbFakturaSprzedawcaDodatkowe.Text = hufiec.FakturaSprzedawcaDodatkowe;
            tbFakturaMiejsceWystawienia.Text = hufiec.FakturaMiejsceWystawienia;
            tbFakturaNumeracjaFaktur.Text = hufiec.FakturaNumeracjaFaktur;
            tbFakturaNumeracjaKorekt.Text = hufiec.FakturaNumeracjaKorekt;

            if (hufiec.FakturaLogo != null)
            {
                // The Bitmap copy lets the picture box outlive both the stream and the temporary
                // Image, which are released right after; an image created from a stream needs that
                // stream for its whole lifetime.
                MemoryStream ms = new MemoryStream(hufiec.FakturaLogo);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                using (Image img = Image.FromStream(ms))
                    pbFakturaLogo.Image = new Bitmap(img);
                ms.Close();
            }
            else
            {
                // A null logo shows the placeholder resource. ZapiszHufiec later encodes whatever
                // the picture box holds, so after a save the record stores this placeholder as PNG
                // bytes rather than null.
                pbFakturaLogo.Image = DRANEREL.Properties.Resources.faktura_logo_puste;
            }

            tbFakturaLogoSzerokosc.SetValue(hufiec.FakturaLogoSzerokosc);
            tbFakturaLogoWysokosc.SetValue(hufiec.FakturaLogoWysokosc);

            tbFakturaPkwiuObozu.Text = hufiec.FakturaPkwiuObozu;

            tbKpkwNumeracjaKp.Text = hufiec.KpkwNumeracjaKp;
            tbKpkwNumeracjaKw.Text = hufiec.KpkwNumeracjaKw;

            // Składki
            tbInstruktorKwotaSkladkiMies.SetValue(hufiec.InstruktorKwotaSkladkiMies);

            RefreshControlsState();
        }

        // Zapisuje hufiec w bazie danych
        // Zwraca prawdę jeżeli zapis się udał
        private Boolean ZapiszHufiec()
        {
            // All copying happens inside the try, so a failed conversion or save shows a message
            // and returns false. Any properties assigned before the failure stay changed in the
            // hufiec object.
            try
            {
                hufiec.FakturaSprzedawcaAdres = tbFakturaSprzedawcaAdres.Text;
                hufiec.FakturaSprzedawcaNazwa = tbFakturaSprzedawcaNazwa.Text;
                hufiec.FakturaSprzedawcaNip = tbFakturaSprzedawcaNip.Text;
                hufiec.FakturaSprzedawcaTelefon = tbFakturaSprzedawcaTelefon.Text;
                hufiec.FakturaSprzedawcaNumerKonta = tbFakturaSprzedawcaNumerKonta.Text;
                hufiec.FakturaSprzedawcaBank = tbFakturaSprzedawcaBank.Text;
                hufiec.FakturaSprzedawcaDodatkowe = tbFakturaSprzedawcaDodatkowe.Text;
                hufiec.FakturaMiejsceWystawienia = tbFakturaMiejsceWystawienia.Text;
                hufiec.FakturaNumeracjaFaktur = tbFakturaNumeracjaFaktur.Text;
                hufiec.FakturaNumeracjaKorekt = tbFakturaNumeracjaKorekt.Text;

                MemoryStream ms = new MemoryStream();
                // The image is always re-encoded as PNG, whatever format it was loaded from; for
                // example, a JPG picked through ofdLogo is stored as PNG bytes.
                pbFakturaLogo.Image.Save(ms, ImageFormat.Png);
                // Saving leaves the position at the end of the stream, so this rewind is needed
                // for ReadBytes to return the whole image instead of nothing.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                hufiec.FakturaLogo = new BinaryReader(ms).ReadBytes((Int32)ms.Length);
                ms.Close();

                hufiec.FakturaLogoSzerokosc = tbFakturaLogoSzerokosc.GetValueInt32(lblFakturaLogoRozmiar.Text);
                hufiec.FakturaLogoWysokosc = tbFakturaLogoWysokosc.GetValueInt32(lblFakturaLogoRozmiar.Text);

                hufiec.FakturaPkwiuObozu = tbFakturaPkwiuObozu.Text;

                hufiec.KpkwNumeracjaKp = tbKpkwNumeracjaKp.Text;
                hufiec.KpkwNumeracjaKw = tbKpkwNumeracjaKw.Text;

                // Składki
                hufiec.InstruktorKwotaSkladkiMies = tbInstruktorKwotaSkladkiMies.GetValueDouble(lblInstruktorKwoataSkladkiMies.Text);

                hufiec.SaveToDB();

                return true;
            }
            catch (Exception e)
            {
                // The exception text is shown as it is. Returning false lets tsbZapisz_Click keep
                // the form open so the values can be corrected.
                MessageBox.Show(e.Message, "Błąd zapisu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
        }

        // Metoda wywoływana przez Observera (dostarczony przez naszą klasę bazową BaseForm), 
        // która powiadamia formę o wszystkich zmianach w obiektach biznesowych.
        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            // Notifications about other object types, or about a Hufiec with a different HufId,
            // only reach the base class.
            if (notification.Obj is Hufiec)
            {
                // Reagujemy tylko na zmiany hufca, który jest na ekranie
                Hufiec wHufiec = (Hufiec)notification.Obj;
                if (wHufiec.HufId == hufiec.HufId)
                {
                    switch (notification.NotificationType)
                    {

                        // Added and Modified are handled the same way. Assign copies the notified
                        // object into the form's own instance, and the redisplay then overwrites
                        // every control, so values typed but not yet saved are lost.
                        case NotificationType.Added:

                            // Załadujemy na ekran to, co jest w bazie danych
                            //  (ponieważ zdarzyło się jakieś "undo" albo robił to ktoś inny)
                            hufiec.Assign(wHufiec);
                            WyswietlHufiec();
                            break;

                        case NotificationType.Modified:

                            // Załadujemy na ekran to, co jest w bazie danych 
                            // (ponieważ zdarzyło się jakieś "undo" albo robił to ktoś inny)
                            hufiec.Assign(wHufiec);
                            WyswietlHufiec();
                            break;

                        case NotificationType.Deleted:
                            NotifyCloseWithMessage();
                            break;

                    }
                }
            }

        }

        private void RefreshControlsState()
        {

        }

        // Po wciśnięciu zapisz zapisujemy hufiec do bazy danych
        // i zamykamy formę, jeżeli zapis się udał
        private void tsbZapisz_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Close is reached only after a successful save; on failure ZapiszHufiec has already
            // shown its message.
            if (ZapiszHufiec())
                Close();
        }

        // Po wciśnięciu anuluj nie zapisujemy hufca i zamykamy formę
        private void tsbAnuluj_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Zamykamy formę bez zapisu
        private void tsbZamknij_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Wczytujemy logo z pliku
        private void btnFakturaLogoWczytajZPliku_Click(object sender, System.EventArgs e)
        {
            if (ofdLogo.ShowDialog() == DialogResult.OK)
            {
                // The loaded image keeps its own pixel size. The picture box only stretches it to
                // 340x140 on screen, and ZapiszHufiec encodes the full-size image.
                Image img = Image.FromFile(ofdLogo.FileName);
                pbFakturaLogo.Image = img;
            }
        }

        // Zapisujemy logo do pliku
        private void btnFakturaLogoZapiszJako_Click(object sender, System.EventArgs e)
        {
            if (sfdLogo.ShowDialog() == DialogResult.OK)
            {
                // The Save overload without an ImageFormat picks the encoding from the image
                // itself, not from the extension chosen in sfdLogo.
                pbFakturaLogo.Image.Save(sfdLogo.FileName);
            }
        }

        // Czyścimy logo
        private void btnFakturaLogoWyczysc_Click(object sender, System.EventArgs e)
        {
            // After confirmation the placeholder resource is restored, so the next save stores it
            // as PNG bytes rather than clearing the logo to null.
            if (MessageBox.Show("Wyczyścić?", "Logo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                pbFakturaLogo.Image = DRANEREL.Properties.Resources.faktura_logo_puste;
            }
        }

        private void frmHufiec_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }

        private void frmHufiec_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
