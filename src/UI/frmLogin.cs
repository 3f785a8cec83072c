/*
 * Login dialog that gathers a user name and a hashed password and resolves the system instance
 * stored in the registry. Checking the credentials is left to whatever reads its properties after
 * DialogResult.OK. On first show it pre-fills the last user name. If no instance is stored yet, it
 * forces the instance dialog and cancels the login when that dialog is not confirmed.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmLogin : BaseForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        #region Properties

        public InstancjaSystemu InstancjaSystemu { get; private set; }

        public string UserLogin
        {
            get { return tbLogin.Text.Trim(); }
        }

        public string UserPassword
        {
            // Exposes the MD5 hash from Utils.MD5Encode, never the typed password.
            get { return Utils.MD5Encode(tbPassword.Text); }
        }

        #endregion

        #region Notifications

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        #endregion

        #region Event handling methods

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            tbLogin.Text = Controller.Instance.RegistryManager.GetStringValue(Utils.RegistryKeyUsername);
            // The && short-circuits, so the instance dialog opens only when the registry value is
            // null or empty.
            if (string.IsNullOrEmpty(Controller.Instance.RegistryManager.GetStringValue(Utils.RegistryKeySystemInstance))
                && PokazInstancje() != DialogResult.OK)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (tbLogin.Text == string.Empty)
                tbLogin.Select();
            else
                tbPassword.Select();
        }

        private DialogResult PokazInstancje()
        {
            using (frmInstance instancja = new frmInstance())
            {
                return instancja.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user change the instance at any time; the dialog result is ignored.
        /// </summary>
        private void lnkInstancja_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PokazInstancje();
        }

        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk.PerformClick();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing registry value becomes an empty string before the lookup. A null
                // result becomes the exception below, which the catch shows while the dialog stays
                // open for another try.
                InstancjaSystemu = Adapter.GetDatabaseName(Controller.Instance.RegistryManager.GetStringValue(Utils.RegistryKeySystemInstance) ?? string.Empty);
                if (InstancjaSystemu == null)
                    throw new Exception("Identyfikator hufca jest nieprawidłowy. Należy go ustawić ponownie.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
    }
}
