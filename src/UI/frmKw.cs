/*
 * Windows Forms dialog for creating or editing one Kw record. The constructor builds the controls,
 * then WyswietKw fills them. A record with KwId 0 is new: it gets the current date, a generated
 * number and, when a Wplata or WplataInstruktora was passed in, that payer's client, a title and
 * the negated payment amount. An existing record is reloaded from the database instead. Saving
 * copies the fields back into kw, stores it, and then attaches it to the linked payment, which is
 * saved as well. Notify keeps the form in step with outside changes to the same record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
using DRANEREL.Properties;

namespace DRANEREL.UI
{
	public class frmKw : DRANEREL.Infrastructure.BaseForm
	{
		#region Pola do akcji w klasie abstrakcyjnej

		private System.Windows.Forms.ToolStrip tsAkcje;

		private System.Windows.Forms.ToolStripButton tsbZapisz;
		private System.Windows.Forms.ToolStripSeparator tssAnuluj;
		private System.Windows.Forms.ToolStripButton tsbAnuluj;
		private System.Windows.Forms.ToolStripSeparator tssZapisz;

		#endregion

		#region Pola kontrolek dodane przez konstruktora kontrolięk

		private System.Windows.Forms.Label lblNumer;
		private System.Windows.Forms.TextBox tbNumer;
		private System.Windows.Forms.Label lblNotatki;
		private System.Windows.Forms.TextBox tbNotatki;
		private System.Windows.Forms.ToolStripSeparator tssAnulujR;
		private System.Windows.Forms.DateTimePicker dtpData;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox tbKlientNazwa;
		private System.Windows.Forms.Label lblKlientNazwa;
		private System.Windows.Forms.Label lbKlientAdres;
		private System.Windows.Forms.TextBox tbKlientAdres;
		private System.Windows.Forms.Button btnWybierzKlienta;
		private System.Windows.Forms.Button btnModyfikujKlienta;
		private System.Windows.Forms.TextBox tbTytulem;
		private System.Windows.Forms.Label lblTytulem;
		private DRANEREL.UI.Controls.DRANERELTextBox tbKwota;
		private System.Windows.Forms.Label lblKwota;
		private System.Windows.Forms.Button btnNumeracja;


		#endregion

		private Kw kw;
		private Wplata wplata;
		private WplataInstruktora wplataInstruktora;

		#region Kod wygenerowany przez projektanta Windows Forms

		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmKw ) );
			/*
			* KOD DODANY PRZEZ PROJEKTANTA
			* 
			*/
			this.lblNumer = new System.Windows.Forms.Label();
			this.tbNumer = new System.Windows.Forms.TextBox();
			this.lblNotatki = new System.Windows.Forms.Label();
			this.tbNotatki = new System.Windows.Forms.TextBox();
			this.tsAkcje = new System.Windows.Forms.ToolStrip();
			this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
			this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
			this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
			this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
			this.dtpData = new System.Windows.Forms.DateTimePicker();
			this.lblData = new System.Windows.Forms.Label();
			this.tbKlientNazwa = new System.Windows.Forms.TextBox();
			this.lblKlientNazwa = new System.Windows.Forms.Label();
			this.lbKlientAdres = new System.Windows.Forms.Label();
			this.tbKlientAdres = new System.Windows.Forms.TextBox();
			this.btnWybierzKlienta = new System.Windows.Forms.Button();
			this.btnModyfikujKlienta = new System.Windows.Forms.Button();
			this.tbTytulem = new System.Windows.Forms.TextBox();
			this.lblTytulem = new System.Windows.Forms.Label();
			this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblKwota = new System.Windows.Forms.Label();
			this.btnNumeracja = new System.Windows.Forms.Button();
			this.tsAkcje.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblNumer
			// 
			this.lblNumer.AutoSize = true;
			this.lblNumer.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lblNumer.Location = new System.Drawing.Point( 9, 9 );
			this.lblNumer.Name = "lblNumer";
			this.lblNumer.Size = new System.Drawing.Size( 50, 13 );
			this.lblNumer.TabIndex = 0;
			this.lblNumer.Text = "Numer:";
			// 
			// tbNumer
			// 
			this.tbNumer.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tbNumer.Location = new System.Drawing.Point( 12, 25 );
			this.tbNumer.Name = "tbNumer";
			this.tbNumer.Size = new System.Drawing.Size( 180, 21 );
			this.tbNumer.TabIndex = 1;
			// 
			// lblNotatki
			// 
			this.lblNotatki.AutoSize = true;
			this.lblNotatki.Location = new System.Drawing.Point( 9, 169 );
			this.lblNotatki.Name = "lblNotatki";
			this.lblNotatki.Size = new System.Drawing.Size( 52, 13 );
			this.lblNotatki.TabIndex = 14;
			this.lblNotatki.Text = "Notatki:";
			// 
			// tbNotatki
			// 
			this.tbNotatki.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbNotatki.Location = new System.Drawing.Point( 12, 185 );
			this.tbNotatki.Multiline = true;
			this.tbNotatki.Name = "tbNotatki";
			this.tbNotatki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbNotatki.Size = new System.Drawing.Size( 591, 88 );
			this.tbNotatki.TabIndex = 15;
			// 
			// tsAkcje
			// 
			this.tsAkcje.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "tsAkcje.BackgroundImage" ) ) );
			this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tsAkcje.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tsAkcje.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tssAnulujR,
            this.tsbAnuluj,
            this.tssAnuluj,
            this.tsbZapisz,
            this.tssZapisz} );
			this.tsAkcje.Location = new System.Drawing.Point( 0, 276 );
			this.tsAkcje.Name = "tsAkcje";
			this.tsAkcje.Size = new System.Drawing.Size( 615, 29 );
			this.tsAkcje.TabIndex = 16;
			// 
			// tssAnulujR
			// 
			this.tssAnulujR.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssAnulujR.Name = "tssAnulujR";
			this.tssAnulujR.Size = new System.Drawing.Size( 6, 29 );
			// 
			// tsbAnuluj
			// 
			this.tsbAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbAnuluj.AutoSize = false;
			this.tsbAnuluj.Image = ( (System.Drawing.Image)( resources.GetObject( "tsbAnuluj.Image" ) ) );
			this.tsbAnuluj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAnuluj.Name = "tsbAnuluj";
			this.tsbAnuluj.Size = new System.Drawing.Size( 80, 26 );
			this.tsbAnuluj.Text = "&Anuluj";
			this.tsbAnuluj.Click += new System.EventHandler( this.tsbAnuluj_Click );
			// 
			// tssAnuluj
			// 
			this.tssAnuluj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssAnuluj.Name = "tssAnuluj";
			this.tssAnuluj.Size = new System.Drawing.Size( 6, 29 );
			// 
			// tsbZapisz
			// 
			this.tsbZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbZapisz.AutoSize = false;
			this.tsbZapisz.Image = ( (System.Drawing.Image)( resources.GetObject( "tsbZapisz.Image" ) ) );
			this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbZapisz.Name = "tsbZapisz";
			this.tsbZapisz.Size = new System.Drawing.Size( 80, 26 );
			this.tsbZapisz.Text = "&Zapisz";
			this.tsbZapisz.Click += new System.EventHandler( this.tsbZapisz_Click );
			// 
			// tssZapisz
			// 
			this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tssZapisz.Name = "tssZapisz";
			this.tssZapisz.Size = new System.Drawing.Size( 6, 29 );
			// 
			// dtpData
			// 
			this.dtpData.CustomFormat = "dd-MM-yyyy";
			this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpData.Location = new System.Drawing.Point( 230, 25 );
			this.dtpData.Name = "dtpData";
			this.dtpData.Size = new System.Drawing.Size( 92, 20 );
			this.dtpData.TabIndex = 3;
			// 
			// lblData
			// 
			this.lblData.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.lblData.AutoSize = true;
			this.lblData.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lblData.Location = new System.Drawing.Point( 227, 9 );
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size( 39, 13 );
			this.lblData.TabIndex = 2;
			this.lblData.Text = "Data:";
			// 
			// tbKlientNazwa
			// 
			this.tbKlientNazwa.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbKlientNazwa.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tbKlientNazwa.Location = new System.Drawing.Point( 12, 65 );
			this.tbKlientNazwa.Name = "tbKlientNazwa";
			this.tbKlientNazwa.ReadOnly = true;
			this.tbKlientNazwa.Size = new System.Drawing.Size( 486, 21 );
			this.tbKlientNazwa.TabIndex = 5;
			this.tbKlientNazwa.TabStop = false;
			// 
			// lblKlientNazwa
			// 
			this.lblKlientNazwa.AutoSize = true;
			this.lblKlientNazwa.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lblKlientNazwa.Location = new System.Drawing.Point( 9, 49 );
			this.lblKlientNazwa.Name = "lblKlientNazwa";
			this.lblKlientNazwa.Size = new System.Drawing.Size( 45, 13 );
			this.lblKlientNazwa.TabIndex = 4;
			this.lblKlientNazwa.Text = "Komu:";
			// 
			// lbKlientAdres
			// 
			this.lbKlientAdres.AutoSize = true;
			this.lbKlientAdres.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lbKlientAdres.Location = new System.Drawing.Point( 9, 89 );
			this.lbKlientAdres.Name = "lbKlientAdres";
			this.lbKlientAdres.Size = new System.Drawing.Size( 45, 13 );
			this.lbKlientAdres.TabIndex = 7;
			this.lbKlientAdres.Text = "Adres:";
			// 
			// tbKlientAdres
			// 
			this.tbKlientAdres.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbKlientAdres.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tbKlientAdres.Location = new System.Drawing.Point( 12, 105 );
			this.tbKlientAdres.Name = "tbKlientAdres";
			this.tbKlientAdres.ReadOnly = true;
			this.tbKlientAdres.Size = new System.Drawing.Size( 486, 21 );
			this.tbKlientAdres.TabIndex = 8;
			this.tbKlientAdres.TabStop = false;
			// 
			// btnWybierzKlienta
			// 
			this.btnWybierzKlienta.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnWybierzKlienta.BackColor = System.Drawing.SystemColors.Control;
			this.btnWybierzKlienta.Image = global::DRANEREL.Properties.Resources.clients16;
			this.btnWybierzKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWybierzKlienta.Location = new System.Drawing.Point( 503, 62 );
			this.btnWybierzKlienta.Name = "btnWybierzKlienta";
			this.btnWybierzKlienta.Size = new System.Drawing.Size( 99, 25 );
			this.btnWybierzKlienta.TabIndex = 6;
			this.btnWybierzKlienta.Text = "Wybierz...";
			this.btnWybierzKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnWybierzKlienta.UseVisualStyleBackColor = false;
			this.btnWybierzKlienta.Click += new System.EventHandler( this.btnWybierzKlienta_Click );
			// 
			// btnModyfikujKlienta
			// 
			this.btnModyfikujKlienta.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnModyfikujKlienta.BackColor = System.Drawing.SystemColors.Control;
			this.btnModyfikujKlienta.Image = global::DRANEREL.Properties.Resources.modify_16;
			this.btnModyfikujKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModyfikujKlienta.Location = new System.Drawing.Point( 503, 102 );
			this.btnModyfikujKlienta.Name = "btnModyfikujKlienta";
			this.btnModyfikujKlienta.Size = new System.Drawing.Size( 99, 25 );
			this.btnModyfikujKlienta.TabIndex = 9;
			this.btnModyfikujKlienta.Text = "Modyfikuj...";
			this.btnModyfikujKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnModyfikujKlienta.UseVisualStyleBackColor = false;
			this.btnModyfikujKlienta.Click += new System.EventHandler( this.btnModyfikujKlienta_Click );
			// 
			// tbTytulem
			// 
			this.tbTytulem.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbTytulem.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tbTytulem.Location = new System.Drawing.Point( 12, 145 );
			this.tbTytulem.Name = "tbTytulem";
			this.tbTytulem.Size = new System.Drawing.Size( 486, 21 );
			this.tbTytulem.TabIndex = 11;
			// 
			// lblTytulem
			// 
			this.lblTytulem.AutoSize = true;
			this.lblTytulem.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lblTytulem.Location = new System.Drawing.Point( 9, 129 );
			this.lblTytulem.Name = "lblTytulem";
			this.lblTytulem.Size = new System.Drawing.Size( 58, 13 );
			this.lblTytulem.TabIndex = 10;
			this.lblTytulem.Text = "Tytułem:";
			// 
			// tbKwota
			// 
			this.tbKwota.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.tbKwota.AutoNextTextBox = null;
			this.tbKwota.AutoPrevTextBox = null;
			this.tbKwota.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.tbKwota.IsNumeric = true;
			this.tbKwota.Location = new System.Drawing.Point( 503, 145 );
			this.tbKwota.Name = "tbKwota";
			this.tbKwota.NumericFormat = "N2";
			this.tbKwota.Size = new System.Drawing.Size( 99, 21 );
			this.tbKwota.TabIndex = 13;
			this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblKwota
			// 
			this.lblKwota.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblKwota.AutoSize = true;
			this.lblKwota.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)) );
			this.lblKwota.Location = new System.Drawing.Point( 500, 130 );
			this.lblKwota.Name = "lblKwota";
			this.lblKwota.Size = new System.Drawing.Size( 47, 13 );
			this.lblKwota.TabIndex = 12;
			this.lblKwota.Text = "Kwota:";
			// 
			// btnNumeracja
			// 
			this.btnNumeracja.BackColor = System.Drawing.SystemColors.Control;
			this.btnNumeracja.Image = global::DRANEREL.Properties.Resources.back_16;
			this.btnNumeracja.Location = new System.Drawing.Point( 198, 22 );
			this.btnNumeracja.Name = "btnNumeracja";
			this.btnNumeracja.Size = new System.Drawing.Size( 26, 24 );
			this.btnNumeracja.TabIndex = 2;
			this.btnNumeracja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNumeracja.UseVisualStyleBackColor = false;
			this.btnNumeracja.Click += new System.EventHandler( this.btnNumeracja_Click );
			// 
			// frmKw
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size( 615, 305 );
			this.Controls.Add( this.btnNumeracja );
			this.Controls.Add( this.tbKwota );
			this.Controls.Add( this.lblKwota );
			this.Controls.Add( this.tbTytulem );
			this.Controls.Add( this.lblTytulem );
			this.Controls.Add( this.btnModyfikujKlienta );
			this.Controls.Add( this.btnWybierzKlienta );
			this.Controls.Add( this.tbKlientAdres );
			this.Controls.Add( this.lbKlientAdres );
			this.Controls.Add( this.lblKlientNazwa );
			this.Controls.Add( this.tbKlientNazwa );
			this.Controls.Add( this.lblData );
			this.Controls.Add( this.dtpData );
			this.Controls.Add( this.tsAkcje );
			this.Controls.Add( this.tbNotatki );
			this.Controls.Add( this.tbNumer );
			this.Controls.Add( this.lblNumer );
			this.Controls.Add( this.lblNotatki );
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "frmKw";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "KW";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmKw_FormClosing );
			this.tsAkcje.ResumeLayout( false );
			this.tsAkcje.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}


		#endregion

		public frmKw( Kw kw, Wplata wplata, WplataInstruktora wplataInstruktora )
		{
			InitializeComponent();

			// Runs after InitializeComponent and before any field is filled, so the controls exist
			// when it runs.
			InitializeUserInputObserver();

			this.kw = kw;
			this.wplata = wplata;
			this.wplataInstruktora = wplataInstruktora;

			WyswietKw();
		}

		private void WyswietKw()
		{
			// KwId 0 marks a record that has not been stored yet; any other value means it is
			// reloaded from the database.
			if( kw.KwId == 0 ) {
				this.Text = "Nowe KW";
				dtpData.Value = DateTime.Now;
				// The date must be set first, because nadajNumer builds the number from
				// dtpData.Value.
				nadajNumer();
				if( wplata != null ) {
					wplata.Uczestnik.UpdateFromDB();
					wplata.Uczestnik.Klient.UpdateFromDB();
					wplata.Uczestnik.Oboz.UpdateFromDB();
					wplata.Platnik.UpdateFromDB();

					// The client comes from the payer, but the title's last part names the
					// participant's client, so the two can differ.
					kw.KliId = wplata.Platnik.Klient.KliId;
					tbKlientNazwa.Text = wplata.Platnik.Klient.Nazwa;
					tbKlientAdres.Text = wplata.Platnik.Klient.AdresNapisem;
					tbTytulem.Text =
						"Zwrot: " + wplata.Uczestnik.Oboz.Nazwa + " (" +
						wplata.Uczestnik.Oboz.DataOd.ToString( "dd-MM-yyyy" ) + " - " +
						wplata.Uczestnik.Oboz.DataDo.ToString( "dd-MM-yyyy" ) + "), " +
						wplata.Uczestnik.Oboz.Miejscowosc + ", " +
						wplata.Uczestnik.Klient.Nazwa;
					// The amount is shown negated; for example, a payment of 250.00 appears as
					// -250.00.
					tbKwota.SetValue( -wplata.Kwota );

				}
				// If both payments are given, this block runs second and its client, title and
				// amount replace those set above.
				if( wplataInstruktora != null ) {
					wplataInstruktora.Instruktor.UpdateFromDB();
					wplataInstruktora.Instruktor.Klient.UpdateFromDB();

					kw.KliId = wplataInstruktora.Instruktor.Klient.KliId;
					tbKlientNazwa.Text = wplataInstruktora.Instruktor.Klient.Nazwa;
					tbKlientAdres.Text = wplataInstruktora.Instruktor.Klient.AdresNapisem;
					tbTytulem.Text = "Zwrot składki";
					tbKwota.SetValue( -wplataInstruktora.Kwota );
				}
			} else  {
				kw.UpdateFromDB();
				// The window title uses the record's own text, loaded by UpdateFromDB just before.
				this.Text = kw.ToString() + " - modyfikacja";
				tbNumer.Text = kw.Numer;
				dtpData.Value = kw.Data;
				tbKlientNazwa.Text = kw.KlientNazwa;
				tbKlientAdres.Text = kw.KlientAdres;
				tbTytulem.Text = kw.Tytulem;
				tbKwota.SetValue( kw.Kwota );
				tbNotatki.Text = kw.Notatki;
			}
			dtpData.Select();

			RefreshControlsState();
		}

		private bool ZapiszKw()
		{
			try {
				kw.Numer = tbNumer.Text;
				kw.Data = dtpData.Value;
				kw.KlientNazwa = tbKlientNazwa.Text;
				kw.KlientAdres = tbKlientAdres.Text;
				kw.Tytulem = tbTytulem.Text;
				// The amount is read back from the numeric box, which was set up with the N2
				// format.
				kw.Kwota = tbKwota.GetValueDouble( lblKwota.Text );
				kw.Notatki = tbNotatki.Text;

				// kw is stored before it is copied into the linked payment, so the payment is
				// saved with the stored record's values.
				kw.SaveToDB();

				if( wplata != null ) {
					wplata.Kw.Assign( kw );
					wplata.SaveToDB();
				}
				if( wplataInstruktora != null ) {
					wplataInstruktora.Kw.Assign( kw );
					wplataInstruktora.SaveToDB();
				}
				return true;
			} catch( Exception e ) {
				MessageBox.Show( e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
		}

		public override void Notify( Notification notification )
		{
			base.Notify( notification );
			if( notification.Obj is Kw ) {
				Kw PowiadomienieKw = ( Kw )notification.Obj;
				// Only notifications about the record this form shows are handled.
				if( PowiadomienieKw.KwId == kw.KwId ) {
					if( notification.NotificationType == NotificationType.Added ) {
						kw.Assign( PowiadomienieKw );
						WyswietKw();
						return;
					}
					if( notification.NotificationType == NotificationType.Modified ) {
						kw.Assign( PowiadomienieKw );
						WyswietKw();
						return;
					}
					if( notification.NotificationType == NotificationType.Deleted ) {
						// A deletion of the shown record closes the form.
						NotifyCloseWithMessage();
					}
				}
			}
		}


		private void RefreshControlsState()
		{
		}

		#region Obsługa zdarzeń kontrolek

		private void tsbZapisz_Click( object sender, System.EventArgs e )
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;

			// The print question appears only after a successful save, and the form closes whether
			// or not the user prints.
			if( ZapiszKw() ) {
				if( MessageBox.Show( "Wydrukować KW?", "Drukowanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.Yes ) {
					Wydruki.Kw( kw, false );
				}
				this.Close();
			}
		}

		private void tsbAnuluj_Click( object sender, System.EventArgs e )
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void tsbZamknij_Click( object sender, System.EventArgs e )
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnWybierzKlienta_Click( object sender, System.EventArgs e )
		{
			frmListaKlientow wFormaListyKlientow = new frmListaKlientow( true );
			if( wFormaListyKlientow.ShowDialog() == DialogResult.OK ) {
				// Only the chosen client's id, name and address are used here.
				Klient klient = wFormaListyKlientow.WybranyKlient.GetCopy();
				kw.KliId = klient.KliId;
				tbKlientNazwa.Text = klient.Nazwa;
				tbKlientAdres.Text = klient.AdresNapisem;
			}
			wFormaListyKlientow.Dispose();
		}

		private void btnModyfikujKlienta_Click( object sender, System.EventArgs e )
		{
			// The client is built from the current KliId and opened for editing in frmKlient.
			Klient klient = new Klient( kw.KliId );

			frmKlient frmKlient = new frmKlient( klient );
			frmKlient.ShowDialog();
			frmKlient.Dispose();

			// The client is reloaded only when it has a positive id, so the name and address shown
			// reflect the edits made in the dialog.
			if( klient.KliId > 0 ) {
				klient.UpdateFromDB();
			}

			kw.KliId = klient.KliId;
			tbKlientNazwa.Text = klient.Nazwa;
			tbKlientAdres.Text = klient.AdresNapisem;
		}

		private void btnNumeracja_Click( object sender, System.EventArgs e )
		{
			nadajNumer();
		}

		#endregion

		private void nadajNumer()
		{
			// The number comes from the adapter for the "kw" kind and the selected date, so
			// pressing the button after changing the date gives a number for that date.
			tbNumer.Text = Infrastructure.Controller.Instance.Adapter.Numeracja( "kw", dtpData.Value );
		}

		private void frmKw_FormClosing( object sender, FormClosingEventArgs e )
		{
			// The result of DataChangedQuestion, given the save and cancel buttons, decides
			// whether closing is cancelled.
			e.Cancel = DataChangedQuestion( tsbZapisz, tsbAnuluj );
		}
	}
}
