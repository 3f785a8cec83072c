/*
 * Dialog that asks for an identifier and prefills it from the "SystemInstance" registry value.
 * Pressing OK trims the text, shows a timer-driven progress bar and hands the lookup to a
 * background worker that calls Adapter.GetDatabaseName. On completion the worker hides the
 * progress controls and reports either an error or an unrecognised identifier. If the identifier
 * is recognised, it stores the text back in the registry and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;
using System.ComponentModel;

namespace DRANEREL.UI
{
    public partial class frmInstance : BaseForm
    {
        public frmInstance()
        {
            InitializeComponent();
        }

        #region Aux. methods

        private void RefreshControlsState()
        {
        }

        #endregion

        #region Notifications

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        #endregion

        #region Event handling methods

        private void frmInstance_Shown(object sender, EventArgs e)
        {
            // Focus moves to the box only when the registry holds no stored identifier.
            tbInstance.Text = Controller.Instance.RegistryManager.GetStringValue("SystemInstance");
            if (tbInstance.Text == string.Empty)
            {
                tbInstance.Select();
            }
        }
        private void tbInstance_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only while OK is enabled, so pressing it during a running check starts
            // nothing new.
            if (e.KeyCode == Keys.Return && btnOk.Enabled)
            {
                btnOk.PerformClick();
            }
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
            // The trimmed text is what the worker looks up and what is later saved to the
            // registry.
            tbInstance.Text = tbInstance.Text.Trim();

            tmrChecking.Start();
            lblChecking.Visible = true;
            pbChecking.Visible = true;
            pbChecking.Value = 0;
            // OK stays disabled until the worker completes; the IsBusy check also avoids starting
            // a second run.
            btnOk.Enabled = false;
            if (!bwChecking.IsBusy)
            {
                bwChecking.RunWorkerAsync();
            }
        }

        private void bwChecking_DoWork(object sender, DoWorkEventArgs e)
        {
            DRANEREL.Business.InstancjaSystemu dbName = null;

            // Empty input skips the lookup and leaves the result null, so completion reports it as
            // invalid.
            if (tbInstance.Text != string.Empty)
            {
                dbName = Adapter.GetDatabaseName(tbInstance.Text);
            }
            e.Result = dbName;
        }

        private void tmrChecking_Tick(object sender, EventArgs e)
        {
            // The bar moves one step per tick toward its maximum of 200. With the default 100 ms
            // interval it fills in about 20 seconds and then stays full.
            pbChecking.PerformStep();
        }

        private void bwChecking_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress controls are reset before branching, so every outcome, error included,
            // leaves OK usable again.
            tmrChecking.Stop();
            lblChecking.Visible = false;
            pbChecking.Visible = false;
            btnOk.Enabled = true;
            if (e.Error != null)
            {
                // Messages are shown only while the form is visible. If the form is already
                // closed, the result is dropped and nothing is saved.
                if (Visible)
                {
                    MessageBox.Show(e.Error.Message, "Identyfikator",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            DRANEREL.Business.InstancjaSystemu dbName = (DRANEREL.Business.InstancjaSystemu)e.Result;
            if (Visible)
            {
                if (dbName == null)
                {
                    MessageBox.Show("Identyfikator jest nieprawidłowy.", "Identyfikator",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbInstance.Select();
                }
                else
                {
                    MessageBox.Show("Identyfikator został prawidłowo rozpoznany i zostanie zapamiętany na tym komputerze." + Environment.NewLine +
                        "Nazwa instancji: " + dbName.Nazwa + ".", "Identyfikator",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The identifier is saved only after a successful lookup. Setting DialogResult
                    // then closes the modal dialog.
                    Controller.Instance.RegistryManager.SetStringValue("SystemInstance", tbInstance.Text);
                    DialogResult = DialogResult.OK;
                }
            }
        }

        #endregion
    }
}
