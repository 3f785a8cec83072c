/*
 * Shows a searchable list of inventory places (InwentaryzacjaMiejsce) fetched through
 * Controller.Instance.Adapter, and can also act as a picker. The constructor builds the controls,
 * turns on selection mode if asked, loads the list and focuses the search box. Toolbar buttons
 * open an edit child window for a new or the selected place, or delete the selected one. Incoming
 * notifications about places update rows in place. Selection changes keep the button states and
 * WybraneInwentaryzacjaMiejsce in step, and in selection mode the Select button ends the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DRANEREL.Business;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI
{
    /// <summary>
    /// Formularz do obslugi listy miejsc inwentaryzacji
    /// </summary>
    public class frmInwentaryzacjaMiejsceLista : BaseForm
    {
        private IContainer components;
        private Panel pnlNaglowek;
        private PictureBox pbKlienci;
        private TextBox tbSzukaj;
        private Label lblSzukaj;
        private Button btnSzukaj;
        private DRANEREL.UI.Controls.DRANERELListView lvInwentaryzacjaMiejsce;
        private ToolStripButton tsbNowe;
        private ToolStripSeparator tssModyfikuj;
        private ToolStripButton tsbModyfikuj;
        private ToolStripSeparator tssUsun;
        private ToolStripButton tsbUsun;
        private ToolStripSeparator tssWydruki;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private ToolStripSeparator tssNowyUczestnik;
        private ColumnHeader chNazwa;
        /// <summary>
        /// Holds the most recent fetch result and is replaced on each call to WyswietlListe.
        /// </summary>
        private List<InwentaryzacjaMiejsce> inwentaryzacjaMiejsceLista = new List<InwentaryzacjaMiejsce>();
        private ToolStripLabel tslPobrano;
        /// <summary>
        /// Set once by the constructor and read by ustawDoWyboru to choose between browsing mode
        /// and picking mode.
        /// </summary>
        private bool doWyboru = false;
        private ColumnHeader chAdres;

        /// <summary>
        /// Zwalnia wszystkie wykorzystywane zasoby.
        /// </summary>
        /// <param name="disposing">prawda jeżeli zarządzany zasób powinien być usunięty; 
        /// Natomiast fałsz, jeśli zachodzi finalizacja</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaMiejsceLista));
            this.lvInwentaryzacjaMiejsce = new DRANEREL.UI.Controls.DRANERELListView();
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowyUczestnik = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowe = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbKlienci = new System.Windows.Forms.PictureBox();
            this.chAdres = new System.Windows.Forms.ColumnHeader();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).BeginInit();
            this.SuspendLayout();
            // 
            // lvInwentaryzacjaMiejsce
            // 
            this.lvInwentaryzacjaMiejsce.AllowColumnReorder = true;
            this.lvInwentaryzacjaMiejsce.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInwentaryzacjaMiejsce.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaMiejsce.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNazwa,
            this.chAdres});
            this.lvInwentaryzacjaMiejsce.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvInwentaryzacjaMiejsce.FullRowSelect = true;
            this.lvInwentaryzacjaMiejsce.GridLines = true;
            this.lvInwentaryzacjaMiejsce.HideSelection = false;
            this.lvInwentaryzacjaMiejsce.Location = new System.Drawing.Point(0, 93);
            this.lvInwentaryzacjaMiejsce.Margin = new System.Windows.Forms.Padding(0);
            this.lvInwentaryzacjaMiejsce.MultiSelect = false;
            this.lvInwentaryzacjaMiejsce.Name = "lvInwentaryzacjaMiejsce";
            this.lvInwentaryzacjaMiejsce.OwnerDraw = true;
            this.lvInwentaryzacjaMiejsce.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaMiejsce.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInwentaryzacjaMiejsce.SearchTextBox = this.tbSzukaj;
            this.lvInwentaryzacjaMiejsce.Size = new System.Drawing.Size(736, 212);
            this.lvInwentaryzacjaMiejsce.Sortable = true;
            this.lvInwentaryzacjaMiejsce.TabIndex = 1;
            this.lvInwentaryzacjaMiejsce.UseCompatibleStateImageBehavior = false;
            this.lvInwentaryzacjaMiejsce.View = System.Windows.Forms.View.Details;
            this.lvInwentaryzacjaMiejsce.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInwentaryzacjaMiejsce_ItemSelectionChanged);
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 253;
            // 
            // tsbModyfikuj
            // 
            this.tsbModyfikuj.AutoSize = false;
            this.tsbModyfikuj.Enabled = false;
            this.tsbModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_24;
            this.tsbModyfikuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModyfikuj.Name = "tsbModyfikuj";
            this.tsbModyfikuj.Size = new System.Drawing.Size(80, 26);
            this.tsbModyfikuj.Text = "&Modyfikuj";
            this.tsbModyfikuj.Click += new System.EventHandler(this.tsbModify_Click);
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(225, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsAkcje.CancelButtonText = "&Anuluj";
            this.tsAkcje.CloseButtonText = "&Zamknij";
            this.tsAkcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tsAkcje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsAkcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssNowyUczestnik,
            this.tsbNowe,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 305);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(736, 29);
            this.tsAkcje.TabIndex = 2;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            // 
            // tssNowyUczestnik
            // 
            this.tssNowyUczestnik.Name = "tssNowyUczestnik";
            this.tssNowyUczestnik.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowe
            // 
            this.tsbNowe.AutoSize = false;
            this.tsbNowe.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowe.Name = "tsbNowe";
            this.tsbNowe.Size = new System.Drawing.Size(115, 26);
            this.tsbNowe.Text = "&Nowe miejsce";
            this.tsbNowe.Click += new System.EventHandler(this.tsbNowy_Click);
            // 
            // tssModyfikuj
            // 
            this.tssModyfikuj.Name = "tssModyfikuj";
            this.tssModyfikuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tssUsun
            // 
            this.tssUsun.Name = "tssUsun";
            this.tssUsun.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbUsun
            // 
            this.tsbUsun.AutoSize = false;
            this.tsbUsun.Enabled = false;
            this.tsbUsun.Image = global::DRANEREL.Properties.Resources.delete_24;
            this.tsbUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUsun.Name = "tsbUsun";
            this.tsbUsun.Size = new System.Drawing.Size(65, 26);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssWydruki
            // 
            this.tssWydruki.Name = "tssWydruki";
            this.tssWydruki.Size = new System.Drawing.Size(6, 29);
            // 
            // tslPobrano
            // 
            this.tslPobrano.Name = "tslPobrano";
            this.tslPobrano.Size = new System.Drawing.Size(64, 26);
            this.tslPobrano.Text = "(pobrano)";
            // 
            // pnlNaglowek
            // 
            this.pnlNaglowek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlNaglowek.BackgroundImage")));
            this.pnlNaglowek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbKlienci);
            this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(736, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(335, 33);
            this.btnSzukaj.Name = "btnSzukaj";
            this.btnSzukaj.Size = new System.Drawing.Size(92, 25);
            this.btnSzukaj.TabIndex = 2;
            this.btnSzukaj.Text = "&Szukaj";
            this.btnSzukaj.UseVisualStyleBackColor = true;
            this.btnSzukaj.Click += new System.EventHandler(this.btnSzukaj_Click);
            // 
            // lblSzukaj
            // 
            this.lblSzukaj.AutoSize = true;
            this.lblSzukaj.BackColor = System.Drawing.Color.Transparent;
            this.lblSzukaj.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 20);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 0;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbKlienci
            // 
            this.pbKlienci.BackColor = System.Drawing.Color.Transparent;
            this.pbKlienci.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_miejsce_64;
            this.pbKlienci.Location = new System.Drawing.Point(12, 12);
            this.pbKlienci.Name = "pbKlienci";
            this.pbKlienci.Size = new System.Drawing.Size(64, 64);
            this.pbKlienci.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKlienci.TabIndex = 0;
            this.pbKlienci.TabStop = false;
            // 
            // chAdres
            // 
            this.chAdres.Text = "Adres";
            this.chAdres.Width = 446;
            // 
            // frmInwentaryzacjaMiejsceLista
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(736, 334);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInwentaryzacjaMiejsce);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaMiejsceLista";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Miejsca";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInwentaryzacjaMiejsceLista_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbKlienci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Place chosen in the list, or null when nothing is selected; a caller reads it after the
        /// dialog returns OK.
        /// </summary>
        public InwentaryzacjaMiejsce WybraneInwentaryzacjaMiejsce { get; set; }


        /// <summary>
        /// Inicalizuje obiekt i kontroluje parametry początkowe
        /// </summary>
        /// <param name="doWyboru">true, jezeli formularz ma byc wyswietlony do wyboru elementu</param>
        public frmInwentaryzacjaMiejsceLista(bool doWyboru)
        {
            InitializeComponent();

            this.doWyboru = doWyboru;
            // Must run after InitializeComponent, because it replaces the designer's double-click
            // target (Modify) with the Select button, so double-clicking picks the place instead
            // of editing it.
            ustawDoWyboru();
            WyswietlListe();
            
            // Focuses the search box so the user can type at once; Enter then searches and Down
            // moves into the list.
            tbSzukaj.Select();
        }

        private void ustawDoWyboru()
        {
            if (doWyboru)
            {
                tsAkcje.SelectMode = true;
                lvInwentaryzacjaMiejsce.DefaultDoubleClickButton = tsAkcje.SelectButton;
            }
        }

		/// <summary>
        /// Procedura obslugi zdarzenia 'Click' dla obiektu 'Button'.
        /// Realizuje wyswietlenie listy miejsc na podstawie parametrow
        /// podanych przez uzytkownika .
        /// </summary>
        private void btnSzukaj_Click(object sender, EventArgs e)
        {
           WyswietlListe();
        }

        private void WyswietlListe()
        {
            lvInwentaryzacjaMiejsce.Items.Clear();
            // The raw search text passes through Utils.FormatFilter before it reaches the adapter
            // query.
            inwentaryzacjaMiejsceLista = Controller.Instance.Adapter.InwentaryzacjaMiejsceLista(Utils.FormatFilter(tbSzukaj.Text));
            
            foreach (InwentaryzacjaMiejsce im in inwentaryzacjaMiejsceLista)
            {
                ListViewItem i = new ListViewItem();
                // Later handlers cast each item's Tag back to InwentaryzacjaMiejsce, so the item
                // filled here has to carry the object in Tag.
                im.ToListViewItem(i, BusinessDisplayContext.Default);
                lvInwentaryzacjaMiejsce.Items.Add(i);
            }

            // Items.Clear drops any selection, so the buttons and the counter are recomputed after
            // the reload.
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // One chained assignment drives all three buttons. With 0 selected items, Select,
            // Modify and Delete are all disabled; with 1 selected, all three are enabled.
            tsAkcje.SelectButtonEnabled = tsbModyfikuj.Enabled = tsbUsun.Enabled = (lvInwentaryzacjaMiejsce.SelectedItems.Count > 0);
            tslPobrano.Text = "Pobrano: " + lvInwentaryzacjaMiejsce.Items.Count;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation shows the confirmation only when a row is selected.
            // MultiSelect is off, so SelectedItems[0] is the single chosen row.
            if (lvInwentaryzacjaMiejsce.SelectedItems.Count > 0 &&
                MessageBox.Show("Usunąć to miejsce?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    InwentaryzacjaMiejsce im = (InwentaryzacjaMiejsce)lvInwentaryzacjaMiejsce.SelectedItems[0].Tag;
                    // This handler does not touch the list view itself after deleting.
                    im.DeleteFromDB();
                }
                catch (Exception ex)
                {
                    // Any failure is reported with the exception's message, and the list stays as
                    // it was.
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void tsbNowy_Click(object sender, EventArgs e)
        {
            // A fresh object goes to the same edit form used by Modify; OpenChildWindow comes from
            // BaseForm.
            InwentaryzacjaMiejsce im = new InwentaryzacjaMiejsce();
            frmInwentaryzacjaMiejsce f = new frmInwentaryzacjaMiejsce(im);
            OpenChildWindow(f);
        }

		/// <summary>
        /// Aktualizuje liste po powiadomieniu o zmianie miejsca
        /// </summary>
        public override void Notify(Notification notification)
        {
            base.Notify(notification);

            // Notifications about other object types are ignored here. For places, NotifyItem
            // applies the change type to the matching row, and the counter and buttons are
            // refreshed because rows may have been added or removed.
            if (notification.Obj is InwentaryzacjaMiejsce)
            {
                lvInwentaryzacjaMiejsce.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        private void tsbModify_Click(object sender, EventArgs e)
        {
            if (lvInwentaryzacjaMiejsce.SelectedItems.Count > 0)
            {
                InwentaryzacjaMiejsce im = (InwentaryzacjaMiejsce)lvInwentaryzacjaMiejsce.SelectedItems[0].Tag;
                frmInwentaryzacjaMiejsce f = new frmInwentaryzacjaMiejsce(im);
                OpenChildWindow(f);
            }
        }

        private void lvInwentaryzacjaMiejsce_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
            
            // The event also fires on deselection, so clearing the property here stops a stale
            // choice from being returned.
            if (lvInwentaryzacjaMiejsce.SelectedItems.Count == 0)
            {
                WybraneInwentaryzacjaMiejsce = null;
                return;
            }

            WybraneInwentaryzacjaMiejsce = (InwentaryzacjaMiejsce)lvInwentaryzacjaMiejsce.SelectedItems[0].Tag;
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the Search button's click path, so both routes reload the list the same
            // way.
            if (e.KeyCode == Keys.Return) btnSzukaj.PerformClick();
            if (e.KeyCode == Keys.Down) lvInwentaryzacjaMiejsce.SelectFirstItem();
        }

        private void tsAkcje_SelectClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it; the caller then reads
            // WybraneInwentaryzacjaMiejsce.
            this.DialogResult = DialogResult.OK;
        }

        private void tsAkcje_CancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmInwentaryzacjaMiejsceLista_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus. F5 clears the
            // filter text and reloads the list; Insert acts like the New place button.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = String.Empty;
                btnSzukaj.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                tsbNowe.PerformClick();
            }
        }
    }
}
