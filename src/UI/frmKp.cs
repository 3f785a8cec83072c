/*
 * A form for creating or editing one KP record. The constructor stores the record and the optional
 * payment objects. WyswietKp fills the controls either from a payment (new record) or from the
 * database (existing record), and ZapiszKp copies them back, saves, and links the saved KP to
 * whichever payment was passed. Notify keeps an open form in step with changes to the same KpId
 * made elsewhere, and closing goes through DataChangedQuestion.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI {
  public partial class frmKp : BaseForm {
    /// <summary>
    /// The record edited in place; a KpId of 0 marks a new record.
    /// </summary>
    Kp kp;

    /// <summary>
    /// When non-null, a new KP is prefilled from this payment and, after saving, the payment's Kp
    /// is set to it.
    /// </summary>
    Wplata wplata = null;
    WplataInstruktora wplataInstruktora = null;
    /// <summary>
    /// When true, a successful save is followed by an offer to issue an invoice.
    /// </summary>
    bool sprzedazInna = false;

    /// <summary>
    /// InitializeComponent must run first, because WyswietKp writes into the controls it creates.
    /// </summary>
    public frmKp(Kp kp, Wplata wplata, bool sprzedazInna, WplataInstruktora wplataInstruktora) {
      InitializeComponent();
      InitializeUserInputObserver();
      this.kp = kp;
      this.wplata = wplata;
      this.wplataInstruktora = wplataInstruktora;
      this.sprzedazInna = sprzedazInna;
      WyswietKp();
    }

    private void WyswietKp() {
      if (kp.KpId == 0) {
        Text = "Nowe KP";
        // The date is set before nadajNumer because the number is generated from dtpData.Value.
        dtpData.Value = DateTime.Now;
        nadajNumer();
        if (wplata != null) {
          wplata.Uczestnik.UpdateFromDB();
          wplata.Uczestnik.Klient.UpdateFromDB();
          wplata.Uczestnik.Oboz.UpdateFromDB();
          wplata.Platnik.UpdateFromDB();
          kp.KliId       = wplata.Platnik.Klient.KliId;
          tbKlientNazwa.Text  = wplata.Platnik.Klient.Nazwa;
          tbKlientAdres.Text = wplata.Platnik.Klient.AdresNapisem;
          tbTytulem.Text = wplata.Uczestnik.Oboz.Nazwa + " (" + wplata.Uczestnik.Oboz.DataOd.ToString("dd-MM-yyyy") + " - " + wplata.Uczestnik.Oboz.DataDo.ToString("dd-MM-yyyy") + "), " + wplata.Uczestnik.Oboz.Miejscowosc + ", " + wplata.Uczestnik.Klient.Nazwa;
          tbKwota.SetValue(wplata.Kwota);
        }
        // If both payments are given, this block runs second and overwrites the client, title and
        // amount set above.
        if (wplataInstruktora != null) {
          wplataInstruktora.Instruktor.UpdateFromDB();
          wplataInstruktora.Instruktor.Klient.UpdateFromDB();
          kp.KliId = wplataInstruktora.Instruktor.Klient.KliId;
          tbKlientNazwa.Text = wplataInstruktora.Instruktor.Klient.Nazwa;
          tbKlientAdres.Text = wplataInstruktora.Instruktor.Klient.AdresNapisem;
          tbTytulem.Text = "Składka instruktorska";
          tbKwota.SetValue(wplataInstruktora.Kwota);
        }
      } else {
        // An existing record is reloaded from the database, so the form shows stored values rather
        // than the caller's copy.
        kp.UpdateFromDB();
        Text = kp.ToString() + " - modyfikacja";
        tbNumer.Text = kp.Numer;
        dtpData.Value = kp.Data;
        tbKlientNazwa.Text  = kp.KlientNazwa;
        tbKlientAdres.Text = kp.KlientAdres;
        tbTytulem.Text = kp.Tytulem;
        tbKwota.SetValue(kp.Kwota);
        tbNotatki.Text = kp.Notatki;
      }
      dtpData.Select();
      RefreshControlsState();
    }

    private bool ZapiszKp() {
      try {

        // Any exception from these assignments or saves is caught below; the message is shown and
        // false keeps the form open.
        kp.Numer = tbNumer.Text;
        kp.Data = dtpData.Value;
        kp.KlientNazwa = tbKlientNazwa.Text;
        kp.KlientAdres = tbKlientAdres.Text;
        kp.Tytulem = tbTytulem.Text;
        kp.Kwota = tbKwota.GetValueDouble(lblKwota.Text);
        kp.Notatki = tbNotatki.Text;
        // The KP is saved before the payments so that each payment is assigned and stored with the
        // saved KP.
        kp.SaveToDB();
        if (wplata != null) {
          wplata.Kp.Assign(kp);
          wplata.SaveToDB();
        }
        if (wplataInstruktora != null) {
          wplataInstruktora.Kp.Assign(kp);
          wplataInstruktora.SaveToDB();
        }
        return true;
      } catch (Exception ex) {
        MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }
    }

    public override void Notify(Notification notification) {
      base.Notify(notification);
      if (notification.Obj is Kp) {
        Kp tmpKp = (Kp)notification.Obj;
        // Only notifications for this form's KpId matter; Added and Modified both copy the
        // incoming data and redisplay it.
        if (tmpKp.KpId == kp.KpId) {
          if (notification.NotificationType == NotificationType.Added) {
            kp.Assign(tmpKp);
            WyswietKp();
          } else if (notification.NotificationType == NotificationType.Modified) {
            kp.Assign(tmpKp);
            WyswietKp();
          } else if (notification.NotificationType == NotificationType.Deleted) {
            NotifyCloseWithMessage();
          }
        }
      }
    }

    private void RefreshControlsState() {
    }

    private void tsbZapisz_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.OK;
      // Printing and the invoice offer happen only after ZapiszKp reports success.
      if (ZapiszKp()) {
        if (MessageBox.Show("Wydrukować KP?", "Drukowanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
          Wydruki.Kp(kp, false);
        }
        if (sprzedazInna) {
          if (MessageBox.Show("Wystawić fakturę?", "Faktura", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            Faktura faktura = new Faktura();
            // The invoice form gets a copy of the KP and opens non-modally under the same MDI
            // parent.
            new frmFaktura(faktura, null, kp.GetCopy()) { MdiParent = this.MdiParent }.Show();
          }
        }
        Close();
      }
    }

    private void tsbAnuluj_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void tsbZamknij_Click(object sender, EventArgs e) {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void btnWybierzKlienta_Click(object sender, EventArgs e) {
      frmListaKlientow frmKlientWybor = new frmListaKlientow(true);
      // The client is taken only when the list closes with OK; the dialog is disposed in either
      // case.
      if (frmKlientWybor.ShowDialog() == DialogResult.OK) {
        Klient klient = frmKlientWybor.WybranyKlient.GetCopy();
        kp.KliId = klient.KliId;
        tbKlientNazwa.Text = klient.Nazwa;
        tbKlientAdres.Text = klient.AdresNapisem;
      }
      frmKlientWybor.Dispose();

    }

    private void btnModyfikujKlienta_Click(object sender, EventArgs e) {
      // The client fields are copied back whatever the dialog result; the reload from the database
      // happens only when KliId is above 0.
      Klient klient = new Klient(kp.KliId);
      frmKlient frmKlient = new frmKlient(klient);
      frmKlient.ShowDialog();
      frmKlient.Dispose();
      if (klient.KliId > 0) {
        klient.UpdateFromDB();
      }
      kp.KliId = klient.KliId;
      tbKlientNazwa.Text = klient.Nazwa;
      tbKlientAdres.Text = klient.AdresNapisem;
    }

    private void btnNumeracja_Click(object sender, EventArgs e) {
      nadajNumer();
    }

    private void nadajNumer() {
      // The number comes from the "kp" series for the picked date, so pressing btnNumeracja after
      // changing the date gives a matching number.
      tbNumer.Text = Controller.Instance.Adapter.Numeracja("kp", dtpData.Value);
    }

    private void frmKp_FormClosing(object sender, FormClosingEventArgs e) {
      // Closing is cancelled when DataChangedQuestion returns true.
      e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
    }
  }
}
