/*
 * Edits one user's login, first name, surname and administrator flag. The constructor takes a
 * Uzytkownik: id 0 shows an empty form for a new user; any other id is refreshed from the database
 * and copied into the controls. Saving writes the controls back into the object and calls
 * SaveToDB. For a new user it then opens a password window on a copy before closing. Notifications
 * about the same id refresh the form, or close it when the user is deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DRANEREL.Infrastructure;
using System.Windows.Forms;

namespace DRANEREL.UI
{
	public class frmUzytkownik : BaseForm
	{
		#region Kontrolki
		private System.ComponentModel.IContainer components;
		private ToolStrip tsAkcje;
		private ToolStripButton tsbZapisz;
		private ToolStripSeparator tssAnuluj;
		private ToolStripButton tsbAnuluj;
		private System.Windows.Forms.Label lblLogin;
		private System.Windows.Forms.TextBox tbLogin;
		private System.Windows.Forms.ToolStripSeparator tssAnulujR;
		private ToolStripSeparator tssZapisz;
		private TextBox tbImie;
		private TextBox tbNazwisko;
		private CheckBox cbAdministrator;
		private Label lblmie;
		private Label lblNazwisko;
		#endregion

		#region Konstruktory
		public frmUzytkownik(DRANEREL.Business.Uzytkownik uzytkownik): base()
		{
			this.InitializeComponent();
			InitializeUserInputObserver();

			this.uzytkownik = uzytkownik;
			WyswietlUzytkownika();
		}
		#endregion

		#region Funkcje obslugujace okno
		
		private void WyswietlUzytkownika()
		{
			// Id 0 marks a user not yet stored, whose fields stay blank.
			if (uzytkownik.UzytId == 0)
			{
				this.Text = "Nowy użytkownik";
				
			}
			else
			{
				uzytkownik.UpdateFromDB();
				this.Text = uzytkownik.ToString() + " - modyfikacja";
				
				
				this.tbLogin.Text = uzytkownik.Login;
				this.tbImie.Text = uzytkownik.Imie;
				this.tbNazwisko.Text = uzytkownik.Nazwisko;
				this.cbAdministrator.Checked = uzytkownik.Administrator;

				
			}

			tbLogin.Select();
			RefreshControlsState();
		}

		private bool ZapiszUzytkownika()
		{
			try
			{
				uzytkownik.Login = tbLogin.Text;
				uzytkownik.Imie = tbImie.Text;
				uzytkownik.Nazwisko = tbNazwisko.Text;
				uzytkownik.Administrator = cbAdministrator.Checked;

				// Any exception from the setters or SaveToDB is shown to the user and returned as
				// false, leaving the form open.
				uzytkownik.SaveToDB();

				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				return false;
			}
		}

		public override void Notify(Notification notification)
		{
			base.Notify(notification);

			if (notification.Obj is DRANEREL.Business.Uzytkownik)
			{
				DRANEREL.Business.Uzytkownik u = (DRANEREL.Business.Uzytkownik)notification.Obj;

				// Matching is by id only, so an unsaved form with id 0 reacts only to objects that
				// also have id 0.
				if (u.UzytId == uzytkownik.UzytId)
				{
					if (notification.NotificationType == NotificationType.Added)
					{
						uzytkownik.Assign(u);
						WyswietlUzytkownika();
					}
					else if (notification.NotificationType == NotificationType.Modified)
					{
						uzytkownik.Assign(u);
						WyswietlUzytkownika();
					}
					else if (notification.NotificationType == NotificationType.Deleted)
					{
						NotifyCloseWithMessage();
					}
				}
			}
		}

		private void RefreshControlsState()
		{
			
		}
		#endregion
		#region Zdarzenia kontrolek

		private void tsbZapisz_Click(object sender, EventArgs e)
		{
			// Read before saving, because the password window opens only for a user whose id was 0
			// when Save was pressed.
			bool nowy = (uzytkownik.UzytId == 0);

			if (ZapiszUzytkownika())
			{
				if (nowy)
				{
					// ustawienie hasła	
					OpenChildWindow(new frmUstawHaslo(uzytkownik.GetCopy()));
				}
				// Reached only after a successful save; on failure the form stays open for
				// correction.
				this.Close();
			}
		}

		private void tsbAnuluj_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void tsbZamknij_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUzytkownik));
			this.lblLogin = new System.Windows.Forms.Label();
			this.tbLogin = new System.Windows.Forms.TextBox();
			this.tsAkcje = new System.Windows.Forms.ToolStrip();
			this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
			this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
			this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
			this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
			this.tbImie = new System.Windows.Forms.TextBox();
			this.tbNazwisko = new System.Windows.Forms.TextBox();
			this.cbAdministrator = new System.Windows.Forms.CheckBox();
			this.lblmie = new System.Windows.Forms.Label();
			this.lblNazwisko = new System.Windows.Forms.Label();
			this.tsAkcje.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLogin
			// 
			this.lblLogin.AutoSize = true;
			this.lblLogin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblLogin.Location = new System.Drawing.Point(9, 9);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Size = new System.Drawing.Size(42, 13);
			this.lblLogin.TabIndex = 0;
			this.lblLogin.Text = "Login:";
			// 
			// tbLogin
			// 
			this.tbLogin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbLogin.Location = new System.Drawing.Point(12, 25);
			this.tbLogin.Name = "tbLogin";
			this.tbLogin.Size = new System.Drawing.Size(137, 21);
			this.tbLogin.TabIndex = 1;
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
			this.tsAkcje.Location = new System.Drawing.Point(0, 60);
			this.tsAkcje.Name = "tsAkcje";
			this.tsAkcje.Size = new System.Drawing.Size(628, 29);
			this.tsAkcje.TabIndex = 7;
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
			this.tsbZapisz.Image = ((System.Drawing.Image)(resources.GetObject("tsbZapisz.Image")));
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
			// tbImie
			// 
			this.tbImie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbImie.Location = new System.Drawing.Point(155, 25);
			this.tbImie.Name = "tbImie";
			this.tbImie.Size = new System.Drawing.Size(156, 21);
			this.tbImie.TabIndex = 3;
			// 
			// tbNazwisko
			// 
			this.tbNazwisko.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNazwisko.Location = new System.Drawing.Point(317, 25);
			this.tbNazwisko.Name = "tbNazwisko";
			this.tbNazwisko.Size = new System.Drawing.Size(195, 21);
			this.tbNazwisko.TabIndex = 5;
			// 
			// cbAdministrator
			// 
			this.cbAdministrator.AutoSize = true;
			this.cbAdministrator.Location = new System.Drawing.Point(518, 27);
			this.cbAdministrator.Name = "cbAdministrator";
			this.cbAdministrator.Size = new System.Drawing.Size(102, 17);
			this.cbAdministrator.TabIndex = 6;
			this.cbAdministrator.Text = "administrator";
			this.cbAdministrator.UseVisualStyleBackColor = true;
			// 
			// lblmie
			// 
			this.lblmie.AutoSize = true;
			this.lblmie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblmie.Location = new System.Drawing.Point(152, 9);
			this.lblmie.Name = "lblmie";
			this.lblmie.Size = new System.Drawing.Size(38, 13);
			this.lblmie.TabIndex = 2;
			this.lblmie.Text = "Imię:";
			// 
			// lblNazwisko
			// 
			this.lblNazwisko.AutoSize = true;
			this.lblNazwisko.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNazwisko.Location = new System.Drawing.Point(314, 9);
			this.lblNazwisko.Name = "lblNazwisko";
			this.lblNazwisko.Size = new System.Drawing.Size(65, 13);
			this.lblNazwisko.TabIndex = 4;
			this.lblNazwisko.Text = "Nazwisko:";
			// 
			// frmUzytkownik
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(628, 89);
			this.Controls.Add(this.lblNazwisko);
			this.Controls.Add(this.lblmie);
			this.Controls.Add(this.cbAdministrator);
			this.Controls.Add(this.tbNazwisko);
			this.Controls.Add(this.tbImie);
			this.Controls.Add(this.tsAkcje);
			this.Controls.Add(this.tbLogin);
			this.Controls.Add(this.lblLogin);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmUzytkownik";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Użytkownik";
			this.tsAkcje.ResumeLayout(false);
			this.tsAkcje.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Deklaracje
		/// <summary>
		/// The user being edited. Its fields are overwritten from the controls on save and through
		/// Assign on notifications.
		/// </summary>
		private DRANEREL.Business.Uzytkownik uzytkownik;
		#endregion
	}
}
