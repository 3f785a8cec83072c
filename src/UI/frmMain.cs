/*
 * MDI main window whose menu items open list and edit windows as non-modal children. The logged-in
 * user and the instance are shown in the status bar. The form publishes itself through the static
 * Instance property as soon as it is constructed.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    /// <summary>
    /// Okno główne programu (MDI); po pokazaniu uruchamia Controller, który przeprowadza logowanie.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Holds the most recently constructed main window. It is assigned before
        /// InitializeComponent, so it is non-null even while the controls are still being created.
        /// </summary>
        public static frmMain Instance { get; private set; }

        public frmMain()
        {
            Instance = this;
            InitializeComponent();
        }

        /// <summary>
        /// Reads Controller.Instance.InstancjaSystemu, so this can only be called once the
        /// controller has an instance set. The user-management menu item and its separator are
        /// visible only for administrators.
        /// </summary>
        public void ZastosujPrawa(Uzytkownik uzytkownik)
        {
            tsslUzytkownik.Text = "Zalogowany: " + uzytkownik.ToString() + " (" + uzytkownik.Login + ")";
            tsslInstancja.Text = "Hufiec: " + Controller.Instance.InstancjaSystemu.Nazwa;
            tsmiUzytkownicy.Visible = tssUzytkownicy.Visible = uzytkownik.Administrator;
        }

        /// <summary>
        /// Setting MdiParent to this form before Show makes each window a non-modal child inside
        /// the main window.
        /// </summary>
        private void OtworzOkno(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            new Controller();
        }

        private void tsmiKlienci_Click(object sender, EventArgs e)
        {
            // Passing false opens the client list as an ordinary window rather than a picker.
            OtworzOkno(new frmListaKlientow(false));
        }

        private void tsmiDaneHufca_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmHufiec());
        }

        private void tsmiStawkiVat_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaVat());
        }

        private void tsmiJednostkiMiar_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaJednostekMiar());
        }

        private void tsmiSezony_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaSezonow());
        }

        private void tsmiObozy_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaObozow(false, new Sezon()));
        }

        private void tsmiUczestnicy_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaUczestnikow(false, new Oboz()));
        }

        private void tsmiFaktury_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaFaktur(false));
        }

        private void tsmiKp_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaKp(false));
        }

        private void tsmiKw_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaKw(false));
        }

        private void tsmiSprzedazInna_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmKp(new Kp(), null, true, null));
        }

        private void tsmiUzytkownicy_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaUzytkownikow());
        }

        private void tsmiZmienHaslo_Click(object sender, EventArgs e)
        {
            // Passes the result of GetCopy, not the logged-in user object held by the controller.
            OtworzOkno(new frmUstawHaslo(Controller.Instance.Uzytkownik.GetCopy()));
        }

        private void tsmiInstruktorzy_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmListaInstruktorow(false));
        }

        private void tsmiKontaInwentarzowe_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmInwentaryzacjaKontoLista(false));
        }

        private void tsmiMiejsca_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmInwentaryzacjaMiejsceLista(false));
        }

        private void tsmiArkuszSpisuZNatury_Click(object sender, EventArgs e)
        {
            OtworzOkno(new frmInwentaryzacjaArkuszSpisuZNatury());
        }

        /// <summary>
        /// Closing the MDI parent also closes its open child windows, and each child receives
        /// FormClosing.
        /// </summary>
        private void tsmiZakoncz_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
