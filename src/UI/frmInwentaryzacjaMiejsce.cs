/*
 * Edits the name and address of one InwentaryzacjaMiejsce in a small dialog. The constructor
 * builds the controls, stores the passed object and calls Wyswietl. For a new record (InmiId 0)
 * Wyswietl only sets the title; otherwise it reloads the record from the database and fills both
 * text boxes. Saving copies the boxes back into the same object and calls SaveToDB, and the form
 * closes only when that succeeds. Notify keeps an open dialog in step with changes made elsewhere
 * to the same record, and closing goes through DataChangedQuestion so the base form can cancel it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
	public class frmInwentaryzacjaMiejsce : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;

        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TextBox tbAdres;
        private System.Windows.Forms.Label lblAdres;

        /// <summary>
        /// The instance passed to the constructor, not a copy. Zapisz writes the text boxes into it
        /// before calling SaveToDB, so those values stay on the object even when saving throws.
        /// </summary>
        private InwentaryzacjaMiejsce inwentaryzacjaMiejsce;

         protected override void Dispose(bool disposing)
         {
             if (disposing)
             {
                 if (components != null)
                 {
                     components.Dispose();
                 }
             }
             base.Dispose(disposing);
         }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaMiejsce));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbAdres = new System.Windows.Forms.TextBox();
            this.lblAdres = new System.Windows.Forms.Label();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssAnulujR,
            this.tsbAnuluj,
            this.tssAnuluj,
            this.tsbZapisz,
            this.tssZapisz});
            this.tsAkcje.Location = new System.Drawing.Point(0, 58);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(592, 29);
            this.tsAkcje.TabIndex = 4;
            // 
            // tssAnulujR
            // 
            this.tssAnulujR.Alignment = ToolStripItemAlignment.Right;
            this.tssAnulujR.Name = "tssAnulujR";
            this.tssAnulujR.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbAnuluj
            // 
            this.tsbAnuluj.Alignment = ToolStripItemAlignment.Right;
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
            this.tssAnuluj.Alignment = ToolStripItemAlignment.Right;
            this.tssAnuluj.Name = "tssAnuluj";
            this.tssAnuluj.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbZapisz
            // 
            this.tsbZapisz.Alignment = ToolStripItemAlignment.Right;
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
            this.tssZapisz.Alignment = ToolStripItemAlignment.Right;
            this.tssZapisz.Name = "tssZapisz";
            this.tssZapisz.Size = new System.Drawing.Size(6, 29);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(12, 24);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(195, 21);
            this.tbNazwa.TabIndex = 1;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(9, 9);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // tbAdres
            // 
            this.tbAdres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.tbAdres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.tbAdres.Location = new System.Drawing.Point(213, 24);
            this.tbAdres.Name = "tbAdres";
            this.tbAdres.Size = new System.Drawing.Size(367, 21);
            this.tbAdres.TabIndex = 3;
            this.tbAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAdres_KeyDown);
            // 
            // lblAdres
            // 
            this.lblAdres.AutoSize = true;
            this.lblAdres.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(238)));
            this.lblAdres.Location = new System.Drawing.Point(210, 9);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(45, 13);
            this.lblAdres.TabIndex = 2;
            this.lblAdres.Text = "Adres:";
            // 
            // frmInwentaryzacjaMiejsce
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(592, 87);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.tbAdres);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaMiejsce";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Miejsce";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInwentaryzacjaMiejsce_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public InwentaryzacjaMiejsce InwentaryzacjaMiejsce
         {
             // Returns GetCopy's result rather than the field that the form keeps editing.
             get { return inwentaryzacjaMiejsce.GetCopy(); }
         }

        #region Konstruktory

        public frmInwentaryzacjaMiejsce(InwentaryzacjaMiejsce inwentaryzacjaMiejsce)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            // Must be assigned before Wyswietl runs, because Wyswietl reads InmiId from it.
            this.inwentaryzacjaMiejsce = inwentaryzacjaMiejsce;
            Wyswietl();
        }

        #endregion

        #region Metody prywatne

        private void Wyswietl()
        {
            
            // An id of zero marks a record not yet stored, so nothing is loaded and both boxes
            // stay empty.
            if (inwentaryzacjaMiejsce.InmiId == 0)
            {
                this.Text = "Nowe miejsce";
            }
            else
            {
                // The reload runs before the title and boxes are set, so they show the stored
                // values rather than whatever the object held in memory.
                inwentaryzacjaMiejsce.UpdateFromDB();
                this.Text = inwentaryzacjaMiejsce.ToString() + " - modyfikacja";
                tbNazwa.Text = inwentaryzacjaMiejsce.Nazwa;
                tbAdres.Text = inwentaryzacjaMiejsce.Adres;
            }
            RefreshControlsState();
        }

        private bool Zapisz()
        {
            try
            {
                inwentaryzacjaMiejsce.Nazwa = tbNazwa.Text;
                inwentaryzacjaMiejsce.Adres = tbAdres.Text;
                inwentaryzacjaMiejsce.SaveToDB();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        #endregion

        #region Metody publiczne

         public override void Notify(Notification notification)
         {
             base.Notify(notification);
             if (notification.Obj is InwentaryzacjaMiejsce)
             {
                 InwentaryzacjaMiejsce im = (InwentaryzacjaMiejsce)notification.Obj;
                 // Only notifications for the record with the same InmiId matter. For a new record
                 // with id 0, that means another object whose id is also 0.
                 if (im.InmiId == inwentaryzacjaMiejsce.InmiId)
                 {
                     if (notification.NotificationType == NotificationType.Added)
                     {
                         // Added and Modified are handled alike: the incoming state is copied in
                         // and the form redisplays. The redisplay reloads from the database
                         // whenever the id is non-zero.
                         inwentaryzacjaMiejsce.Assign(im);
                         Wyswietl();
                     }
                     if (notification.NotificationType == NotificationType.Modified)
                     {
                         inwentaryzacjaMiejsce.Assign(im);
                         Wyswietl();
                     }
                     if (notification.NotificationType == NotificationType.Deleted)
                     {
                         NotifyCloseWithMessage();
                     }
                 }
             }
         }


        #endregion
        
        #region Kontrolki

        private void RefreshControlsState()
        {
        }

        #endregion
        
        #region Eventy kontrolek

        private void tsbZapisz_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set to OK before saving is attempted. Close runs only when Zapisz
            // returns true; on failure the error message has already been shown.
            this.DialogResult = DialogResult.OK;
            if (Zapisz())
            {
                this.Close();
            }
        }

        private void tsbAnuluj_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tsbZamknij_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        #endregion

        private void frmInwentaryzacjaMiejsce_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DataChangedQuestion gets the save and cancel buttons, and its result becomes
            // e.Cancel, so true keeps the form open.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void tbAdres_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box goes through PerformClick, the same path as clicking
            // Zapisz.
            if (e.KeyCode == Keys.Return)
                tsbZapisz.PerformClick();
        }

	}
}
