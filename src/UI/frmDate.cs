/*
 * A small dialog asking for one date, prefilled with the current time, whose OK button can be
 * relabelled Zapisz; the caller reads Value after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    public partial class frmDate : BaseForm
    {
        public frmDate(string title, string caption, bool saveMode)
        {
            InitializeComponent();

            this.Text = title;

            lbDate.Text = caption;
            dtpDate.Value = DateTime.Now;
            if (saveMode)
                tsbOk.Text = "&Zapisz";
        }

        public DateTime Value { get { return dtpDate.Value; } }

        private void tsbOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with that result.
            DialogResult = DialogResult.OK;
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
