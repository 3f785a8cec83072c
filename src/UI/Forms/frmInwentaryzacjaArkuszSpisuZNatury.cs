/*
 * Collects an inventory place, start and end dates with times, and the names of the responsible
 * person, committee, other attendees, valuer and checker, then passes them to
 * Wydruki.ArkuszSpisuZNatury for printing or preview. The constructor builds the controls, starts
 * the user-input observer, then Wyswietl fills the place list and default times. The print and
 * preview buttons both go through Drukuj, and Close is called only when it returns true. Pressing
 * Enter in two of the text boxes clicks the print button, and closing the form asks
 * DataChangedQuestion whether to cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public class frmInwentaryzacjaArkuszSpisuZNatury : BaseForm
    {
        #region Form Designer controls.
        private System.ComponentModel.IContainer components;
        private ToolStrip tsAkcje;
        private ToolStripButton tsbDrukuj;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssDrukuj;
        private ToolStripSeparator tssAnulujR;
        private Label lblImieINazwiskoOsobyOdpowiedzialnej;
        private TextBox tbImieINazwiskoOsobyOdpowiedzialnej;
        private Label lblSkladKomisji;
        private TextBox tbSkladKomisji;
        private Label lblInneOsobyObecnePrzySpisie;
        private TextBox tbInneOsobyObecnePrzySpisie;
        private Label lblMiejsce;
        private DRANERELComboBox cmbMiejsce;
        private DateTimePicker dtpRozpoczetoData;
        private DateTimePicker dtpRozpoczetoGodzina;
        private Label lblRozpoczeto;
        private Label lblZakonczono;
        private DateTimePicker dtpZakonczonoGodzina;
        private DateTimePicker dtpZakonczonoData;
        private ToolStripButton tsbPodglad;
        private ToolStripSeparator tssPodglad;
        private Label lblWycenil;
        private TextBox tbWycenil;
        private TextBox tbSprawdzil;
        private Label lblSprawdzil;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaArkuszSpisuZNatury));
            this.lblImieINazwiskoOsobyOdpowiedzialnej = new System.Windows.Forms.Label();
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPodglad = new System.Windows.Forms.ToolStripButton();
            this.tssPodglad = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDrukuj = new System.Windows.Forms.ToolStripButton();
            this.tssDrukuj = new System.Windows.Forms.ToolStripSeparator();
            this.tbImieINazwiskoOsobyOdpowiedzialnej = new System.Windows.Forms.TextBox();
            this.lblSkladKomisji = new System.Windows.Forms.Label();
            this.tbSkladKomisji = new System.Windows.Forms.TextBox();
            this.lblInneOsobyObecnePrzySpisie = new System.Windows.Forms.Label();
            this.tbInneOsobyObecnePrzySpisie = new System.Windows.Forms.TextBox();
            this.lblMiejsce = new System.Windows.Forms.Label();
            this.cmbMiejsce = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.dtpRozpoczetoData = new System.Windows.Forms.DateTimePicker();
            this.dtpRozpoczetoGodzina = new System.Windows.Forms.DateTimePicker();
            this.lblRozpoczeto = new System.Windows.Forms.Label();
            this.lblZakonczono = new System.Windows.Forms.Label();
            this.dtpZakonczonoGodzina = new System.Windows.Forms.DateTimePicker();
            this.dtpZakonczonoData = new System.Windows.Forms.DateTimePicker();
            this.lblWycenil = new System.Windows.Forms.Label();
            this.tbWycenil = new System.Windows.Forms.TextBox();
            this.tbSprawdzil = new System.Windows.Forms.TextBox();
            this.lblSprawdzil = new System.Windows.Forms.Label();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblImieINazwiskoOsobyOdpowiedzialnej
            // 
            this.lblImieINazwiskoOsobyOdpowiedzialnej.AutoSize = true;
            this.lblImieINazwiskoOsobyOdpowiedzialnej.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblImieINazwiskoOsobyOdpowiedzialnej.Location = new System.Drawing.Point(9, 49);
            this.lblImieINazwiskoOsobyOdpowiedzialnej.Name = "lblImieINazwiskoOsobyOdpowiedzialnej";
            this.lblImieINazwiskoOsobyOdpowiedzialnej.Size = new System.Drawing.Size(234, 13);
            this.lblImieINazwiskoOsobyOdpowiedzialnej.TabIndex = 8;
            this.lblImieINazwiskoOsobyOdpowiedzialnej.Text = "Imię i nazwisko osoby odpowiedzialnej:";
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
            this.tsbPodglad,
            this.tssPodglad,
            this.tsbDrukuj,
            this.tssDrukuj});
            this.tsAkcje.Location = new System.Drawing.Point(0, 220);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(595, 29);
            this.tsAkcje.TabIndex = 18;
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
            // tsbPodglad
            // 
            this.tsbPodglad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPodglad.AutoSize = false;
            this.tsbPodglad.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsbPodglad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPodglad.Name = "tsbPodglad";
            this.tsbPodglad.Size = new System.Drawing.Size(80, 26);
            this.tsbPodglad.Text = "&Podgląd";
            this.tsbPodglad.Click += new System.EventHandler(this.tsbPodglad_Click);
            // 
            // tssPodglad
            // 
            this.tssPodglad.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssPodglad.Name = "tssPodglad";
            this.tssPodglad.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbDrukuj
            // 
            this.tsbDrukuj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDrukuj.AutoSize = false;
            this.tsbDrukuj.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsbDrukuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDrukuj.Name = "tsbDrukuj";
            this.tsbDrukuj.Size = new System.Drawing.Size(80, 26);
            this.tsbDrukuj.Text = "&Drukuj";
            this.tsbDrukuj.Click += new System.EventHandler(this.tsbDrukuj_Click);
            // 
            // tssDrukuj
            // 
            this.tssDrukuj.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssDrukuj.Name = "tssDrukuj";
            this.tssDrukuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tbImieINazwiskoOsobyOdpowiedzialnej
            // 
            this.tbImieINazwiskoOsobyOdpowiedzialnej.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbImieINazwiskoOsobyOdpowiedzialnej.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbImieINazwiskoOsobyOdpowiedzialnej.Location = new System.Drawing.Point(12, 65);
            this.tbImieINazwiskoOsobyOdpowiedzialnej.Name = "tbImieINazwiskoOsobyOdpowiedzialnej";
            this.tbImieINazwiskoOsobyOdpowiedzialnej.Size = new System.Drawing.Size(571, 21);
            this.tbImieINazwiskoOsobyOdpowiedzialnej.TabIndex = 9;
            this.tbImieINazwiskoOsobyOdpowiedzialnej.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbImieINazwiskoOsobyOdpowiedzialnej_KeyDown);
            // 
            // lblSkladKomisji
            // 
            this.lblSkladKomisji.AutoSize = true;
            this.lblSkladKomisji.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSkladKomisji.Location = new System.Drawing.Point(9, 89);
            this.lblSkladKomisji.Name = "lblSkladKomisji";
            this.lblSkladKomisji.Size = new System.Drawing.Size(89, 13);
            this.lblSkladKomisji.TabIndex = 10;
            this.lblSkladKomisji.Text = "Skład komisji:";
            // 
            // tbSkladKomisji
            // 
            this.tbSkladKomisji.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSkladKomisji.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSkladKomisji.Location = new System.Drawing.Point(12, 105);
            this.tbSkladKomisji.Name = "tbSkladKomisji";
            this.tbSkladKomisji.Size = new System.Drawing.Size(571, 21);
            this.tbSkladKomisji.TabIndex = 11;
            // 
            // lblInneOsobyObecnePrzySpisie
            // 
            this.lblInneOsobyObecnePrzySpisie.AutoSize = true;
            this.lblInneOsobyObecnePrzySpisie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInneOsobyObecnePrzySpisie.Location = new System.Drawing.Point(9, 129);
            this.lblInneOsobyObecnePrzySpisie.Name = "lblInneOsobyObecnePrzySpisie";
            this.lblInneOsobyObecnePrzySpisie.Size = new System.Drawing.Size(186, 13);
            this.lblInneOsobyObecnePrzySpisie.TabIndex = 12;
            this.lblInneOsobyObecnePrzySpisie.Text = "Inne osoby obecne przy spisie:";
            // 
            // tbInneOsobyObecnePrzySpisie
            // 
            this.tbInneOsobyObecnePrzySpisie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInneOsobyObecnePrzySpisie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbInneOsobyObecnePrzySpisie.Location = new System.Drawing.Point(12, 145);
            this.tbInneOsobyObecnePrzySpisie.Name = "tbInneOsobyObecnePrzySpisie";
            this.tbInneOsobyObecnePrzySpisie.Size = new System.Drawing.Size(571, 21);
            this.tbInneOsobyObecnePrzySpisie.TabIndex = 13;
            this.tbInneOsobyObecnePrzySpisie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInneOsobyObecnePrzySpisie_KeyDown);
            // 
            // lblMiejsce
            // 
            this.lblMiejsce.AutoSize = true;
            this.lblMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsce.Location = new System.Drawing.Point(9, 9);
            this.lblMiejsce.Name = "lblMiejsce";
            this.lblMiejsce.Size = new System.Drawing.Size(54, 13);
            this.lblMiejsce.TabIndex = 0;
            this.lblMiejsce.Text = "Miejsce:";
            // 
            // cmbMiejsce
            // 
            this.cmbMiejsce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiejsce.FormattingEnabled = true;
            this.cmbMiejsce.Location = new System.Drawing.Point(12, 25);
            this.cmbMiejsce.Name = "cmbMiejsce";
            this.cmbMiejsce.SelectedId = 0;
            this.cmbMiejsce.Size = new System.Drawing.Size(197, 21);
            this.cmbMiejsce.TabIndex = 1;
            // 
            // dtpRozpoczetoData
            // 
            this.dtpRozpoczetoData.CustomFormat = "dd-MM-yyyy";
            this.dtpRozpoczetoData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRozpoczetoData.Location = new System.Drawing.Point(215, 25);
            this.dtpRozpoczetoData.Name = "dtpRozpoczetoData";
            this.dtpRozpoczetoData.Size = new System.Drawing.Size(95, 20);
            this.dtpRozpoczetoData.TabIndex = 3;
            // 
            // dtpRozpoczetoGodzina
            // 
            this.dtpRozpoczetoGodzina.CustomFormat = "dd-MM-yyyy";
            this.dtpRozpoczetoGodzina.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpRozpoczetoGodzina.Location = new System.Drawing.Point(316, 25);
            this.dtpRozpoczetoGodzina.Name = "dtpRozpoczetoGodzina";
            this.dtpRozpoczetoGodzina.ShowUpDown = true;
            this.dtpRozpoczetoGodzina.Size = new System.Drawing.Size(80, 20);
            this.dtpRozpoczetoGodzina.TabIndex = 4;
            // 
            // lblRozpoczeto
            // 
            this.lblRozpoczeto.AutoSize = true;
            this.lblRozpoczeto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRozpoczeto.Location = new System.Drawing.Point(212, 9);
            this.lblRozpoczeto.Name = "lblRozpoczeto";
            this.lblRozpoczeto.Size = new System.Drawing.Size(77, 13);
            this.lblRozpoczeto.TabIndex = 2;
            this.lblRozpoczeto.Text = "Rozpoczęto:";
            // 
            // lblZakonczono
            // 
            this.lblZakonczono.AutoSize = true;
            this.lblZakonczono.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZakonczono.Location = new System.Drawing.Point(399, 9);
            this.lblZakonczono.Name = "lblZakonczono";
            this.lblZakonczono.Size = new System.Drawing.Size(81, 13);
            this.lblZakonczono.TabIndex = 5;
            this.lblZakonczono.Text = "Zakończono:";
            // 
            // dtpZakonczonoGodzina
            // 
            this.dtpZakonczonoGodzina.CustomFormat = "dd-MM-yyyy";
            this.dtpZakonczonoGodzina.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpZakonczonoGodzina.Location = new System.Drawing.Point(503, 25);
            this.dtpZakonczonoGodzina.Name = "dtpZakonczonoGodzina";
            this.dtpZakonczonoGodzina.ShowUpDown = true;
            this.dtpZakonczonoGodzina.Size = new System.Drawing.Size(80, 20);
            this.dtpZakonczonoGodzina.TabIndex = 7;
            // 
            // dtpZakonczonoData
            // 
            this.dtpZakonczonoData.CustomFormat = "dd-MM-yyyy";
            this.dtpZakonczonoData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpZakonczonoData.Location = new System.Drawing.Point(402, 25);
            this.dtpZakonczonoData.Name = "dtpZakonczonoData";
            this.dtpZakonczonoData.Size = new System.Drawing.Size(95, 20);
            this.dtpZakonczonoData.TabIndex = 6;
            // 
            // lblWycenil
            // 
            this.lblWycenil.AutoSize = true;
            this.lblWycenil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWycenil.Location = new System.Drawing.Point(9, 169);
            this.lblWycenil.Name = "lblWycenil";
            this.lblWycenil.Size = new System.Drawing.Size(56, 13);
            this.lblWycenil.TabIndex = 14;
            this.lblWycenil.Text = "Wycenił:";
            // 
            // tbWycenil
            // 
            this.tbWycenil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWycenil.Location = new System.Drawing.Point(12, 185);
            this.tbWycenil.Name = "tbWycenil";
            this.tbWycenil.Size = new System.Drawing.Size(277, 21);
            this.tbWycenil.TabIndex = 15;
            // 
            // tbSprawdzil
            // 
            this.tbSprawdzil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSprawdzil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSprawdzil.Location = new System.Drawing.Point(295, 185);
            this.tbSprawdzil.Name = "tbSprawdzil";
            this.tbSprawdzil.Size = new System.Drawing.Size(288, 21);
            this.tbSprawdzil.TabIndex = 17;
            // 
            // lblSprawdzil
            // 
            this.lblSprawdzil.AutoSize = true;
            this.lblSprawdzil.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprawdzil.Location = new System.Drawing.Point(292, 169);
            this.lblSprawdzil.Name = "lblSprawdzil";
            this.lblSprawdzil.Size = new System.Drawing.Size(67, 13);
            this.lblSprawdzil.TabIndex = 16;
            this.lblSprawdzil.Text = "Sprawdził:";
            // 
            // frmInwentaryzacjaArkuszSpisuZNatury
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(595, 249);
            this.Controls.Add(this.lblSprawdzil);
            this.Controls.Add(this.tbSprawdzil);
            this.Controls.Add(this.lblWycenil);
            this.Controls.Add(this.tbWycenil);
            this.Controls.Add(this.lblZakonczono);
            this.Controls.Add(this.dtpZakonczonoGodzina);
            this.Controls.Add(this.dtpZakonczonoData);
            this.Controls.Add(this.lblRozpoczeto);
            this.Controls.Add(this.dtpRozpoczetoGodzina);
            this.Controls.Add(this.dtpRozpoczetoData);
            this.Controls.Add(this.cmbMiejsce);
            this.Controls.Add(this.lblMiejsce);
            this.Controls.Add(this.tbInneOsobyObecnePrzySpisie);
            this.Controls.Add(this.lblInneOsobyObecnePrzySpisie);
            this.Controls.Add(this.tbSkladKomisji);
            this.Controls.Add(this.lblSkladKomisji);
            this.Controls.Add(this.lblImieINazwiskoOsobyOdpowiedzialnej);
            this.Controls.Add(this.tbImieINazwiskoOsobyOdpowiedzialnej);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaArkuszSpisuZNatury";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Arkusz spisu z natury";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInwentaryzacjaArkuszSpisuZNatury_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        public frmInwentaryzacjaArkuszSpisuZNatury()
        {
            InitializeComponent();
            InitializeUserInputObserver();

            // Runs after InitializeComponent because it writes values into controls created there.
            Wyswietl();
        }

        #endregion

        #region Methods
        private void Wyswietl()
        {
            // Drukuj later casts the selected item to InwentaryzacjaMiejsce, so the list returned
            // by the adapter must hold items of that type.
            cmbMiejsce.Activate(Controller.Instance.Adapter.InwentaryzacjaMiejsceLista("%%"));
            dtpRozpoczetoData.Value = DateTime.Now.Date;
            // Only TimeOfDay of the time pickers is read in Drukuj, so the 1900-01-01 date part is
            // ignored; the defaults give 10:00 for the start and 14:00 for the end.
            dtpRozpoczetoGodzina.Value = new DateTime(1900, 1, 1, 10, 0, 0);
            dtpZakonczonoData.Value = DateTime.Now.Date;
            dtpZakonczonoGodzina.Value = new DateTime(1900, 1, 1, 14, 0, 0);

            RefreshControlsState();
        }

        /// <summary>
        /// Returns true only when the report call completes without throwing. Any exception,
        /// including the empty-place check below, is shown as a warning and yields false, so the
        /// click handlers skip Close and the entered data stays on screen.
        /// </summary>
        private bool Drukuj(bool podglad)
        {
            bool ret;

            try
            {
                if (cmbMiejsce.SelectedItem == null)
                {
                    throw new Exception("Należy wybrać miejsce.");
                }

                InwentaryzacjaMiejsce miejsce = (InwentaryzacjaMiejsce)cmbMiejsce.SelectedItem;
                string osobaOdpowiedzialna = tbImieINazwiskoOsobyOdpowiedzialnej.Text;
                string skladKomisji = tbSkladKomisji.Text;
                string inneOsoby = tbInneOsobyObecnePrzySpisie.Text;
                string wycenil = tbWycenil.Text;
                string sprawdzil = tbSprawdzil.Text;
                // Joins the date picker's date with the time picker's clock time; for example,
                // date 05-03 and time 10:00 give 05-03 10:00.
                DateTime rozpoczeto = dtpRozpoczetoData.Value.Date.Add(dtpRozpoczetoGodzina.Value.TimeOfDay);
                DateTime zakonczono = dtpZakonczonoData.Value.Date.Add(dtpZakonczonoGodzina.Value.TimeOfDay);

                Wydruki.ArkuszSpisuZNatury(miejsce, osobaOdpowiedzialna, skladKomisji, inneOsoby, wycenil, sprawdzil, rozpoczeto, zakonczono, podglad);

                ret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ret = false;
            }

            return ret;
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }

        private void RefreshControlsState()
        {
        }
        #endregion

        #region Actions
        private void tsbDrukuj_Click(object sender, EventArgs e)
        {
            // Printing uses podglad false; the preview button runs the same path with true.
            DialogResult = DialogResult.OK;
            if (Drukuj(false)) Close();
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

        private void frmInwentaryzacjaArkuszSpisuZNatury_FormClosing(object sender, FormClosingEventArgs e)
        {
          // Closing is cancelled whenever DataChangedQuestion returns true; the print and cancel
          // buttons are passed to it.
          e.Cancel = DataChangedQuestion(tsbDrukuj, tsbAnuluj);
        }
        #endregion

        #region Events
        /// <summary>
        /// Enter here goes through the print button's click handler, so it sets DialogResult and
        /// runs the same checks as a mouse click.
        /// </summary>
        private void tbImieINazwiskoOsobyOdpowiedzialnej_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbDrukuj.PerformClick();
            }
        }

        private void tbInneOsobyObecnePrzySpisie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbDrukuj.PerformClick();
            }
        }

        private void tsbPodglad_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            if (Drukuj(true)) Close();
        }
        #endregion
    }
}
