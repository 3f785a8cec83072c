/*
 * An edit dialog for one Oboz object. The constructor stores the object and fills the controls: a
 * new record (ObozId 0) gets defaults, and an existing one is reloaded from the database first.
 * Saving copies the control values back into the same object and calls SaveToDB. Any exception is
 * shown as a warning, and the form stays open. Notify keeps the dialog in step with notifications
 * about the same ObozId, and FormClosing lets DataChangedQuestion veto the close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using System.Drawing;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public class frmOboz : DRANEREL.Infrastructure.BaseForm
    {
        public frmOboz(Oboz oboz)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            // The field must be set before WyswietlOboz runs, because every display step reads it.
            this.oboz = oboz;
            WyswietlOboz();
        }

        private Oboz oboz;

        #region Wyglad formularza

        private void WyswietlOboz()
        {
            // Both lists are loaded before any SelectedId is assigned, so the id can be matched
            // against items that already exist.
            cmbSezon.Activate(Controller.Instance.Adapter.PobierzListeSezonow("%%"));
            cmbStawkaVat.Activate(Controller.Instance.Adapter.PobierzListeVat("%%"));

            // ObozId 0 marks a record not yet saved, and the branch below fills defaults instead
            // of stored values.
            if (oboz.ObozId == 0)
            {
                dtpDataOd.Value = dtpDataDo.Value = DateTime.Now;
                // Sezon may be null here, and C# concatenation with null just yields the bare
                // prefix, which is why the SelectedId assignment below is guarded.
                Text = "Nowy obóz w " + oboz.Sezon;
                if (oboz.Sezon != null)
                    cmbSezon.SelectedId = oboz.Sezon.SezoId;
            }
            else
            {
                // Refreshes the object from the database before its fields are copied into
                // controls. This branch relies on Sezon and StawkaVat being non-null.
                oboz.UpdateFromDB();
                Text = oboz.ToString() + " - modyfikacja";
                cmbSezon.SelectedId = oboz.Sezon.SezoId;
                tbSymbol1.Text = oboz.Symbol1;
                tbSymbol2.Text = oboz.Symbol2;
                tbSymbol3.Text = oboz.Symbol3;
                cmbNazwa.Text = oboz.Nazwa;
                cmbMiejscowosc.Text = oboz.Miejscowosc;
                dtpDataOd.Value = oboz.DataOd;
                dtpDataDo.Value = oboz.DataDo;
                tbCenaDomyslna.SetValue(oboz.CenaDomyslna);
                cmbStawkaVat.SelectedId = oboz.StawkaVat.VatId;
                tbNotatki.Text = oboz.Notatki;
            }

            // The suggestion lists are rebuilt on every display, including redisplays triggered by
            // Notify.
            WyswietlPodpowiedzi();
            RefreshControlsState();
        }

        private void WyswietlPodpowiedzi()
        {
            // Clearing first keeps repeated calls from appending duplicate suggestions.
            cmbNazwa.Items.Clear();
            cmbNazwa.Items.AddRange(Controller.Instance.Adapter.PobierzListePodpowiedziNazwaObozu().ToArray());

            cmbMiejscowosc.Items.Clear();
            cmbMiejscowosc.Items.AddRange(Controller.Instance.Adapter.PobierzListePodpowiedziMiejscowoscObozu().ToArray());
        }
        
        #endregion

        #region Obsluga danych

        /// <summary>
        /// Returns true only after SaveToDB completes. Validation failures and save errors both end
        /// in the catch, which shows the message and returns false.
        /// </summary>
        private bool ZapiszOboz()
        {
            try
            {
                // Validation is done by throwing, so the exception text doubles as the message the
                // user sees.
                if (cmbSezon.SelectedItem == null)
                    throw new Exception("Należy wybrać sezon.");
                if (cmbStawkaVat.SelectedItem == null)
                    throw new Exception("Należy wybrać stawkę VAT.");

                // The season is stored as a copy from GetCopy, while the VAT rate below is
                // assigned as the selected list item itself.
                oboz.Sezon = ((Sezon)(cmbSezon.SelectedItem)).GetCopy();
                oboz.Symbol1 = tbSymbol1.Text;
                oboz.Symbol2 = tbSymbol2.Text;
                oboz.Symbol3 = tbSymbol3.Text;
                oboz.Nazwa = cmbNazwa.Text;
                oboz.Miejscowosc = cmbMiejscowosc.Text;
                oboz.DataOd = dtpDataOd.Value;
                oboz.DataDo = dtpDataDo.Value;
                oboz.CenaDomyslna = tbCenaDomyslna.GetValueDouble(lblCenaDomyslna.Text);
                oboz.StawkaVat = (Vat)cmbStawkaVat.SelectedItem;
                oboz.Notatki = tbNotatki.Text;

                // Exceptions raised while saving reach the same warning box as the validation
                // errors above.
                oboz.SaveToDB();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        #endregion

        #region Powiadamianie

        /// <summary>
        /// The base handler runs first. Only notifications carrying an Oboz with the same ObozId as
        /// the edited one are acted on here.
        /// </summary>
        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is Oboz)
            {
                Oboz t = (Oboz)notification.Obj;
                if (t.ObozId == oboz.ObozId)
                {
                    if (notification.NotificationType == NotificationType.Modified)
                    {
                        // Copies the incoming state into the edited object. WyswietlOboz then
                        // reloads it from the database and redisplays every field, which replaces
                        // unsaved edits.
                        oboz.Assign(t);
                        WyswietlOboz();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        NotifyCloseWithMessage();
                    }
                }
            }
        }
        #endregion

        #region Wyglad formularza - kontrolki

        private void RefreshControlsState()
        {
        }
        #endregion

        #region Obsluga menu, przyciskow

        /// <summary>
        /// Close is called only when saving succeeds, so a failed save leaves the dialog open for
        /// correction.
        /// </summary>
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (ZapiszOboz())
                Close();
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Zamykanie formularza
        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The close is cancelled whenever DataChangedQuestion returns true. That method is given
        /// the save and cancel buttons.
        /// </summary>
        private void frmOboz_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Label lblNotatki;
        private System.Windows.Forms.TextBox tbNotatki;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.DateTimePicker dtpDataDo;
        private System.Windows.Forms.DateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblDataDo;
        private System.Windows.Forms.Label lblDataOd;
        private System.Windows.Forms.Label lblSezon;
        /// <summary>
        /// Custom combo used for list-backed choices, filled through Activate and selected by id
        /// rather than by text.
        /// </summary>
        private Controls.DRANERELComboBox cmbSezon;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.Label lblMiejscowosc;
        private System.Windows.Forms.Label lblSymbolSep2;
        private System.Windows.Forms.Label lblSymbolSep1;
        /// <summary>
        /// Three uppercase symbol parts whose AutoNextTextBox and AutoPrevTextBox links chain them
        /// in order. The outer two have MaxLength 3 and the middle one has MaxLength 1.
        /// </summary>
        private Controls.DRANERELTextBox tbSymbol3;
        private Controls.DRANERELTextBox tbSymbol2;
        private Controls.DRANERELTextBox tbSymbol1;
        private System.Windows.Forms.Label lblCenaDomyslna;
        private Controls.DRANERELTextBox tbCenaDomyslna;
        /// <summary>
        /// A plain editable combo, so the name can be any typed text, and the loaded items only
        /// offer autocomplete suggestions.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNazwa;
        private System.Windows.Forms.ComboBox cmbMiejscowosc;
        private Controls.DRANERELComboBox cmbStawkaVat;
        private System.Windows.Forms.Label lblStawkavat;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOboz));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblNotatki = new System.Windows.Forms.Label();
            this.tbNotatki = new System.Windows.Forms.TextBox();
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.dtpDataDo = new System.Windows.Forms.DateTimePicker();
            this.dtpDataOd = new System.Windows.Forms.DateTimePicker();
            this.lblDataDo = new System.Windows.Forms.Label();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.lblSezon = new System.Windows.Forms.Label();
            this.cmbSezon = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.lblMiejscowosc = new System.Windows.Forms.Label();
            this.lblSymbolSep2 = new System.Windows.Forms.Label();
            this.lblSymbolSep1 = new System.Windows.Forms.Label();
            this.tbSymbol3 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbSymbol2 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbSymbol1 = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblCenaDomyslna = new System.Windows.Forms.Label();
            this.tbCenaDomyslna = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.cmbNazwa = new System.Windows.Forms.ComboBox();
            this.cmbMiejscowosc = new System.Windows.Forms.ComboBox();
            this.cmbStawkaVat = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblStawkavat = new System.Windows.Forms.Label();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(135, 49);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblNazwa.TabIndex = 8;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // lblNotatki
            // 
            this.lblNotatki.AutoSize = true;
            this.lblNotatki.Location = new System.Drawing.Point(9, 128);
            this.lblNotatki.Name = "lblNotatki";
            this.lblNotatki.Size = new System.Drawing.Size(52, 13);
            this.lblNotatki.TabIndex = 20;
            this.lblNotatki.Text = "Notatki:";
            // 
            // tbNotatki
            // 
            this.tbNotatki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNotatki.Location = new System.Drawing.Point(12, 144);
            this.tbNotatki.Multiline = true;
            this.tbNotatki.Name = "tbNotatki";
            this.tbNotatki.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotatki.Size = new System.Drawing.Size(626, 118);
            this.tbNotatki.TabIndex = 21;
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 265);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(650, 29);
            this.tsAkcje.TabIndex = 22;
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
            // dtpDataDo
            // 
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(279, 104);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.Size = new System.Drawing.Size(93, 20);
            this.dtpDataDo.TabIndex = 15;
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(180, 104);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.Size = new System.Drawing.Size(93, 20);
            this.dtpDataOd.TabIndex = 13;
            // 
            // lblDataDo
            // 
            this.lblDataDo.AutoSize = true;
            this.lblDataDo.Location = new System.Drawing.Point(276, 88);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(57, 13);
            this.lblDataDo.TabIndex = 14;
            this.lblDataDo.Text = "Data do:";
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(177, 88);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(57, 13);
            this.lblDataOd.TabIndex = 12;
            this.lblDataOd.Text = "Data od:";
            // 
            // lblSezon
            // 
            this.lblSezon.AutoSize = true;
            this.lblSezon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSezon.Location = new System.Drawing.Point(9, 9);
            this.lblSezon.Name = "lblSezon";
            this.lblSezon.Size = new System.Drawing.Size(47, 13);
            this.lblSezon.TabIndex = 0;
            this.lblSezon.Text = "Sezon:";
            // 
            // cmbSezon
            // 
            this.cmbSezon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSezon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSezon.FormattingEnabled = true;
            this.cmbSezon.Location = new System.Drawing.Point(12, 25);
            this.cmbSezon.Name = "cmbSezon";
            this.cmbSezon.SelectedId = 0;
            this.cmbSezon.Size = new System.Drawing.Size(626, 21);
            this.cmbSezon.TabIndex = 1;
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbol.Location = new System.Drawing.Point(9, 49);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(55, 13);
            this.lblSymbol.TabIndex = 2;
            this.lblSymbol.Text = "Symbol:";
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.AutoSize = true;
            this.lblMiejscowosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejscowosc.Location = new System.Drawing.Point(9, 88);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Size = new System.Drawing.Size(82, 13);
            this.lblMiejscowosc.TabIndex = 10;
            this.lblMiejscowosc.Text = "Miejscowość:";
            // 
            // lblSymbolSep2
            // 
            this.lblSymbolSep2.AutoSize = true;
            this.lblSymbolSep2.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbolSep2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolSep2.Location = new System.Drawing.Point(83, 68);
            this.lblSymbolSep2.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymbolSep2.Name = "lblSymbolSep2";
            this.lblSymbolSep2.Size = new System.Drawing.Size(12, 13);
            this.lblSymbolSep2.TabIndex = 6;
            this.lblSymbolSep2.Text = "-";
            // 
            // lblSymbolSep1
            // 
            this.lblSymbolSep1.AutoSize = true;
            this.lblSymbolSep1.BackColor = System.Drawing.Color.Transparent;
            this.lblSymbolSep1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolSep1.Location = new System.Drawing.Point(49, 69);
            this.lblSymbolSep1.Margin = new System.Windows.Forms.Padding(0);
            this.lblSymbolSep1.Name = "lblSymbolSep1";
            this.lblSymbolSep1.Size = new System.Drawing.Size(12, 13);
            this.lblSymbolSep1.TabIndex = 4;
            this.lblSymbolSep1.Text = "-";
            // 
            // tbSymbol3
            // 
            this.tbSymbol3.AutoNextTextBox = null;
            this.tbSymbol3.AutoPrevTextBox = this.tbSymbol2;
            this.tbSymbol3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol3.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol3.IsNumeric = false;
            this.tbSymbol3.Location = new System.Drawing.Point(98, 65);
            this.tbSymbol3.MaxLength = 3;
            this.tbSymbol3.Name = "tbSymbol3";
            this.tbSymbol3.NumericFormat = "N0";
            this.tbSymbol3.Size = new System.Drawing.Size(34, 20);
            this.tbSymbol3.TabIndex = 7;
            // 
            // tbSymbol2
            // 
            this.tbSymbol2.AutoNextTextBox = this.tbSymbol3;
            this.tbSymbol2.AutoPrevTextBox = this.tbSymbol1;
            this.tbSymbol2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol2.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol2.IsNumeric = false;
            this.tbSymbol2.Location = new System.Drawing.Point(64, 65);
            this.tbSymbol2.MaxLength = 1;
            this.tbSymbol2.Name = "tbSymbol2";
            this.tbSymbol2.NumericFormat = "N0";
            this.tbSymbol2.Size = new System.Drawing.Size(16, 20);
            this.tbSymbol2.TabIndex = 5;
            // 
            // tbSymbol1
            // 
            this.tbSymbol1.AutoNextTextBox = this.tbSymbol2;
            this.tbSymbol1.AutoPrevTextBox = null;
            this.tbSymbol1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol1.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSymbol1.IsNumeric = false;
            this.tbSymbol1.Location = new System.Drawing.Point(12, 65);
            this.tbSymbol1.MaxLength = 3;
            this.tbSymbol1.Name = "tbSymbol1";
            this.tbSymbol1.NumericFormat = "N0";
            this.tbSymbol1.Size = new System.Drawing.Size(34, 20);
            this.tbSymbol1.TabIndex = 3;
            // 
            // lblCenaDomyslna
            // 
            this.lblCenaDomyslna.AutoSize = true;
            this.lblCenaDomyslna.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCenaDomyslna.Location = new System.Drawing.Point(375, 88);
            this.lblCenaDomyslna.Name = "lblCenaDomyslna";
            this.lblCenaDomyslna.Size = new System.Drawing.Size(101, 13);
            this.lblCenaDomyslna.TabIndex = 16;
            this.lblCenaDomyslna.Text = "Cena domyślna:";
            // 
            // tbCenaDomyslna
            // 
            this.tbCenaDomyslna.AutoNextTextBox = null;
            this.tbCenaDomyslna.AutoPrevTextBox = null;
            this.tbCenaDomyslna.IsNumeric = true;
            this.tbCenaDomyslna.Location = new System.Drawing.Point(378, 104);
            this.tbCenaDomyslna.Name = "tbCenaDomyslna";
            this.tbCenaDomyslna.NumericFormat = "N2";
            this.tbCenaDomyslna.Size = new System.Drawing.Size(100, 20);
            this.tbCenaDomyslna.TabIndex = 17;
            this.tbCenaDomyslna.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbNazwa
            // 
            this.cmbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNazwa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbNazwa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNazwa.FormattingEnabled = true;
            this.cmbNazwa.Location = new System.Drawing.Point(138, 65);
            this.cmbNazwa.Name = "cmbNazwa";
            this.cmbNazwa.Size = new System.Drawing.Size(500, 21);
            this.cmbNazwa.TabIndex = 9;
            // 
            // cmbMiejscowosc
            // 
            this.cmbMiejscowosc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMiejscowosc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMiejscowosc.FormattingEnabled = true;
            this.cmbMiejscowosc.Location = new System.Drawing.Point(12, 104);
            this.cmbMiejscowosc.Name = "cmbMiejscowosc";
            this.cmbMiejscowosc.Size = new System.Drawing.Size(162, 21);
            this.cmbMiejscowosc.TabIndex = 11;
            // 
            // cmbStawkaVat
            // 
            this.cmbStawkaVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStawkaVat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStawkaVat.FormattingEnabled = true;
            this.cmbStawkaVat.Location = new System.Drawing.Point(484, 103);
            this.cmbStawkaVat.Name = "cmbStawkaVat";
            this.cmbStawkaVat.SelectedId = 0;
            this.cmbStawkaVat.Size = new System.Drawing.Size(56, 21);
            this.cmbStawkaVat.TabIndex = 19;
            // 
            // lblStawkavat
            // 
            this.lblStawkavat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStawkavat.AutoSize = true;
            this.lblStawkavat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStawkavat.Location = new System.Drawing.Point(481, 88);
            this.lblStawkavat.Name = "lblStawkavat";
            this.lblStawkavat.Size = new System.Drawing.Size(51, 13);
            this.lblStawkavat.TabIndex = 18;
            this.lblStawkavat.Text = "VAT %:";
            // 
            // frmOboz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(650, 294);
            this.Controls.Add(this.cmbStawkaVat);
            this.Controls.Add(this.lblStawkavat);
            this.Controls.Add(this.cmbMiejscowosc);
            this.Controls.Add(this.cmbNazwa);
            this.Controls.Add(this.tbCenaDomyslna);
            this.Controls.Add(this.lblCenaDomyslna);
            this.Controls.Add(this.lblSymbolSep2);
            this.Controls.Add(this.lblSymbolSep1);
            this.Controls.Add(this.tbSymbol3);
            this.Controls.Add(this.tbSymbol2);
            this.Controls.Add(this.tbSymbol1);
            this.Controls.Add(this.lblMiejscowosc);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.cmbSezon);
            this.Controls.Add(this.lblSezon);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblDataDo);
            this.Controls.Add(this.lblDataOd);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.tbNotatki);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.lblNotatki);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOboz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obóz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOboz_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
