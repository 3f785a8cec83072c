/*
 * Edits one participant's payment. The constructor loads that participant's payers, and
 * WyswietlWplate fills the controls in either new or edit mode. Zapisz validates the controls and
 * copies them into the Wplata object, saves it, reloads the participant and notifies listeners
 * that it changed. When the KP box is ticked, a successful save opens frmKp for a new KP tied to a
 * copy of the payment. KP and invoice links can be changed only for an existing payment, because
 * the documents group is removed for a new one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DRANEREL.Business;
using DRANEREL.UI.Controls;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmWplata : BaseForm
    {
        /// <summary>
        /// This is the same instance the caller passed in and the Wplata property returns. The KP
        /// and invoice buttons change it at once, while the other fields reach it only through
        /// ZapiszWplate.
        /// </summary>
        private Wplata wplata;

        public Wplata Wplata { get { return wplata; } }

        private List<DRANEREL.Business.Platnik> listaPlatnikow = new List<Platnik>();

        public frmWplata(Wplata wplata)
        {
            InitializeComponent();
            InitializeUserInputObserver();

            this.wplata = wplata;

            // Payers are fetched once, for a copy of the participant, and handed to the combo in
            // WyswietlWplate.
            listaPlatnikow = Controller.Instance.Adapter.PobierzListePlatnikow(wplata.Uczestnik.GetCopy());

            WyswietlWplate();
        }

        private void WyswietlWplate()
        {
            cmbPlatnik.Activate(listaPlatnikow);

            // WplaId 0 marks a new payment: today's date, KP ticked, and the documents group taken
            // off with the form shrunk to a height of 165 to close the gap.
            if (wplata.WplaId == 0)
            {
                this.Text = "Nowa wpłata dla " + wplata.Uczestnik.ToString();
                dtpData.Value = DateTime.Now;
                cbWystawKP.Checked = true;

                Controls.Remove(gbDokumenty);
                this.Height = 165;
            }
            else
            {
                this.Text = wplata.Uczestnik.ToString() + " - modyfikacja wpłaty";

                cmbPlatnik.SelectedId = wplata.PlatId;
                dtpData.Value = wplata.Data;
                tbKwota.SetValue(wplata.Kwota);
                // Setting this text raises TextChanged, which ticks or unticks the KP box, so in
                // edit mode the box follows whether a transfer number is stored.
                tbNumerPrzelewu.Text = wplata.NumerPrzelewu;

                wyswietlKp();
                wyswietlFakture();
            }

            RefreshControlsState();
        }

        private bool ZapiszWplate()
        {
            try
            {
                // Each failed check throws into the catch below, as does any failure while saving,
                // and returning false there keeps the form open.
                if (cmbPlatnik.SelectedItem == null)
                    throw new Exception("Należy wybrać płatnika.");

                if (tbKwota.GetValueDouble(lblKwota.Text) <= 0.0)
                    throw new Exception("Kwota musi być większa od zera.");

                wplata.Platnik = (Platnik)cmbPlatnik.SelectedItem;
                wplata.Data = dtpData.Value;
                wplata.Kwota = tbKwota.GetValueDouble(lblKwota.Text);
                wplata.NumerPrzelewu = tbNumerPrzelewu.Text;

                // The participant is reloaded after the save and only then announced as Modified,
                // so listeners get its fresh state.
                wplata.SaveToDB();
                wplata.Uczestnik.UpdateFromDB();
                DRANEREL.Infrastructure.Controller.Instance.Notifier.Notify(new Notification(wplata.Uczestnik, NotificationType.Modified));

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        public override void Notify(DRANEREL.Infrastructure.Notification notification)
        {
            base.Notify(notification);
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            bool wystawKP = cbWystawKP.Checked;

            // Asking for a KP when the payment already has one (KpId > 0) stops here, before
            // anything is saved.
            if (wystawKP && wplata.KpId > 0)
            {
                MessageBox.Show("Operacja ma już określone KP.", "Wpłata/Wypłata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (ZapiszWplate())
            {
                // The new Kp gets a copy of the payment as it was just saved.
                if (wystawKP)
                {
                    Kp kp2 = new Kp();
                    frmKp frm = new frmKp(kp2, wplata.GetCopy(), false, null);
                    OpenChildWindow(frm);
                }

                Close();
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmbPlatnik_NotifyAddCheck(object sender, DRANERELComboBox.NotifyAddCheckEventArgs e)
        {
            // Sets Cancel to true for a Wplata whose participant's UczeId differs from this
            // form's. It leaves Cancel as it was for any other object type.
            if (e.BusinessObject is Wplata)
            {
                e.Cancel = !(((Wplata)e.BusinessObject).Uczestnik.UczeId == wplata.Uczestnik.UczeId);
            }
        }

        private void tbNumerPrzelewu_TextChanged(object sender, EventArgs e)
        {
            // Any transfer number unticks KP, and clearing the field ticks it again: typing "123"
            // unticks the box, and deleting back to "" ticks it.
            cbWystawKP.Checked = tbNumerPrzelewu.Text == string.Empty;
        }

        private void wyswietlKp()
        {
            // KpId above 0 means a KP is linked and its number is shown; otherwise the box is
            // blanked.
            if (wplata.KpId > 0)
                tbKp.Text = wplata.KpNumer;
            else
                tbKp.Text = string.Empty;
        }

        private void wyswietlFakture()
        {
            if (wplata.FaktId > 0)
                tbFaktura.Text = wplata.FaktNumer;
            else
                tbFaktura.Text = string.Empty;
        }

        private void btnKpUsun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Usunąć powiązanie z KP?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Only the id on the in-memory payment is cleared here; the stored record is
                // touched only by ZapiszWplate.
                wplata.KpId = 0;
                wyswietlKp();
            }
        }

        private void btnKpZmien_Click(object sender, EventArgs e)
        {
            frmListaKp frm = new frmListaKp(true);
            // Only an OK result from the picker changes the link. The picker is disposed either
            // way, because a form shown with ShowDialog is not disposed when it closes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                wplata.Kp = frm.WybraneKp.GetCopy();
                wyswietlKp();
            }
            frm.Dispose();
        }

        private void btnFakturaUsun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Usunąć powiązanie z fakturą?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                wplata.FaktId = 0;
                wyswietlFakture();
            }
        }

        private void btnFakturaZmien_Click(object sender, EventArgs e)
        {
            frmListaFaktur frm = new frmListaFaktur(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Works like the KP picker: the payment takes a copy of the chosen invoice, and
                // the box is refreshed.
                wplata.Faktura = frm.WybranaFaktura.GetCopy();
                wyswietlFakture();
            }
            frm.Dispose();
        }

        private void frmWplata_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        private void frmWplata_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DataChangedQuestion gets the save and cancel buttons, and its result decides whether
            // closing is cancelled.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
    }
}
