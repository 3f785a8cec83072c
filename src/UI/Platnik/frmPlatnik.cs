/*
 * Edits one payer in a dialog. The constructor keeps the given payer and fills the controls from
 * it, and the client control works on a copy of the payer's client. Only a successful OK copies
 * the client, amount and type back into the payer. Closing the form goes through
 * DataChangedQuestion, which can cancel it.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmPlatnik : BaseForm
    {
        public Business.Platnik Platnik { get { return platnik; } }
        private Business.Platnik platnik;
        private Business.PlatnikTyp startowyPlatnikTyp;

        public frmPlatnik(Business.Platnik platnik)
        {
            InitializeComponent();

            InitializeUserInputObserver();
            this.platnik = platnik;
            startowyPlatnikTyp = platnik.PlatnikTyp;

            WyswietlPlatnika();
        }

        private void WyswietlPlatnika()
        {
            if (platnik.PlatId == 0)
            {
                Text = "Nowy płatnik";
                // The combo index is PltyId minus one, so PltyId 1..4 maps to items 0..3; for
                // example, PltyId 4 selects index 3, "Uczestnik". ZapiszPlatnika reverses this by
                // adding one.
                cmbTypPlatnika.SelectedIndex = platnik.PltyId - 1;
                // A new payer with an amount of 0 leaves the amount box empty instead of showing
                // 0.
                if (platnik.Kwota > 0)
                    tbKwota.SetValue(platnik.Kwota);
                ucKlient.WyswietlKlienta(platnik.Klient.GetCopy()); // W edycji, na zasadzie pokazania przykładowych wartości. Jest kopia, aby nie uaktualniać bieżącej wartości bez potwierdzenia.
            }
            else
            {
                Text = platnik.ToString() + " - modyfikacja płatnika";
                ucKlient.WyswietlKlienta(platnik.Klient.GetCopy());
                cmbTypPlatnika.SelectedIndex = platnik.PltyId - 1;
                tbKwota.SetValue(platnik.Kwota);
            }

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called here to enable or disable the client controls for the starting
            // type.
            cmbTypPlatnika_SelectionChangeCommitted(cmbTypPlatnika, new EventArgs());
            RefreshControlsState();
        }

        private bool ZapiszPlatnika()
        {
            try
            {
                // If a later step throws, for example while reading the amount, the steps before
                // it have already changed platnik when the warning is shown.
                platnik.Klient.Assign(ucKlient.ZapiszKlienta());
                platnik.Kwota = tbKwota.GetValueDouble(lblKwota.Text);
                platnik.PltyId = cmbTypPlatnika.SelectedIndex + 1;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        private void RefreshControlsState()
        {
        }

        #region akcje

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set only on success, so a failed save leaves the dialog open.
            if (ZapiszPlatnika())
            {
                DialogResult = DialogResult.OK;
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

        private void btnWybierzZListyKlientow_Click(object sender, EventArgs e)
        {
            frmListaKlientow frmListaKlientow = new frmListaKlientow(true);
            if (frmListaKlientow.ShowDialog() == DialogResult.OK)
            {
                ucKlient.WyswietlKlienta(frmListaKlientow.WybranyKlient.GetCopy()); // W edycji, na zasadzie pokazania przykładowych wartości. Jest kopia, aby nie uaktualniać bieżącej wartości bez potwierdzenia.
            }
            frmListaKlientow.Dispose();
        }

        #endregion

        private void cmbTypPlatnika_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 3 is the "Uczestnik" type, for which picking or editing a client is disabled.
            ucKlient.Enabled = btnWybierzZListyKlientow.Enabled = (cmbTypPlatnika.SelectedIndex != 3);
            if (cmbTypPlatnika.SelectedIndex != 3 && platnik.Klient.KliId == platnik.Uczestnik.Klient.KliId)
                platnik.Klient.KliId = 0; // przy wyborze innego typu płatnika klient nie musi już być uczestnikiem
        }

        private void frmPlatnik_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever DataChangedQuestion returns true.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
    }
}
