#region usings

using System;
using System.Windows.Forms;
using DRANEREL.Business;
#endregion

namespace DRANEREL.UI
{
    /// <summary>
    /// Formularz edycji stawki VAT
    /// </summary>
    /// <seealso cref="DRANEREL.Infrastructure.BaseForm" />
    public partial class frmVat : Infrastructure.BaseForm
    {
        #region private fields

        /// <summary>
        /// The VAT rate being edited. VatId 0 means a new rate.
        /// </summary>
        private Vat vat;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="frmVat"/> class.
		/// </summary>
		/// <param name="vat">The vat.</param>
		public frmVat(Vat vat)
            : base()
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.vat = vat;
            WyswietlVat();
        }

		#endregion

		#region private methods

		/// <summary>
		/// Wyświetla stawkę VAT.
		/// </summary>
		private void WyswietlVat()
        {
            // For a new rate the fields stay empty. An existing rate is reloaded from the database
            // before its percent and name are shown.
            if (vat.VatId == 0)
                this.Text = "Nowa stawka VAT";
            else
            {
                vat.UpdateFromDB();
                this.Text = vat.ToString() + " - modyfikacja";
                tbProcent.SetValue(vat.Procent);
                tbNazwa.Text = vat.Nazwa;
            }
            RefreshControlsState();
        }

        /// <summary>
        /// Zapisz vat.
        /// </summary>
        /// <returns>True - jesli zapisano</returns>
        private bool ZapiszVat()
        {
            try
            {
                vat.Procent = tbProcent.GetValueDouble(lbProcent.Text);
                vat.Nazwa = tbNazwa.Text;

                vat.SaveToDB();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }
        }

		#endregion

		#region public and protected methods

        /// <summary>
        /// Method to be called by subscriber object to make notification on.
        /// Notification informs on some event in subscriber object that is of 
        /// interest to Observer object
        /// </summary>
        public override void Notify(DRANEREL.Infrastructure.Notification notification)
        {
            base.Notify(notification);

            // Added and Modified for the same VatId copy the notified data and redisplay it.
            // Deleted closes the form with a message.
            if (notification.Obj is Vat)
            {
                Vat v = notification.Obj as Vat;
                if (v.VatId == vat.VatId)
                {
                    if (notification.NotificationType == Infrastructure.NotificationType.Added)
                    {
                        vat.Assign(v);
                        WyswietlVat();
                    }
                    else if (notification.NotificationType == Infrastructure.NotificationType.Modified)
                    {
                        vat.Assign(v);
                        WyswietlVat();
                    }
                    else if (notification.NotificationType == Infrastructure.NotificationType.Deleted)
                        NotifyCloseWithMessage();
                }
            }
        }

		#endregion

        #region controls 

        private void RefreshControlsState()
        {

        }

		#endregion

		#region event handlers

		/// <summary>
		/// Handles the Click event of the tsbZapisz control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set only after a successful save, so a failed save leaves the form
            // open for correction.
            if (ZapiszVat())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

		/// <summary>
		/// Handles the Click event of the tsbAnuluj control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

		/// <summary>
		/// Handles the Click event of the tsbZamknij control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void tsbZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

		/// <summary>
		/// Handles the FormClosing event of the frmVat control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
		private void frmVat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when DataChangedQuestion returns true.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

		#endregion
	}
}
