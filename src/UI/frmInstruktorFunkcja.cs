/*
 * A modal dialog that edits the single InstruktorFunkcja object passed to its constructor. It
 * copies the object's name, appointment order and date, and release order and date into the
 * controls, and on OK writes the control values back into that same object, which the caller reads
 * through the InstruktorFunkcja property. A zero InfuId means a new record, so only the
 * appointment date is preset, to the current time. The release checkbox enables or disables the
 * release fields, and Utils.MinDate stands for "no release date" both when loading and when
 * saving. Pressing Enter in the order or date fields triggers OK, and closing the form goes
 * through DataChangedQuestion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRANEREL.UI.Controls;
using DRANEREL.Infrastructure;
using DRANEREL.Properties;
using DRANEREL.Business;


namespace DRANEREL.UI
{
    public class frmInstruktorFunkcja : BaseForm
    {
        #region Funkcje obsługi okna

        private System.ComponentModel.IContainer components;
        private ToolStrip tsAkcje;
        private ToolStripButton tsbZapisz;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssZapisz;
        private ToolStripSeparator tssAnulujR;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Deklaracje metod

        private Label lblFunkcja;
        private DRANERELTextBox tbFunkcja;
        private Label lblMianowanieRozkaz;
        private DRANERELTextBox tbMianowanieRozkaz;
        private DateTimePicker dtpMianowanieData;
        private Label lblMIanowanieData;
        private DateTimePicker dtpZwolnienieData;
        private Label lblZwolnienieData;
        private DRANERELTextBox tbZwolnienieRozkaz;
        private CheckBox cbRozkazZwolnienia;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstruktorFunkcja));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.lblFunkcja = new System.Windows.Forms.Label();
            this.tbFunkcja = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblMianowanieRozkaz = new System.Windows.Forms.Label();
            this.tbMianowanieRozkaz = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.dtpMianowanieData = new System.Windows.Forms.DateTimePicker();
            this.lblMIanowanieData = new System.Windows.Forms.Label();
            this.dtpZwolnienieData = new System.Windows.Forms.DateTimePicker();
            this.lblZwolnienieData = new System.Windows.Forms.Label();
            this.tbZwolnienieRozkaz = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.cbRozkazZwolnienia = new System.Windows.Forms.CheckBox();
            this.tsAkcje.SuspendLayout();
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
            this.tsAkcje.Location = new System.Drawing.Point(0, 146);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(336, 29);
            this.tsAkcje.TabIndex = 10;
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
            this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.ok_24;
            this.tsbZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZapisz.Name = "tsbZapisz";
            this.tsbZapisz.Size = new System.Drawing.Size(80, 26);
            this.tsbZapisz.Text = "&OK";
            this.tsbZapisz.Click += new System.EventHandler(this.tsbZapisz_Click);
            // 
            // tssZapisz
            // 
            this.tssZapisz.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZapisz.Name = "tssZapisz";
            this.tssZapisz.Size = new System.Drawing.Size(6, 29);
            // 
            // lblFunkcja
            // 
            this.lblFunkcja.AutoSize = true;
            this.lblFunkcja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFunkcja.Location = new System.Drawing.Point(9, 9);
            this.lblFunkcja.Name = "lblFunkcja";
            this.lblFunkcja.Size = new System.Drawing.Size(56, 13);
            this.lblFunkcja.TabIndex = 0;
            this.lblFunkcja.Text = "Funkcja:";
            // 
            // tbFunkcja
            // 
            this.tbFunkcja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFunkcja.AutoNextTextBox = null;
            this.tbFunkcja.AutoPrevTextBox = null;
            this.tbFunkcja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbFunkcja.IsNumeric = false;
            this.tbFunkcja.Location = new System.Drawing.Point(12, 25);
            this.tbFunkcja.Name = "tbFunkcja";
            this.tbFunkcja.NumericFormat = "N2";
            this.tbFunkcja.Size = new System.Drawing.Size(312, 21);
            this.tbFunkcja.TabIndex = 1;
            // 
            // lblMianowanieRozkaz
            // 
            this.lblMianowanieRozkaz.AutoSize = true;
            this.lblMianowanieRozkaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMianowanieRozkaz.Location = new System.Drawing.Point(9, 49);
            this.lblMianowanieRozkaz.Name = "lblMianowanieRozkaz";
            this.lblMianowanieRozkaz.Size = new System.Drawing.Size(125, 13);
            this.lblMianowanieRozkaz.TabIndex = 2;
            this.lblMianowanieRozkaz.Text = "Rozkaz mianowania:";
            // 
            // tbMianowanieRozkaz
            // 
            this.tbMianowanieRozkaz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMianowanieRozkaz.AutoNextTextBox = null;
            this.tbMianowanieRozkaz.AutoPrevTextBox = null;
            this.tbMianowanieRozkaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMianowanieRozkaz.IsNumeric = false;
            this.tbMianowanieRozkaz.Location = new System.Drawing.Point(12, 65);
            this.tbMianowanieRozkaz.Name = "tbMianowanieRozkaz";
            this.tbMianowanieRozkaz.NumericFormat = "N2";
            this.tbMianowanieRozkaz.Size = new System.Drawing.Size(213, 21);
            this.tbMianowanieRozkaz.TabIndex = 3;
            this.tbMianowanieRozkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMianowanieRozkaz_KeyDown);
            // 
            // dtpMianowanieData
            // 
            this.dtpMianowanieData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpMianowanieData.CustomFormat = "dd-MM-yyyy";
            this.dtpMianowanieData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMianowanieData.Location = new System.Drawing.Point(231, 64);
            this.dtpMianowanieData.Name = "dtpMianowanieData";
            this.dtpMianowanieData.Size = new System.Drawing.Size(93, 20);
            this.dtpMianowanieData.TabIndex = 5;
            this.dtpMianowanieData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMianowanieRozkaz_KeyDown);
            // 
            // lblMIanowanieData
            // 
            this.lblMIanowanieData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMIanowanieData.AutoSize = true;
            this.lblMIanowanieData.Location = new System.Drawing.Point(228, 49);
            this.lblMIanowanieData.Name = "lblMIanowanieData";
            this.lblMIanowanieData.Size = new System.Drawing.Size(39, 13);
            this.lblMIanowanieData.TabIndex = 4;
            this.lblMIanowanieData.Text = "Data:";
            // 
            // dtpZwolnienieData
            // 
            this.dtpZwolnienieData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpZwolnienieData.CustomFormat = "dd-MM-yyyy";
            this.dtpZwolnienieData.Enabled = false;
            this.dtpZwolnienieData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpZwolnienieData.Location = new System.Drawing.Point(231, 114);
            this.dtpZwolnienieData.Name = "dtpZwolnienieData";
            this.dtpZwolnienieData.Size = new System.Drawing.Size(93, 20);
            this.dtpZwolnienieData.TabIndex = 9;
            this.dtpZwolnienieData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMianowanieRozkaz_KeyDown);
            // 
            // lblZwolnienieData
            // 
            this.lblZwolnienieData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZwolnienieData.AutoSize = true;
            this.lblZwolnienieData.Location = new System.Drawing.Point(228, 98);
            this.lblZwolnienieData.Name = "lblZwolnienieData";
            this.lblZwolnienieData.Size = new System.Drawing.Size(39, 13);
            this.lblZwolnienieData.TabIndex = 8;
            this.lblZwolnienieData.Text = "Data:";
            // 
            // tbZwolnienieRozkaz
            // 
            this.tbZwolnienieRozkaz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbZwolnienieRozkaz.AutoNextTextBox = null;
            this.tbZwolnienieRozkaz.AutoPrevTextBox = null;
            this.tbZwolnienieRozkaz.Enabled = false;
            this.tbZwolnienieRozkaz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZwolnienieRozkaz.IsNumeric = false;
            this.tbZwolnienieRozkaz.Location = new System.Drawing.Point(12, 115);
            this.tbZwolnienieRozkaz.Name = "tbZwolnienieRozkaz";
            this.tbZwolnienieRozkaz.NumericFormat = "N2";
            this.tbZwolnienieRozkaz.Size = new System.Drawing.Size(213, 21);
            this.tbZwolnienieRozkaz.TabIndex = 7;
            this.tbZwolnienieRozkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMianowanieRozkaz_KeyDown);
            // 
            // cbRozkazZwolnienia
            // 
            this.cbRozkazZwolnienia.AutoSize = true;
            this.cbRozkazZwolnienia.Location = new System.Drawing.Point(12, 92);
            this.cbRozkazZwolnienia.Name = "cbRozkazZwolnienia";
            this.cbRozkazZwolnienia.Size = new System.Drawing.Size(135, 17);
            this.cbRozkazZwolnienia.TabIndex = 11;
            this.cbRozkazZwolnienia.Text = "Rozkaz zwolnienia:";
            this.cbRozkazZwolnienia.UseVisualStyleBackColor = true;
            this.cbRozkazZwolnienia.CheckedChanged += new System.EventHandler(this.cbRozkazZwolnienia_CheckedChanged);
            // 
            // frmInstruktorFunkcja
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(336, 175);
            this.Controls.Add(this.cbRozkazZwolnienia);
            this.Controls.Add(this.dtpZwolnienieData);
            this.Controls.Add(this.lblZwolnienieData);
            this.Controls.Add(this.tbZwolnienieRozkaz);
            this.Controls.Add(this.dtpMianowanieData);
            this.Controls.Add(this.lblMIanowanieData);
            this.Controls.Add(this.tbMianowanieRozkaz);
            this.Controls.Add(this.lblMianowanieRozkaz);
            this.Controls.Add(this.tbFunkcja);
            this.Controls.Add(this.lblFunkcja);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstruktorFunkcja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pełniona funkcja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstruktorFunkcja_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Atrybuty i właściwości

        /// <summary>
        /// Edited in place and never replaced, so the property returns the same reference the
        /// caller passed in, now holding the saved values.
        /// </summary>
        private InstruktorFunkcja instruktorFunkcja;

        public InstruktorFunkcja InstruktorFunkcja
        {
            get { return instruktorFunkcja; }
        }

        #endregion

        #region Konstruktor

        public frmInstruktorFunkcja(InstruktorFunkcja instruktorFunkcja)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            this.instruktorFunkcja = instruktorFunkcja;

            WyswietlFunkcjeInstruktora();
        }
        #endregion

        #region Instruktor

        private void WyswietlFunkcjeInstruktora()
        {
            // A zero InfuId marks a record not yet stored; an existing one fills every field from
            // the object.
            if (instruktorFunkcja.InfuId == 0)
            {
                Text = "Nowa funkcja instruktora";
                dtpMianowanieData.Value = DateTime.Now;
            }
            else
            {
                Text = instruktorFunkcja.ToString() +
                    " - modyfikacja funkcji instruktora";
                tbFunkcja.Text = instruktorFunkcja.Nazwa;
                tbMianowanieRozkaz.Text = instruktorFunkcja.MianowanieRozkaz;
                dtpMianowanieData.Value = instruktorFunkcja.MianowanieData;
                tbZwolnienieRozkaz.Text = instruktorFunkcja.ZwolnienieRozkaz;
                dtpZwolnienieData.Value = instruktorFunkcja.ZwolnienieData;

                // Setting the box from unchecked to checked raises
                // cbRozkazZwolnienia_CheckedChanged, which enables the release fields and reloads
                // them from the object; leaving it unchecked raises no event.
                cbRozkazZwolnienia.Checked = (instruktorFunkcja.ZwolnienieData != Utils.MinDate);
            }

            RefreshControlsState();
        }

        /// <summary>
        /// Returns false after showing the exception message if any assignment throws, so
        /// tsbZapisz_Click leaves DialogResult unset and the dialog stays open; properties assigned
        /// before the throw keep their new values.
        /// </summary>
        private Boolean ZapiszFunkcjeInstruktora()
        {
            ///przypisanie do obiektu instruktorFunkcja wartości z formatki
            try
            {
                instruktorFunkcja.Nazwa = tbFunkcja.Text;
                instruktorFunkcja.MianowanieRozkaz = tbMianowanieRozkaz.Text;
                instruktorFunkcja.MianowanieData = dtpMianowanieData.Value;
                instruktorFunkcja.ZwolnienieRozkaz = tbZwolnienieRozkaz.Text;

                // An unchecked box stores Utils.MinDate, the same value WyswietlFunkcjeInstruktora
                // tests to decide whether to check the box again.
                if (cbRozkazZwolnienia.Checked)
                {
                    instruktorFunkcja.ZwolnienieData = dtpZwolnienieData.Value;
                }
                else
                {
                    instruktorFunkcja.ZwolnienieData = Utils.MinDate;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        #endregion

        #region Obsługa interfejsu obserwatora

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
        }
        #endregion

        #region Obsługa kontrolek

        private void RefreshControlsState()
        {
        }
        #endregion

        #region Obsługa akcji
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            if (ZapiszFunkcjeInstruktora())
            {
                // Setting DialogResult on a modal form closes it, so this path also passes through
                // frmInstruktorFunkcja_FormClosing.
                DialogResult = DialogResult.OK;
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

        private void frmInstruktorFunkcja_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result keeps the form open; the OK and Cancel buttons are handed to the
            // check.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }
        #endregion

        private void cbRozkazZwolnienia_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRozkazZwolnienia.Checked)
            {
                tbZwolnienieRozkaz.Enabled = true;
                dtpZwolnienieData.Enabled = true;
                tbZwolnienieRozkaz.Text = instruktorFunkcja.ZwolnienieRozkaz;
                // Utils.MinDate means the object has no release date yet, so the picker starts at
                // today rather than at that minimum value.
                if (instruktorFunkcja.ZwolnienieData == Utils.MinDate)
                {
                    dtpZwolnienieData.Value = DateTime.Now;
                }
                else
                {
                    dtpZwolnienieData.Value = instruktorFunkcja.ZwolnienieData;
                }
                dtpZwolnienieData.CustomFormat = "dd-MM-yyyy";
            }
            else
            {
                tbZwolnienieRozkaz.Enabled = false;
                dtpZwolnienieData.Enabled = false;
                tbZwolnienieRozkaz.Text = String.Empty;
                dtpZwolnienieData.Value = Utils.MinDate;
                // With the custom format "---" the disabled picker shows only dashes instead of
                // the minimum date.
                dtpZwolnienieData.CustomFormat = "---";
            }

        }

        private void tbMianowanieRozkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in either order box or either date picker runs the same save path as
                // clicking OK.
                this.tsbZapisz.PerformClick();
            }
        }
    }
}
