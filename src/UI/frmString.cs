/*
 * Modal dialog that asks for one line or block of text: the constructor fills title, caption and
 * starting text, OK stays enabled only while the text passes the empty check, and the caller reads
 * Value once OK or Cancel has set DialogResult.
 */
using System;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmString : BaseForm
    {
        private bool allowEmpty = true;

        public frmString(string title, string caption, bool saveMode, bool allowEmpty, bool multiline, string initialValue)
        {
            InitializeComponent();

            this.Text = title;
            this.allowEmpty = allowEmpty;

            lbString.Text = caption;
            tbString.Text = initialValue;
            if (saveMode)
                tsbOk.Text = "&Zapisz";
            tbString.Multiline = multiline;
            // AcceptsReturn follows Multiline, so in multiline mode Enter adds a new line instead
            // of going to the form.
            tbString.AcceptsReturn = multiline;


            RefreshControlsState();
        }

        public string Value { get { return tbString.Text; } }

        private void RefreshControlsState()
        {
            // Whitespace-only text counts as empty, so with allowEmpty false a value of "   "
            // keeps OK disabled.
            tsbOk.Enabled = (allowEmpty || tbString.Text.Trim() != string.Empty);
        }

        private void tsbOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void tbString_TextChanged(object sender, EventArgs e)
        {
            RefreshControlsState();
        }
    }
}
