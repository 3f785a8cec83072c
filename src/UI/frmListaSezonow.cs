/*
 * Lists seasons (Business.Sezon) in an owner-drawn list view, filtered by the search box.
 * WyswietlListeSezonow fetches the seasons through Controller.Instance.Adapter using the formatted
 * search text, turns each one into a row via ToListViewItem, then refreshes the toolbar. The new,
 * modify and camp-list actions open child forms on a new or the selected season, and delete
 * removes the selected season from the database. Notify applies season notifications to the rows
 * through NotifyItem. Button enablement and the row-count label are recomputed after each reload,
 * each selection change and each season notification.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;

namespace DRANEREL.UI
{
    public class frmListaSezonow : BaseForm
    {
        private System.ComponentModel.IContainer components;

        #region Controls

        private Panel pnlNaglowek;
        private PictureBox pbSezony;
        private TextBox tbSzukaj;
        private Label lblSzukaj;

        private Button btnSzukaj;
        private System.Windows.Forms.ColumnHeader chNazwa;
        private DRANEREL.UI.Controls.DRANERELListView lvSezony;
        private ToolStripButton tsbNowySezon;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssUsunP;
        private SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripSeparator tssNowySezon;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private ColumnHeader chAktywny;
        private ColumnHeader chNotatki;
        private System.Windows.Forms.ToolStripSeparator tssObozy;
        private System.Windows.Forms.ToolStripButton tsbObozy;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        #endregion

        /// <summary>
        /// Replaced by every fetch; it holds the seasons behind the rows from the last search.
        /// </summary>
        private System.Collections.Generic.List<Business.Sezon> listaSezonow = new System.Collections.Generic.List<Business.Sezon>();

        public frmListaSezonow()
        {
            InitializeComponent();
            // Fills the list during construction, then puts focus in the search box so typing can
            // start at once.
            WyswietlListeSezonow();
            tbSzukaj.Select();
        }

        #region Eventy kontrolek

        private void btnSzukaj_Click(object sender, System.EventArgs e)
        {
            WyswietlListeSezonow();
        }

        #endregion

        private void WyswietlListeSezonow()
        {
            // Rows are cleared before fetching, so a search replaces the earlier results instead
            // of appending to them.
            lvSezony.Items.Clear();
            listaSezonow = Controller.Instance.Adapter.PobierzListeSezonow(Utils.FormatFilter(tbSzukaj.Text));

            foreach(Business.Sezon s in listaSezonow)
            {
                ListViewItem item = new ListViewItem();
                s.ToListViewItem(item, BusinessDisplayContext.Default);
                lvSezony.Items.Add(item);
            }
            RefreshControlsState();
        }

        private void RefreshControlsState()
        {
            // A single chained assignment enables the select, camps, modify and delete buttons
            // only while a row is selected. Example: with 12 rows and none selected, all four are
            // disabled and the label reads "Pobrano: 12".
            tsAkcje.SelectButtonEnabled = tsbObozy.Enabled = tsbModyfikuj.Enabled = 
                tsbUsun.Enabled = lvSezony.SelectedItems.Count > 0;

            tslPobrano.Text = "Pobrano: " + lvSezony.Items.Count;
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The list view has MultiSelect off, so SelectedItems[0] is the single selected row.
            // Its Tag is cast to the Sezon that the row stands for.
            if (lvSezony.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Usunąć ten sezon?", "Usuwanie",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        DRANEREL.Business.Sezon s =
                            (DRANEREL.Business.Sezon)lvSezony.SelectedItems[0].Tag;
                        // No rows are changed here. If DeleteFromDB throws, its message is shown
                        // as a warning and the list is left as it was.
                        s.DeleteFromDB();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, "Błąd",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

        }

        private void tsbNowySezon_Click(object sender, System.EventArgs e)
        {
            // The fresh Sezon goes to frmSezon; nothing is added to the list at this point.
            DRANEREL.Business.Sezon sezon = new DRANEREL.Business.Sezon();
            DRANEREL.UI.frmSezon frm = new DRANEREL.UI.frmSezon(sezon);
            OpenChildWindow(frm);
        }

        public override void Notify(Infrastructure.Notification notification)
        {
            base.Notify(notification);
            // Only Sezon notifications touch the list. NotifyItem receives the object and the
            // notification type, and afterwards the buttons and count are recomputed because the
            // selected or counted rows may have changed.
            if (notification.Obj is Business.Sezon)
            {
                lvSezony.NotifyItem(notification.Obj, notification.NotificationType, BusinessDisplayContext.Default);
                RefreshControlsState();
            }
        }

        private void tsbModyfikuj_Click(object sender, System.EventArgs e)
        {
            if (lvSezony.SelectedItems.Count > 0)
            {
                Business.Sezon s =
                    (DRANEREL.Business.Sezon)lvSezony.SelectedItems[0].Tag;
                DRANEREL.UI.frmSezon frm = new DRANEREL.UI.frmSezon(s);
                OpenChildWindow(frm);
            }
        }

        private void lvSezony_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void tsAkcje_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void tbSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the search through the Szukaj button, so it follows the same path as
                // a click.
                btnSzukaj.PerformClick();
            }
            if (e.KeyCode == Keys.Down)
            {
                // Down calls SelectFirstItem on the list, moving from the search box into the
                // results.
                lvSezony.SelectFirstItem();
            }
        }

        private void tsbObozy_Click(object sender, EventArgs e)
        {
            if (lvSezony.SelectedItems.Count > 0)
            {
                DRANEREL.Business.Sezon s =
                    (DRANEREL.Business.Sezon)lvSezony.SelectedItems[0].Tag;
                // The camp list receives false as its first argument and GetCopy's result for the
                // selected season.
                DRANEREL.UI.frmListaObozow frm = new DRANEREL.UI.frmListaObozow(false, s.GetCopy());
                OpenChildWindow(frm);
            }
        }

        private void frmListaSezonow_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form wherever focus is. F5 empties the
            // filter and reloads through the search button, and Insert starts a new season.
            if (e.KeyCode == Keys.F5)
            {
                tbSzukaj.Text = string.Empty;
                btnSzukaj.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Insert)
            {
                tsbNowySezon.PerformClick();
                return;
            }
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Apart from layout, this sets tsbModyfikuj as the list view's double-click button and
        /// tbSzukaj as its search box. Modify, camps, delete and select start disabled until a row
        /// is selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaSezonow));
            this.chNazwa = new System.Windows.Forms.ColumnHeader();
            this.lvSezony = new DRANEREL.UI.Controls.DRANERELListView();
            this.chAktywny = new System.Windows.Forms.ColumnHeader();
            this.chNotatki = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.tsbObozy = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowySezon = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowySezon = new System.Windows.Forms.ToolStripButton();
            this.tssObozy = new System.Windows.Forms.ToolStripSeparator();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssUsunP = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.pnlNaglowek = new System.Windows.Forms.Panel();
            this.btnSzukaj = new System.Windows.Forms.Button();
            this.lblSzukaj = new System.Windows.Forms.Label();
            this.pbSezony = new System.Windows.Forms.PictureBox();
            this.tsAkcje.SuspendLayout();
            this.pnlNaglowek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).BeginInit();
            this.SuspendLayout();
            // 
            // chNazwa
            // 
            this.chNazwa.Text = "Nazwa";
            this.chNazwa.Width = 245;
            // 
            // lvSezony
            // 
            this.lvSezony.AllowColumnReorder = true;
            this.lvSezony.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)); 
            this.lvSezony.BackColor = System.Drawing.Color.Cornsilk;
            this.lvSezony.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNazwa,
            this.chAktywny,
            this.chNotatki});
            this.lvSezony.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvSezony.FullRowSelect = true;
            this.lvSezony.GridLines = true;
            this.lvSezony.HideSelection = false;
            this.lvSezony.Location = new System.Drawing.Point(0, 90);
            this.lvSezony.Margin = new System.Windows.Forms.Padding(0);
            this.lvSezony.MultiSelect = false;
            this.lvSezony.Name = "lvSezony";
            this.lvSezony.OwnerDraw = true;
            this.lvSezony.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvSezony.RowColorOdd = System.Drawing.Color.Beige;
            this.lvSezony.SearchTextBox = this.tbSzukaj;
            this.lvSezony.Size = new System.Drawing.Size(874, 384);
            this.lvSezony.Sortable = true;
            this.lvSezony.TabIndex = 0;
            this.lvSezony.UseCompatibleStateImageBehavior = false;
            this.lvSezony.View = System.Windows.Forms.View.Details;
            this.lvSezony.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSezony_ItemSelectionChanged);
            // 
            // chAktywny
            // 
            this.chAktywny.Text = "Aktywny";
            this.chAktywny.Width = 90;
            // 
            // chNotatki
            // 
            this.chNotatki.Text = "Notatki";
            this.chNotatki.Width = 428;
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
            this.tsbModyfikuj.Click += new System.EventHandler(this.tsbModyfikuj_Click);
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSzukaj.Location = new System.Drawing.Point(104, 36);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(282, 20);
            this.tbSzukaj.TabIndex = 1;
            this.tbSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSzukaj_KeyDown);
            // 
            // tsbObozy
            // 
            this.tsbObozy.AutoSize = false;
            this.tsbObozy.Enabled = false;
            this.tsbObozy.Image = global::DRANEREL.Properties.Resources.oboz_24;
            this.tsbObozy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbObozy.Name = "tsbObozy";
            this.tsbObozy.Size = new System.Drawing.Size(80, 26);
            this.tsbObozy.Text = "&Obozy";
            this.tsbObozy.Click += new System.EventHandler(this.tsbObozy_Click);
            // 
            // tsAkcje
            // 
            this.tsAkcje.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsAkcje.BackgroundImage")));
            this.tsAkcje.BackgroundImageLayout = ImageLayout.Stretch;
            this.tsAkcje.CancelButtonText = "&Anuluj";
            this.tsAkcje.CloseButtonText = "&Zamknij";
            this.tsAkcje.Dock = DockStyle.Bottom;
            this.tsAkcje.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte)(238)));
            this.tsAkcje.GripStyle = ToolStripGripStyle.Hidden;
            this.tsAkcje.Items.AddRange(new ToolStripItem[] {
            this.tssNowySezon,
            this.tsbNowySezon,
            this.tssObozy,
            this.tsbObozy,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssUsunP,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 477);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(874, 29);
            this.tsAkcje.TabIndex = 1;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            // 
            // tssNowySezon
            // 
            this.tssNowySezon.Name = "tssNowySezon";
            this.tssNowySezon.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowySezon
            // 
            this.tsbNowySezon.AutoSize = false;
            this.tsbNowySezon.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowySezon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowySezon.Name = "tsbNowySezon";
            this.tsbNowySezon.Size = new System.Drawing.Size(110, 26);
            this.tsbNowySezon.Text = "&Nowy sezon";
            this.tsbNowySezon.Click += new System.EventHandler(this.tsbNowySezon_Click);
            // 
            // tssObozy
            // 
            this.tssObozy.Name = "tssObozy";
            this.tssObozy.Size = new System.Drawing.Size(6, 29);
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
            this.tsbUsun.Size = new System.Drawing.Size(80, 26);
            this.tsbUsun.Text = "&Usuń";
            this.tsbUsun.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tssUsunP
            // 
            this.tssUsunP.Name = "tssUsunP";
            this.tssUsunP.Size = new System.Drawing.Size(6, 29);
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
            this.pnlNaglowek.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlNaglowek.Controls.Add(this.btnSzukaj);
            this.pnlNaglowek.Controls.Add(this.tbSzukaj);
            this.pnlNaglowek.Controls.Add(this.lblSzukaj);
            this.pnlNaglowek.Controls.Add(this.pbSezony);
            this.pnlNaglowek.Dock = DockStyle.Top;
            this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlNaglowek.Name = "pnlNaglowek";
            this.pnlNaglowek.Size = new System.Drawing.Size(874, 90);
            this.pnlNaglowek.TabIndex = 0;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.btnSzukaj.Image = ((System.Drawing.Image)(resources.GetObject("btnSzukaj.Image")));
            this.btnSzukaj.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSzukaj.Location = new System.Drawing.Point(392, 33);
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
            this.lblSzukaj.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
            ((byte)(238)));
            this.lblSzukaj.Location = new System.Drawing.Point(101, 20);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Size = new System.Drawing.Size(92, 13);
            this.lblSzukaj.TabIndex = 0;
            this.lblSzukaj.Text = "Wyszukiwanie:";
            // 
            // pbSezony
            // 
            this.pbSezony.BackColor = System.Drawing.Color.Transparent;
            this.pbSezony.Image = global::DRANEREL.Properties.Resources.sezon_64;
            this.pbSezony.Location = new System.Drawing.Point(12, 12);
            this.pbSezony.Name = "pbSezony";
            this.pbSezony.Size = new System.Drawing.Size(64, 64);
            this.pbSezony.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbSezony.TabIndex = 0;
            this.pbSezony.TabStop = false;
            // 
            // frmListaSezonow
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(874, 506);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvSezony);
            this.Controls.Add(this.pnlNaglowek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmListaSezonow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sezony";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmListaSezonow_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.pnlNaglowek.ResumeLayout(false);
            this.pnlNaglowek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSezony)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
