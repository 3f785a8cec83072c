/*
 * Edits a payout, which is stored as a Wplata with a negative amount. The constructor loads the
 * participant's payer list once. WyswietlWplate then fills the controls: a new payout gets
 * defaults and loses the documents group, while an existing one shows its values and linked KW and
 * invoice. Saving validates the input, flips the sign, writes the payout, reloads the participant
 * and notifies about it, and can then open frmKw to issue a KW. Links to KW and invoice change
 * only the in-memory wplata until the save button writes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
	/// <summary>
	/// Okno obsługi wypłaty.
	/// </summary>
	public class frmWyplata : BaseForm
	{
		// #############################################
		// P R I V A T E   F I E L D S
		// #############################################
		#region Pola prywatne

		/// <summary>
		/// Płatność która jest wyświetlana na formie.
		/// </summary>
		private Wplata wplata;

		/// <summary>
		/// Lista płatników uczestnika
		/// </summary>
		private List<Platnik> listaPlatnikow = new List<Platnik>();

		#endregion

		// #############################################
		// C O M P O N E N T   D E S I G N E R
		// #############################################
		#region Obsługa szybkiego edytora

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWyplata));
			this.tsAkcje = new System.Windows.Forms.ToolStrip();
			this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
			this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
			this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
			this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
			this.lblKwota = new System.Windows.Forms.Label();
			this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.cmbPlatnik = new DRANEREL.UI.Controls.DRANERELComboBox();
			this.lblPlatnik = new System.Windows.Forms.Label();
			this.dtpData = new System.Windows.Forms.DateTimePicker();
			this.lblData = new System.Windows.Forms.Label();
			this.tbNumerPrzelewu = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblNumerPrzelewu = new System.Windows.Forms.Label();
			this.cbWystawKW = new System.Windows.Forms.CheckBox();
			this.gbDokumenty = new System.Windows.Forms.GroupBox();
			this.btnFakturaUsun = new System.Windows.Forms.Button();
			this.btnFakturaZmien = new System.Windows.Forms.Button();
			this.tbFaktura = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblFaktura = new System.Windows.Forms.Label();
			this.btnKwUsun = new System.Windows.Forms.Button();
			this.btnKwZmien = new System.Windows.Forms.Button();
			this.tbKw = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblKw = new System.Windows.Forms.Label();
			this.tsAkcje.SuspendLayout();
			this.gbDokumenty.SuspendLayout();
			this.SuspendLayout();
			//
			// tsAkcje
			//
			this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
			this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tssAnulujR,
									this.tsbAnuluj,
									this.tssAnuluj,
									this.tsbZapisz,
									this.tssZapisz});
			this.tsAkcje.Location = new System.Drawing.Point(0, 234);
			this.tsAkcje.Name = "tsAkcje";
			this.tsAkcje.Size = new System.Drawing.Size(424, 29);
			this.tsAkcje.TabIndex = 8;
			//
			// tssAnulujR
			//
			this.tssAnulujR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssAnulujR.Name = "tssAnulujR";
			this.tssAnulujR.Size = new System.Drawing.Size(6, 29);
			//
			// tsbAnuluj
			//
			this.tsbAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbAnuluj.AutoSize = false;
			this.tsbAnuluj.Image = ((System.Drawing.Image)(resources.GetObject("tsbAnuluj.Image")));
			this.tsbAnuluj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAnuluj.Name = "tsbAnuluj";
			this.tsbAnuluj.Size = new System.Drawing.Size(80, 26);
			this.tsbAnuluj.Text = "&Anuluj";
			this.tsbAnuluj.Click += new System.EventHandler(this.tsbAnuluj_Click);
			//
			// tssAnuluj
			//
			this.tssAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssAnuluj.Name = "tssAnuluj";
			this.tssAnuluj.Size = new System.Drawing.Size(6, 29);
			//
			// tsbZapisz
			//
			this.tsbZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbZapisz.AutoSize = false;
			this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.save_24;
			this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbZapisz.Name = "tsbZapisz";
			this.tsbZapisz.Size = new System.Drawing.Size(80, 26);
			this.tsbZapisz.Text = "&Zapisz";
			this.tsbZapisz.Click += new System.EventHandler(this.tsbZapisz_Click);
			//
			// tssZapisz
			//
			this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssZapisz.Name = "tssZapisz";
			this.tssZapisz.Size = new System.Drawing.Size(6, 29);
			//
			// lblKwota
			//
			this.lblKwota.AutoSize = true;
			this.lblKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKwota.Location = new System.Drawing.Point(114, 49);
			this.lblKwota.Name = "lblKwota";
			this.lblKwota.Size = new System.Drawing.Size(47, 13);
			this.lblKwota.TabIndex = 4;
			this.lblKwota.Text = "Kwota:";
			//
			// tbKwota
			//
			this.tbKwota.AutoNextTextBox = null;
			this.tbKwota.AutoPrevTextBox = null;
			this.tbKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKwota.IsNumeric = true;
			this.tbKwota.Location = new System.Drawing.Point(117, 65);
			this.tbKwota.Name = "tbKwota";
			this.tbKwota.NumericFormat = "N2";
			this.tbKwota.Size = new System.Drawing.Size(107, 21);
			this.tbKwota.TabIndex = 5;
			this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cmbPlatnik
			//
			this.cmbPlatnik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbPlatnik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPlatnik.FormattingEnabled = true;
			this.cmbPlatnik.Location = new System.Drawing.Point(12, 25);
			this.cmbPlatnik.Name = "cmbPlatnik";
			this.cmbPlatnik.SelectedId = 0;
			this.cmbPlatnik.Size = new System.Drawing.Size(400, 21);
			this.cmbPlatnik.TabIndex = 1;
			this.cmbPlatnik.NotifyAddCheck += new DRANEREL.UI.Controls.DRANERELComboBox.NotifyAddCheckEventHandler(this.cmbPlatnik_NotifyAddCheck);
			//
			// lblPlatnik
			//
			this.lblPlatnik.AutoSize = true;
			this.lblPlatnik.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPlatnik.Location = new System.Drawing.Point(9, 9);
			this.lblPlatnik.Name = "lblPlatnik";
			this.lblPlatnik.Size = new System.Drawing.Size(50, 13);
			this.lblPlatnik.TabIndex = 0;
			this.lblPlatnik.Text = "Płatnik:";
			//
			// dtpData
			//
			this.dtpData.CustomFormat = "dd-MM-yyyy";
			this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpData.Location = new System.Drawing.Point(12, 65);
			this.dtpData.Name = "dtpData";
			this.dtpData.Size = new System.Drawing.Size(99, 20);
			this.dtpData.TabIndex = 3;
			//
			// lblData
			//
			this.lblData.AutoSize = true;
			this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblData.Location = new System.Drawing.Point(9, 49);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(39, 13);
			this.lblData.TabIndex = 2;
			this.lblData.Text = "Data:";
			//
			// tbNumerPrzelewu
			//
			this.tbNumerPrzelewu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tbNumerPrzelewu.AutoNextTextBox = null;
			this.tbNumerPrzelewu.AutoPrevTextBox = null;
			this.tbNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNumerPrzelewu.IsNumeric = false;
			this.tbNumerPrzelewu.Location = new System.Drawing.Point(230, 64);
			this.tbNumerPrzelewu.Name = "tbNumerPrzelewu";
			this.tbNumerPrzelewu.NumericFormat = "N2";
			this.tbNumerPrzelewu.Size = new System.Drawing.Size(182, 21);
			this.tbNumerPrzelewu.TabIndex = 7;
			this.tbNumerPrzelewu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNumerPrzelewu.TextChanged += new System.EventHandler(this.tbNumerPrzelewu_TextChanged);
			//
			// lblNumerPrzelewu
			//
			this.lblNumerPrzelewu.AutoSize = true;
			this.lblNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNumerPrzelewu.Location = new System.Drawing.Point(227, 49);
			this.lblNumerPrzelewu.Name = "lblNumerPrzelewu";
			this.lblNumerPrzelewu.Size = new System.Drawing.Size(105, 13);
			this.lblNumerPrzelewu.TabIndex = 6;
			this.lblNumerPrzelewu.Text = "Numer przelewu:";
			//
			// cbWystawKW
			//
			this.cbWystawKW.AutoSize = true;
			this.cbWystawKW.Location = new System.Drawing.Point(12, 91);
			this.cbWystawKW.Name = "cbWystawKW";
			this.cbWystawKW.Size = new System.Drawing.Size(91, 17);
			this.cbWystawKW.TabIndex = 9;
			this.cbWystawKW.Text = "wystaw KW";
			this.cbWystawKW.UseVisualStyleBackColor = true;
			//
			// gbDokumenty
			//
			this.gbDokumenty.Controls.Add(this.btnFakturaUsun);
			this.gbDokumenty.Controls.Add(this.btnFakturaZmien);
			this.gbDokumenty.Controls.Add(this.tbFaktura);
			this.gbDokumenty.Controls.Add(this.lblFaktura);
			this.gbDokumenty.Controls.Add(this.btnKwUsun);
			this.gbDokumenty.Controls.Add(this.btnKwZmien);
			this.gbDokumenty.Controls.Add(this.tbKw);
			this.gbDokumenty.Controls.Add(this.lblKw);
			this.gbDokumenty.Location = new System.Drawing.Point(12, 114);
			this.gbDokumenty.Name = "gbDokumenty";
			this.gbDokumenty.Size = new System.Drawing.Size(400, 106);
			this.gbDokumenty.TabIndex = 10;
			this.gbDokumenty.TabStop = false;
			this.gbDokumenty.Text = "Dokumenty";
			//
			// btnFakturaUsun
			//
			this.btnFakturaUsun.BackColor = System.Drawing.SystemColors.Control;
			this.btnFakturaUsun.Location = new System.Drawing.Point(299, 70);
			this.btnFakturaUsun.Name = "btnFakturaUsun";
			this.btnFakturaUsun.Size = new System.Drawing.Size(75, 23);
			this.btnFakturaUsun.TabIndex = 7;
			this.btnFakturaUsun.Text = "Usuń";
			this.btnFakturaUsun.UseVisualStyleBackColor = false;
			this.btnFakturaUsun.Click += new System.EventHandler(this.btnFakturaUsun_Click);
			//
			// btnFakturaZmien
			//
			this.btnFakturaZmien.BackColor = System.Drawing.SystemColors.Control;
			this.btnFakturaZmien.Location = new System.Drawing.Point(218, 70);
			this.btnFakturaZmien.Name = "btnFakturaZmien";
			this.btnFakturaZmien.Size = new System.Drawing.Size(75, 23);
			this.btnFakturaZmien.TabIndex = 6;
			this.btnFakturaZmien.Text = "Zmień";
			this.btnFakturaZmien.UseVisualStyleBackColor = false;
			this.btnFakturaZmien.Click += new System.EventHandler(this.btnFakturaZmien_Click);
			//
			// tbFaktura
			//
			this.tbFaktura.AutoNextTextBox = null;
			this.tbFaktura.AutoPrevTextBox = null;
			this.tbFaktura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbFaktura.IsNumeric = false;
			this.tbFaktura.Location = new System.Drawing.Point(12, 72);
			this.tbFaktura.Name = "tbFaktura";
			this.tbFaktura.NumericFormat = "N2";
			this.tbFaktura.ReadOnly = true;
			this.tbFaktura.Size = new System.Drawing.Size(200, 21);
			this.tbFaktura.TabIndex = 5;
			//
			// lblFaktura
			//
			this.lblFaktura.AutoSize = true;
			this.lblFaktura.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblFaktura.Location = new System.Drawing.Point(9, 56);
			this.lblFaktura.Name = "lblFaktura";
			this.lblFaktura.Size = new System.Drawing.Size(55, 13);
			this.lblFaktura.TabIndex = 4;
			this.lblFaktura.Text = "Faktura:";
			//
			// btnKwUsun
			//
			this.btnKwUsun.BackColor = System.Drawing.SystemColors.Control;
			this.btnKwUsun.Location = new System.Drawing.Point(299, 30);
			this.btnKwUsun.Name = "btnKwUsun";
			this.btnKwUsun.Size = new System.Drawing.Size(75, 23);
			this.btnKwUsun.TabIndex = 3;
			this.btnKwUsun.Text = "Usuń";
			this.btnKwUsun.UseVisualStyleBackColor = false;
			this.btnKwUsun.Click += new System.EventHandler(this.btnKwUsun_Click);
			//
			// btnKwZmien
			//
			this.btnKwZmien.BackColor = System.Drawing.SystemColors.Control;
			this.btnKwZmien.Location = new System.Drawing.Point(218, 30);
			this.btnKwZmien.Name = "btnKwZmien";
			this.btnKwZmien.Size = new System.Drawing.Size(75, 23);
			this.btnKwZmien.TabIndex = 2;
			this.btnKwZmien.Text = "Zmień";
			this.btnKwZmien.UseVisualStyleBackColor = false;
			this.btnKwZmien.Click += new System.EventHandler(this.btnKwZmien_Click);
			//
			// tbKw
			//
			this.tbKw.AutoNextTextBox = null;
			this.tbKw.AutoPrevTextBox = null;
			this.tbKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKw.IsNumeric = false;
			this.tbKw.Location = new System.Drawing.Point(12, 32);
			this.tbKw.Name = "tbKw";
			this.tbKw.NumericFormat = "N2";
			this.tbKw.ReadOnly = true;
			this.tbKw.Size = new System.Drawing.Size(200, 21);
			this.tbKw.TabIndex = 1;
			//
			// lblKw
			//
			this.lblKw.AutoSize = true;
			this.lblKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKw.Location = new System.Drawing.Point(9, 16);
			this.lblKw.Name = "lblKw";
			this.lblKw.Size = new System.Drawing.Size(31, 13);
			this.lblKw.TabIndex = 0;
			this.lblKw.Text = "KW:";
			//
			// frmWyplata
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(424, 263);
			this.Controls.Add(this.gbDokumenty);
			this.Controls.Add(this.cbWystawKW);
			this.Controls.Add(this.lblNumerPrzelewu);
			this.Controls.Add(this.tbNumerPrzelewu);
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.dtpData);
			this.Controls.Add(this.lblPlatnik);
			this.Controls.Add(this.cmbPlatnik);
			this.Controls.Add(this.tbKwota);
			this.Controls.Add(this.lblKwota);
			this.Controls.Add(this.tsAkcje);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmWyplata";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wypłata";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWyplata_FormClosing);
			this.tsAkcje.ResumeLayout(false);
			this.tsAkcje.PerformLayout();
			this.gbDokumenty.ResumeLayout(false);
			this.gbDokumenty.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.ToolStrip tsAkcje;
		private System.Windows.Forms.ToolStripButton tsbZapisz;
		private System.Windows.Forms.ToolStripSeparator tssAnuluj;
		private System.Windows.Forms.ToolStripButton tsbAnuluj;
		private System.Windows.Forms.ToolStripSeparator tssZapisz;
		private System.Windows.Forms.ToolStripSeparator tssAnulujR;
		private System.Windows.Forms.Label lblKwota;
		private DRANEREL.UI.Controls.DRANERELTextBox tbKwota;
		private DRANEREL.UI.Controls.DRANERELComboBox cmbPlatnik;
		private System.Windows.Forms.Label lblPlatnik;
		private System.Windows.Forms.DateTimePicker dtpData;
		private System.Windows.Forms.Label lblData;
		private DRANEREL.UI.Controls.DRANERELTextBox tbNumerPrzelewu;
		private System.Windows.Forms.Label lblNumerPrzelewu;
		private System.Windows.Forms.CheckBox cbWystawKW;
		private System.Windows.Forms.GroupBox gbDokumenty;
		private System.Windows.Forms.Button btnFakturaUsun;
		private System.Windows.Forms.Button btnFakturaZmien;
		private DRANEREL.UI.Controls.DRANERELTextBox tbFaktura;
		private System.Windows.Forms.Label lblFaktura;
		private System.Windows.Forms.Button btnKwUsun;
		private System.Windows.Forms.Button btnKwZmien;
		private DRANEREL.UI.Controls.DRANERELTextBox tbKw;
		private System.Windows.Forms.Label lblKw;

		#endregion

		// #############################################
		// P U B L I C   P R O P E R T I E S
		// #############################################
		#region Publiczne własności formualrza

		/// <summary>
		/// Pobiera wyświetlaną na formie wpłatę
		/// </summary>
		public Wplata Wplata { get { return this.wplata; } }

		#endregion

		// #############################################
		// C O N S T R U C T O R S
		// #############################################
		#region Konstruktory forma

		/// <summary>
		/// Tworzy instancją forma obsługi wypłat.
		/// </summary>
		public frmWyplata(Wplata wplata)
		{
			// inicjalizujemy komponenty
			InitializeComponent();
			InitializeUserInputObserver();
			//
			this.wplata = wplata;
			// na początek pobieramy z bazy danych listę płatników, żeby nie robić tego za każdym razem
			this.listaPlatnikow = Controller.Instance.Adapter.PobierzListePlatnikow(wplata.Uczestnik.GetCopy());
			//
			WyswietlWplate();
		}

		#endregion

		// #############################################
		// P R I V A T E   M E T H O D S
		// #############################################
		#region Metody prywatne

		/// <summary>
		/// Wyświetla dane wypłaty na formularzu
		/// </summary>
		private void WyswietlWplate()
		{
			// tak czy inaczej aktywujemy listę płatników
			cmbPlatnik.Activate(listaPlatnikow);
			// sprawdzamy czy jest to nowa wpłata czy modyfikacja
			if (wplata.WplaId == 0)
			{
				// nowa płatność
				this.Text = "Nowa wypłata dla " + wplata.Uczestnik.ToString();
				// więc przypisujemy domyślne stałe wartosci
				dtpData.Value = DateTime.Now;
				// New payouts start with KW issuing on. tbNumerPrzelewu_TextChanged overrides this
				// whenever the transfer number text changes.
				cbWystawKW.Checked = true;
				// oraz ukrywamy dokumenty
				this.Controls.Remove(gbDokumenty);
				// gbDokumenty sits at y=114 with height 106 in a 263-pixel client area, so
				// removing it and shrinking the form to 165 leaves only the payer, date, amount,
				// transfer number and checkbox rows.
				this.Height = 165;
			}
			else
			{
				this.Text = wplata.Uczestnik.ToString() + " - modyfikacja wypłaty";
				cmbPlatnik.SelectedId = wplata.PlatId;
				dtpData.Value = wplata.Data;
				// ujemna wpłata to wypłata, dlatego modyfikujemy znak
				tbKwota.SetValue(-wplata.Kwota);
				// Setting Text raises TextChanged when the value changes, and that handler resets
				// cbWystawKW from whether this text is empty.
				tbNumerPrzelewu.Text = wplata.NumerPrzelewu;
				wyswietlKw();
				wyswietlFakture();
			}

			// odświeżamy stan wszystkich kontrolek okna
			RefreshControlsState();
		}

		/// <summary>
		/// Zapisuje wpłatę na podstawie informacji pobraych z formularza.
		/// </summary>
		/// <returns>
		/// Zwraza true jeżeli zaspiś się powiódł. W przeciwnym razie zwraca false.
		/// </returns>
		private bool ZapiszWplate()
		{
			// Validation failures are thrown as exceptions so they reach the same catch and
			// message box as failures from the save calls.
			try
			{
				if (cmbPlatnik.SelectedItem == null)
				{
					throw new Exception("Należy wybrać płatnika.");
				}
				// The user enters a positive amount. Zero or a negative entry is rejected here
				// before the sign flip below.
				if (tbKwota.GetValueDouble(lblKwota.Text) <= 0)
				{
					throw new Exception("Kwota musi być większa od zera.");
				}
				// przypisujemy wszystkie dane
				wplata.Platnik = (Platnik)cmbPlatnik.SelectedItem;
				wplata.Data = dtpData.Value;
				// ujemna wpłata to wypłata, dlatego modyfikujemy znak
				wplata.Kwota = -tbKwota.GetValueDouble(lblKwota.Text);
				wplata.NumerPrzelewu = tbNumerPrzelewu.Text;

				// The order matters: the payout is written first, then the participant is reloaded
				// so its data include this payout, and only then are other windows notified that
				// the participant changed.
				wplata.SaveToDB();
				wplata.Uczestnik.UpdateFromDB();
				Controller.Instance.Notifier.Notify(new Notification(wplata.Uczestnik, NotificationType.Modified));
				//
				return true;
			}
			catch(Exception exc)
			{
				// Returning false keeps the form open with the user's input intact.
				MessageBox.Show(exc.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
		}

		#endregion

		// #############################################
		// P U B L I C   M E T H O D S
		// #############################################
		#region Metody publiczne

		/// <summary>
		/// Wywoływana przez Controller.Notify() w celu powiadamiania, że coś się zmieniło
		/// </summary>
		public override void Notify(Notification notification) 
		{
			base.Notify(notification);
		}

		#endregion

		// #############################################
		// P R O T E C T E D   M E T H O D S
		// #############################################
		#region Metody protected

		/// <summary>
		/// Odświeża stan wszystkich kontrolek okna.
		/// </summary>
		private void RefreshControlsState()
		{
		}

		#endregion

		#region Obsługa zdarzeń interfejsu użytkownika

		/// <summary>
		/// Zapisuje wypłatę i opcjonalnie otwiera okno wystawienia KW
		/// </summary>
		private void tsbZapisz_Click(object sender, EventArgs e)
		{
			// DialogResult is already OK on every path out of this handler, including the warning
			// return and a failed save.
			DialogResult = DialogResult.OK;
			// The checkbox is read before saving and is used both for the guard below and for
			// opening frmKw afterwards.
			bool wystawKW = cbWystawKW.Checked;
			//
			if (wystawKW && wplata.KwId > 0)
			{
				// Issuing a new KW while one is linked is refused before anything is saved.
				MessageBox.Show("Operacja ma już określone KW.", "Wpłata/Wypłata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//
			if (ZapiszWplate())
			{
				// opcjonalnie wystawiamy KW
				if(wystawKW)
				{
					// A fresh Kw is passed together with a copy of the saved payout, not the
					// form's own wplata object.
					Kw kw = new Kw();
					//
					frmKw frm = new frmKw(kw, wplata.GetCopy(), null);
					// otwieramy okno modyfikacji KW
					OpenChildWindow(frm);
				}
				// Close raises FormClosing, which passes through DataChangedQuestion.
				Close();
			}
		}

		/// <summary>
		/// Zamyka bez zapisywania.
		/// </summary>
		private void tsbAnuluj_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Zamknij formę
		/// </summary>
		private void tsbZamknij_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Obsługa zdarzeń komponentów forma

		/// <summary>
		/// Odrzuca wpłaty należące do innego uczestnika
		/// </summary>
		private void cmbPlatnik_NotifyAddCheck(object sender, Controls.DRANERELComboBox.NotifyAddCheckEventArgs e)
		{
			// The combo asks about each item before adding it. Only Wplata items are checked, and
			// they are cancelled when their participant differs from this payout's participant.
			// Other item types are always added.
			if (e.BusinessObject is Wplata) e.Cancel = (((Wplata)e.BusinessObject).Uczestnik.UczeId != wplata.Uczestnik.UczeId);
		}

		private void tbNumerPrzelewu_TextChanged(object sender, EventArgs e)
		{
			// Typing any character into the transfer number unchecks KW issuing, and clearing it
			// checks it again, replacing whatever the user set by hand.
			cbWystawKW.Checked = tbNumerPrzelewu.Text == string.Empty;
		}

		/// <summary>
		/// Powiązuje KW z wpłatą
		/// </summary>
		private void btnKwZmien_Click(object sender, EventArgs e)
		{
			frmListaKw frm = new frmListaKw(true);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// A copy of the chosen KW is stored. wyswietlKw then reads the link back through
				// wplata.KwId and wplata.KwNumer.
				wplata.Kw = frm.WybraneKw.GetCopy();
				wyswietlKw();
			}
			// Forms shown with ShowDialog are not disposed when they close, so it is done here
			// whether or not a KW was chosen.
			frm.Dispose();
		}

		/// <summary>
		/// Usuwa powiązany dokument KW z wpłatą
		/// </summary>
		private void btnKwUsun_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Usunąć powiązanie z KW?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// Only the id is cleared. The change reaches the database only when the payout is
				// saved.
				wplata.KwId = 0;
				wyswietlKw();
			}
		}

		/// <summary>
		/// Wyświetla kw
		/// </summary>
		private void wyswietlKw()
		{
			// Any id of zero or below counts as having no KW, so the box is emptied.
			if (wplata.KwId > 0)
			{
				tbKw.Text = wplata.KwNumer;
			}
			else
			{
				tbKw.Text = string.Empty;
			}
		}

		/// <summary>
		/// Powiązuje fakturę z wpłatą
		/// </summary>
		private void btnFakturaZmien_Click(object sender, EventArgs e)
		{
			frmListaFaktur frm = new frmListaFaktur(true);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The invoice link works the same way as the KW link: a copy is stored, and
				// wyswietlFakture reads FaktId and FaktNumer.
				wplata.Faktura = frm.WybranaFaktura.GetCopy();
				wyswietlFakture();
			}
			frm.Dispose();
		}

		/// <summary>
		/// Usuwa powiązaną fakturę z wpłatą
		/// </summary>
		private void btnFakturaUsun_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Usunąć powiązanie z fakturą?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// Clearing FaktId unlinks the invoice in memory only, until the next save.
				wplata.FaktId = 0;
				wyswietlFakture();
			}
		}

		/// <summary>
		/// Wyświetla fakturę
		/// </summary>
		private void wyswietlFakture()
		{
			// An id of zero or below shows an empty box.
			if (wplata.FaktId > 0)
			{
				tbFaktura.Text = wplata.FaktNumer;
			}
			else
			{
				tbFaktura.Text = string.Empty;
			}
		}

		private void frmWyplata_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled when DataChangedQuestion returns true for this form's save and
			// cancel buttons.
			e.Cancel = DataChangedQuestion(this.tsbZapisz, this.tsbAnuluj);
		}

		#endregion

	}
}
