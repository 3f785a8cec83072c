/*
 * Edits a single instructor payment. The constructor loads the hufiec settings and fills the
 * controls, with defaults for a new payment or with the stored values for an existing one. Typing
 * a month count recomputes the amount from the monthly fee and moves the paid-until date to the
 * end of the resulting month. Saving validates the amount, then writes the payment and the
 * instructor's paid-until date inside one adapter transaction, rolling back on any exception.
 * After a successful save it can open a KP form prefilled with a copy of the payment before
 * closing.
 */
using System;
using System.Windows.Forms;

using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
	/// <summary>
	/// Formularz wyświetlający pojedynczą wpłatę instruktora
	/// </summary>
	public partial class frmWplataInstruktora : DRANEREL.Infrastructure.BaseForm
	{
        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.Label lblKwota;
        private DRANEREL.UI.Controls.DRANERELTextBox tbKwota;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label lblData;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNumerPrzelewu;
        private System.Windows.Forms.Label lblNumerPrzelewu;
        private System.Windows.Forms.CheckBox cbWystawKP;
        private System.Windows.Forms.GroupBox gbDokumenty;
        private System.Windows.Forms.Button btnKpUsun;
        private System.Windows.Forms.Button btnKpZmien;
        private DRANEREL.UI.Controls.DRANERELTextBox tbKp;
        private System.Windows.Forms.Label lblKp;
        private System.Windows.Forms.Label lblOplaconeDoDnia;
        private System.Windows.Forms.DateTimePicker dtpOplaconeDoDnia;
		private WplataInstruktora wplataInstruktora;
        private System.Windows.Forms.ToolStripLabel tslSkladkaMiesieczna;
        private DRANEREL.UI.Controls.DRANERELTextBox tbMiesiecy;
        private System.Windows.Forms.Label lblMiesiecy;
		
		/// <summary>
		/// Edytowana wpłata instruktora
		/// </summary>
		public DRANEREL.Business.WplataInstruktora WplataInstruktora { get { return wplataInstruktora; } }
		/// <summary>
		/// Holds the monthly fee (InstruktorKwotaSkladkiMies) that is shown in the toolbar label
		/// and multiplied by the month count.
		/// </summary>
		private Hufiec hufiec = new Hufiec();
		
		public frmWplataInstruktora(WplataInstruktora wplataInstruktora)
		{
			InitializeComponent();
            InitializeUserInputObserver();
            this.wplataInstruktora = wplataInstruktora;
            // Must run before WyswietlWplateInstruktora, which reads the monthly fee from hufiec.
            hufiec.UpdateFromDB();
			WyswietlWplateInstruktora();
			tbMiesiecy.Select();
		}

		/// <summary>
		/// Wprowadza dane z obiektu wpłaty do wyglądu kontrolek.
		/// </summary>
		private void WyswietlWplateInstruktora()
		{
			// A WpinId of zero marks an unsaved payment: it gets current dates, a checked KP box
			// and no documents group, and the form is shrunk to fit.
			if(wplataInstruktora.WpinId == 0)
			{
				this.Text = "Nowa wpłata " + wplataInstruktora.Instruktor.ToString();
				dtpData.Value = DateTime.Now;
				dtpOplaconeDoDnia.Value = DateTime.Now;
				cbWystawKP.Checked = true;
				dtpOplaconeDoDnia.Value = wplataInstruktora.Instruktor.SkladkiDo;
				this.Controls.Remove(gbDokumenty);
				this.Height = 125;
			}
			else
			{
				this.Text = wplataInstruktora.Instruktor.ToString() + " - modyfikacja wpłaty";
				dtpData.Value = wplataInstruktora.Data;
				tbKwota.SetValue(wplataInstruktora.Kwota);
				tbNumerPrzelewu.Text = wplataInstruktora.NumerPrzelewu;
				dtpOplaconeDoDnia.Value = wplataInstruktora.Instruktor.SkladkiDo;
				wyswietlKp();
			}
			// N2 gives two decimal places, so a fee of 10 shows as 10 with two decimals followed
			// by zł.
			tslSkladkaMiesieczna.Text = "Kwota składki za 1 miesiąc: " + hufiec.InstruktorKwotaSkladkiMies.ToString("N2") + "zł";
			RefreshControlsState();
		}
		
		private bool ZapiszWplateInstruktora()
		{
			try
			{
				Controller.Instance.Adapter.BeginTransaction();
				// A zero or negative amount throws inside the try, so the already begun
				// transaction is rolled back by the catch.
				if(tbKwota.GetValueDouble(lblKwota.Text) <= 0.0)
					throw new Exception("Kwota musi być większa od zera.");
				
				wplataInstruktora.Data = Utils.DayStart(dtpData.Value);//ustaw datę na 00:00
				wplataInstruktora.Kwota = tbKwota.GetValueDouble(lblKwota.Text);
				wplataInstruktora.NumerPrzelewu = tbNumerPrzelewu.Text;
				wplataInstruktora.SaveToDB();//uaktualnij zmiany w DB				
				// Reloading the instructor first means the save writes the stored record with only
				// SkladkiDo taken from the picker.
				wplataInstruktora.Instruktor.UpdateFromDB();
				wplataInstruktora.Instruktor.SkladkiDo = dtpOplaconeDoDnia.Value;
				wplataInstruktora.Instruktor.SaveToDB();
				
				// The notification is sent before the commit, so an exception here also rolls back
				// the payment.
				Controller.Instance.Notifier.Notify(new Notification(wplataInstruktora.Instruktor, NotificationType.Modified));

				Controller.Instance.Adapter.CommitTransaction();
				return true;
			}
			catch(Exception ex)
			{
				// Any failure undoes both the payment and the instructor update. Returning false
				// keeps the caller from opening a KP or closing the form.
				Controller.Instance.Adapter.RollbackTransaction();
				MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

		#region Zdarzenia kontrolek
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
        	DialogResult = DialogResult.OK;
        	bool generujKp = cbWystawKP.Checked;
        	
        	// A payment that already has a KP cannot get a second one, so saving is refused while
        	// the box is checked.
        	if(generujKp && wplataInstruktora.KpId > 0)
        	{
        		MessageBox.Show("Operacja ma już określone KP.", "Wpłata/Wypłata instruktora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        		return;
        	}
            if(ZapiszWplateInstruktora())
            {
            	if(generujKp)
	            {
	                Kp kp = new Kp();              
	                // A copy of the saved payment is passed, so the KP form does not edit this
	                // form's object.
	                frmKp okn = new frmKp(kp, null, false, wplataInstruktora.GetCopy());//przekaż wpłatę instruktora jako domyślną
	                OpenChildWindow(okn);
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
		
        private void tbNumerPrzelewu_TextChanged(object sender, EventArgs e)
        {
			// An empty transfer number checks the KP box and any text unchecks it.
			cbWystawKP.Checked = tbNumerPrzelewu.Text == string.Empty;
        }

		/// <summary>
		/// Wyświetla powiązaną KP.
		/// </summary>
		private void wyswietlKp()
		{
			// A KpId above zero means a KP is linked.
			if (wplataInstruktora.KpId > 0)
				tbKp.Text = wplataInstruktora.KpNumer;
			else
				tbKp.Text = string.Empty;
		}

        private void btnKpUsun_Click(object sender, EventArgs e)
        {
        	
        	if(MessageBox.Show("Usunąć powiązanie z KP?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
        	{
        		// This only clears the link in memory. It reaches the database only when the
        		// payment is saved.
        		wplataInstruktora.KpId = 0;
        		wyswietlKp();
        	}
        }

        private void btnKpZmien_Click(object sender, EventArgs e)
        {
			frmListaKp okno = new frmListaKp(true);
			if (okno.ShowDialog() == DialogResult.OK)
			{	//wybrana nowa KP
				//powiąż z wpłatą
				wplataInstruktora.Kp = okno.WybraneKp.GetCopy();
				wyswietlKp();
			}
			okno.Dispose();
        }

        /// <summary>
        /// Zareaguj na zamykanie okna.
        /// </summary>
        private void frmWplataInstruktora_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when DataChangedQuestion returns true.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
		#region Przeliczanie kwoty i opłacenia miesiączek
		private void ObliczKwoteIMiesiac()
		{
			// Any exception, such as non-numeric month text, is swallowed, and the remaining
			// values stay as they were.
			try
			{
				int miesiace = tbMiesiecy.GetValueInt32(lblMiesiecy.Text);
				tbKwota.SetValue(miesiace*hufiec.InstruktorKwotaSkladkiMies);
				// MinDate stands for no earlier paid-until date. In that case only the amount is
				// recomputed.
				if(wplataInstruktora.Instruktor.SkladkiDo != Utils.MinDate)
				{
					// For example, SkladkiDo on 15 March with 2 months becomes 15 May, then 15
					// June. Subtracting 15 days gives 31 May, the last day of the final paid
					// month.
					DateTime wyliczonaData = wplataInstruktora.Instruktor.SkladkiDo.AddMonths(miesiace).AddMonths(1);
					wyliczonaData = wyliczonaData.AddDays(-wyliczonaData.Day);
					dtpOplaconeDoDnia.Value = wyliczonaData;
				}
			}
			catch{}
		}

		void TbMiesiecyTextChanged(object sender, EventArgs e)
		{
			ObliczKwoteIMiesiac();
		}
		#endregion
		
		#endregion
	}
}
