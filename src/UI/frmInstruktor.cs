/*
 * Shows and edits one instructor: the client part, the legitimation, commitment and other personal
 * fields, a photo, a dues-paid-until date, and four child lists (ranks, functions, decorations,
 * qualifications). The constructor fills the controls from the instructor object through
 * WyswietlInstruktora, reloading from the database first when the record already exists. Child
 * rows are changed only in memory while the form is open: new rows get negative temporary IDs, and
 * removed rows that already have positive IDs are queued in the four deletion lists.
 * ZapiszInstruktora then writes everything in one adapter transaction, in this order: client,
 * instructor, each list's saves, that list's deletions. Notify keeps the form in step with changes
 * made elsewhere to the same instructor or its client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRANEREL.Business;
using DRANEREL.Infrastructure;
using DRANEREL.UI.Controls;
using System.IO;
using System.Drawing.Imaging;
using DRANEREL.Properties;

namespace DRANEREL.UI
{
    /// <summary>
    /// Okienko z danymi instruktora
    /// </summary>
    public class frmInstruktor : BaseForm
    {
        #region

        /// <summary>
        /// Deletion queues, one per child list. The matching Usun handler adds a row here only if
        /// its ID is positive, meaning it already exists in the database. Rows created in this form
        /// are simply dropped from the list view instead. ZapiszInstruktora calls DeleteFromDB on
        /// every queued row after saving that list's remaining rows.
        /// </summary>
        private List<InstruktorStopien> listaStopniInstruktoraDoUsuniecia = new List<InstruktorStopien>();
        private List<InstruktorOdznaczenie> listaOdznaczenInstruktoraDoUsuniecia = new List<InstruktorOdznaczenie>();
        private List<InstruktorUprawnienie> listaUprawnienInstruktoraDoUsuniecia = new List<InstruktorUprawnienie>();
        private List<InstruktorFunkcja> listaFunkcjiInstruktoraDoUsuniecia = new List<InstruktorFunkcja>();

        #endregion

        #region Konstruktor i Dispose

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="instruktor">Instruktor</param>
        public frmInstruktor(Instruktor instruktor)
        {
            // The controls must exist before the user-input observer is set up and before
            // WyswietlInstruktora writes into them.
            InitializeComponent();
            this.InitializeUserInputObserver();

            // The field must be set before WyswietlInstruktora, which reads instruktor directly
            // and would fail on a null field.
            this.instruktor = instruktor;
            this.WyswietlInstruktora();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is disposed only on an explicit
            // Dispose call, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Kontrolki

        /// <summary>
        /// The instructor being edited, shared by display, save and Notify. ZapiszInstruktora
        /// writes the control values back into this same object before saving it.
        /// </summary>
        private Instruktor instruktor;
        private IContainer components;
        private ToolStrip tsAkcje;
        private ToolStripButton tsbZapisz;
        private ToolStripSeparator tssAnuluj;
        private ToolStripButton tsbAnuluj;
        private ToolStripSeparator tssZapisz;
        private ToolStripSeparator tssAnulujR;
        private ucKlient ucKlient;
        private Button btnWybierzZListyKlientow;
        private Label lblStopnie;
        private DRANERELListView lvStopnieInstruktora;
        private ColumnHeader chStopienInstruktoraData;
        private Button btnStopienInstruktoraUsun;
        private Button btnStopienInstruktoraModyfikuj;
        private Button btnStopienInstruktoraNowy;
        private ColumnHeader chStopienInstruktoraNazwa;
        private ColumnHeader chStopienInstruktoraRozkaz;
        private Label lblLegitymacja;
        private Label lblStopien;
        private TextBox tbStopien;
        private TextBox tbLegitymacja;
        private Label lblNrLegitymacji;
        private Label lblLegitymacjaWydanaPrzez;
        private TextBox tbLegitymacjaWydanaPrzez;
        private DateTimePicker dtpLegitymacjaData;
        private Label lblLegitymacjaData;
        private DateTimePicker dtpDataWstapienia;
        private Label lblDataWstapienia;
        private Label lblZobowiazanie;
        private DateTimePicker dtpDataZobowiazania;
        private Label lblDataZobowiazania;
        private Label lblMiejsceZobowiazania;
        private TextBox tbMiejsceZobowiazania;
        private Label lblPozostale;
        private Label lblWyksztalcenie;
        private TextBox tbWyksztalcenie;
        private Label lblZawod;
        private TextBox tbZawod;
        private Label lblMiejscePracy;
        private TextBox tbMiejscePracy;
        private Label lblSkype;
        private TextBox tbSkype;
        private Label lblNazwiskoPanienskie;
        private TextBox tbNazwiskoPanienskie;
        private Label lblImionaRodzicow;
        private TextBox tbImionaRodzicow;
        private TextBox tbGg;
        private Label lblGg;
        private DRANERELListView lvOdznaczeniaInstruktora;
        private ColumnHeader chOdznaczenieInstruktoraNazwa;
        private ColumnHeader chOdznaczenieInstruktoraRozkaz;
        private ColumnHeader chOdznaczenieInstruktoraData;
        private Label lblOdznaczenia;
        private Button btnOdznaczenieInstruktoraUsun;
        private Button btnOdznaczenieInstruktoraModyfikuj;
        private Button btnOdznaczenieInstruktoraNowe;
        private Button btnFunkcjaInstruktoraUsun;
        private Button btnFunkcjaInstruktoraModyfikuj;
        private Button btnFunkcjaInstruktoraNowa;
        private DRANERELListView lvFunkcjeInstruktora;
        private ColumnHeader chFunkcjaInstruktoraNazwa;
        private ColumnHeader chFunkcjaInstruktoraMianowanieRozkaz;
        private ColumnHeader chFunkcjaInstruktoraMianowanieData;
        private Label lblFunkcje;
        private ColumnHeader chFunkcjaInstruktoraZwolnienieRozkaz;
        private ColumnHeader chFunkcjaInstruktoraZwolnienieData;
        private Button btnUprawnienieInstruktoraUsun;
        private Button btnUprawnienieInstruktoraModyfikuj;
        private Button btnUprawnienieInstruktoraNowe;
        private DRANERELListView lvUprawnieniaInstruktora;
        private ColumnHeader chUprawnienieInstruktoraNazwa;
        private ColumnHeader chUprawnienieInstruktoraNrZaswiadczenia;
        private ColumnHeader chUprawnienieInstruktoraData;
        private ColumnHeader chUprawnienieInstruktoraWydanePrzez;
        private Label lblUprawnienia;
        private Label lblZdjecie;
        private PictureBox pbZdjecie;
        private ToolStrip tsZdjecie;
        private ToolStripButton tsbZdjecieWczytajZPliku;
        private ToolStripButton tsbZdjecieZapiszDoPliku;
        private ToolStripButton tsbZdjecieWyczysc;
        private ToolStripSeparator tssZdjecie3;
        private ToolStripSeparator tssZdjecie2;
        private ToolStripSeparator tssZdjecie1;
        private ToolStripSeparator tssZdjecie4;
        private OpenFileDialog ofdZdjecie;
        private SaveFileDialog sfdZdjecie;
        private Label lblDowodOsobisty;
        private TextBox tbDowodOsobisty;
        private Label lblMiejsceUrodzenia;
        private TextBox tbMiejsceUrodzenia;
        private ToolStripLabel tslSkladkiDo;
        private DateTimePicker dtpSkladkiDo;

        /// <summary>
        /// Metoda, w której należy zainicjować kontrolki
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInstruktor));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            tslSkladkiDo = new ToolStripLabel();
            this.ucKlient = new ucKlient();
            this.btnWybierzZListyKlientow = new System.Windows.Forms.Button();
            this.lblStopnie = new System.Windows.Forms.Label();
            this.lvStopnieInstruktora = new DRANERELListView();
            this.chStopienInstruktoraNazwa = new System.Windows.Forms.ColumnHeader();
            this.chStopienInstruktoraRozkaz = new System.Windows.Forms.ColumnHeader();
            this.chStopienInstruktoraData = new System.Windows.Forms.ColumnHeader();
            this.btnStopienInstruktoraUsun = new System.Windows.Forms.Button();
            this.btnStopienInstruktoraModyfikuj = new System.Windows.Forms.Button();
            this.btnStopienInstruktoraNowy = new System.Windows.Forms.Button();
            this.lblLegitymacja = new System.Windows.Forms.Label();
            this.lblStopien = new System.Windows.Forms.Label();
            this.tbStopien = new System.Windows.Forms.TextBox();
            this.tbLegitymacja = new System.Windows.Forms.TextBox();
            this.lblNrLegitymacji = new System.Windows.Forms.Label();
            this.lblLegitymacjaWydanaPrzez = new System.Windows.Forms.Label();
            this.tbLegitymacjaWydanaPrzez = new System.Windows.Forms.TextBox();
            this.dtpLegitymacjaData = new System.Windows.Forms.DateTimePicker();
            this.lblLegitymacjaData = new System.Windows.Forms.Label();
            this.dtpDataWstapienia = new System.Windows.Forms.DateTimePicker();
            this.lblDataWstapienia = new System.Windows.Forms.Label();
            this.lblZobowiazanie = new System.Windows.Forms.Label();
            this.dtpDataZobowiazania = new System.Windows.Forms.DateTimePicker();
            this.lblDataZobowiazania = new System.Windows.Forms.Label();
            this.lblMiejsceZobowiazania = new System.Windows.Forms.Label();
            this.tbMiejsceZobowiazania = new System.Windows.Forms.TextBox();
            this.lblPozostale = new System.Windows.Forms.Label();
            this.lblWyksztalcenie = new System.Windows.Forms.Label();
            this.tbWyksztalcenie = new System.Windows.Forms.TextBox();
            this.lblZawod = new System.Windows.Forms.Label();
            this.tbZawod = new System.Windows.Forms.TextBox();
            this.lblMiejscePracy = new System.Windows.Forms.Label();
            this.tbMiejscePracy = new System.Windows.Forms.TextBox();
            this.lblSkype = new System.Windows.Forms.Label();
            this.tbSkype = new System.Windows.Forms.TextBox();
            this.lblNazwiskoPanienskie = new System.Windows.Forms.Label();
            this.tbNazwiskoPanienskie = new System.Windows.Forms.TextBox();
            this.lblImionaRodzicow = new System.Windows.Forms.Label();
            this.tbImionaRodzicow = new System.Windows.Forms.TextBox();
            this.tbGg = new System.Windows.Forms.TextBox();
            this.lblGg = new System.Windows.Forms.Label();
            this.lvOdznaczeniaInstruktora = new DRANERELListView();
            this.chOdznaczenieInstruktoraNazwa = new System.Windows.Forms.ColumnHeader();
            this.chOdznaczenieInstruktoraRozkaz = new System.Windows.Forms.ColumnHeader();
            this.chOdznaczenieInstruktoraData = new System.Windows.Forms.ColumnHeader();
            this.lblOdznaczenia = new System.Windows.Forms.Label();
            this.btnOdznaczenieInstruktoraUsun = new System.Windows.Forms.Button();
            this.btnOdznaczenieInstruktoraModyfikuj = new System.Windows.Forms.Button();
            this.btnOdznaczenieInstruktoraNowe = new System.Windows.Forms.Button();
            this.btnFunkcjaInstruktoraUsun = new System.Windows.Forms.Button();
            this.btnFunkcjaInstruktoraModyfikuj = new System.Windows.Forms.Button();
            this.btnFunkcjaInstruktoraNowa = new System.Windows.Forms.Button();
            this.lvFunkcjeInstruktora = new DRANERELListView();
            this.chFunkcjaInstruktoraNazwa = new System.Windows.Forms.ColumnHeader();
            this.chFunkcjaInstruktoraMianowanieRozkaz = new System.Windows.Forms.ColumnHeader();
            this.chFunkcjaInstruktoraMianowanieData = new System.Windows.Forms.ColumnHeader();
            this.chFunkcjaInstruktoraZwolnienieRozkaz = new System.Windows.Forms.ColumnHeader();
            this.chFunkcjaInstruktoraZwolnienieData = new System.Windows.Forms.ColumnHeader();
            this.lblFunkcje = new System.Windows.Forms.Label();
            this.btnUprawnienieInstruktoraUsun = new System.Windows.Forms.Button();
            this.btnUprawnienieInstruktoraModyfikuj = new System.Windows.Forms.Button();
            this.btnUprawnienieInstruktoraNowe = new System.Windows.Forms.Button();
            this.lvUprawnieniaInstruktora = new DRANERELListView();
            this.chUprawnienieInstruktoraNazwa = new System.Windows.Forms.ColumnHeader();
            this.chUprawnienieInstruktoraNrZaswiadczenia = new System.Windows.Forms.ColumnHeader();
            this.chUprawnienieInstruktoraData = new System.Windows.Forms.ColumnHeader();
            this.chUprawnienieInstruktoraWydanePrzez = new System.Windows.Forms.ColumnHeader();
            this.lblUprawnienia = new System.Windows.Forms.Label();
            this.lblZdjecie = new System.Windows.Forms.Label();
            this.pbZdjecie = new System.Windows.Forms.PictureBox();
            this.tsZdjecie = new System.Windows.Forms.ToolStrip();
            this.tssZdjecie3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZdjecieWyczysc = new System.Windows.Forms.ToolStripButton();
            this.tssZdjecie2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZdjecieZapiszDoPliku = new System.Windows.Forms.ToolStripButton();
            this.tssZdjecie1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZdjecieWczytajZPliku = new System.Windows.Forms.ToolStripButton();
            this.tssZdjecie4 = new System.Windows.Forms.ToolStripSeparator();
            this.ofdZdjecie = new System.Windows.Forms.OpenFileDialog();
            this.sfdZdjecie = new System.Windows.Forms.SaveFileDialog();
            this.lblDowodOsobisty = new System.Windows.Forms.Label();
            this.tbDowodOsobisty = new System.Windows.Forms.TextBox();
            this.lblMiejsceUrodzenia = new System.Windows.Forms.Label();
            this.tbMiejsceUrodzenia = new System.Windows.Forms.TextBox();
            this.dtpSkladkiDo = new System.Windows.Forms.DateTimePicker();
            this.tsAkcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZdjecie)).BeginInit();
            this.tsZdjecie.SuspendLayout();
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
            this.tssZapisz,
            this.tslSkladkiDo});
            this.tsAkcje.Location = new System.Drawing.Point(0, 730);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(886, 29);
            this.tsAkcje.TabIndex = 59;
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
            // tslSkladkiDo
            // 
            tslSkladkiDo.Name = "tslSkladkiDo";
            tslSkladkiDo.Size = new System.Drawing.Size(127, 26);
            tslSkladkiDo.Text = "Składki opłacone do:";
            // 
            // ucKlient
            // 
            this.ucKlient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucKlient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucKlient.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ucKlient.Location = new System.Drawing.Point(0, 41);
            this.ucKlient.Name = "ucKlient";
            this.ucKlient.Size = new System.Drawing.Size(886, 270);
            this.ucKlient.TabIndex = 1;
            this.ucKlient.Load += new System.EventHandler(this.ucKlient_Load);
            // 
            // btnWybierzZListyKlientow
            // 
            this.btnWybierzZListyKlientow.BackColor = System.Drawing.SystemColors.Control;
            this.btnWybierzZListyKlientow.Image = global::DRANEREL.Properties.Resources.clients16;
            this.btnWybierzZListyKlientow.Location = new System.Drawing.Point(12, 12);
            this.btnWybierzZListyKlientow.Name = "btnWybierzZListyKlientow";
            this.btnWybierzZListyKlientow.Size = new System.Drawing.Size(264, 23);
            this.btnWybierzZListyKlientow.TabIndex = 0;
            this.btnWybierzZListyKlientow.Text = "Wybierz instruktora z listy klientów...";
            this.btnWybierzZListyKlientow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWybierzZListyKlientow.UseVisualStyleBackColor = false;
            this.btnWybierzZListyKlientow.Click += new System.EventHandler(this.btnWybierzZListyKlientow_Click);
            // 
            // lblStopnie
            // 
            this.lblStopnie.AutoSize = true;
            this.lblStopnie.Location = new System.Drawing.Point(9, 603);
            this.lblStopnie.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblStopnie.Name = "lblStopnie";
            this.lblStopnie.Size = new System.Drawing.Size(55, 13);
            this.lblStopnie.TabIndex = 39;
            this.lblStopnie.Text = "Stopnie:";
            // 
            // lvStopnieInstruktora
            // 
            this.lvStopnieInstruktora.AllowColumnReorder = true;
            this.lvStopnieInstruktora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvStopnieInstruktora.BackColor = System.Drawing.Color.Cornsilk;
            this.lvStopnieInstruktora.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chStopienInstruktoraNazwa,
            this.chStopienInstruktoraRozkaz,
            this.chStopienInstruktoraData});
            this.lvStopnieInstruktora.DefaultDoubleClickButton = null;
            this.lvStopnieInstruktora.FullRowSelect = true;
            this.lvStopnieInstruktora.GridLines = true;
            this.lvStopnieInstruktora.HideSelection = false;
            this.lvStopnieInstruktora.Location = new System.Drawing.Point(12, 619);
            this.lvStopnieInstruktora.Margin = new System.Windows.Forms.Padding(0);
            this.lvStopnieInstruktora.MultiSelect = false;
            this.lvStopnieInstruktora.Name = "lvStopnieInstruktora";
            this.lvStopnieInstruktora.OwnerDraw = true;
            this.lvStopnieInstruktora.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvStopnieInstruktora.RowColorOdd = System.Drawing.Color.Beige;
            this.lvStopnieInstruktora.SearchTextBox = null;
            this.lvStopnieInstruktora.Size = new System.Drawing.Size(365, 76);
            this.lvStopnieInstruktora.Sortable = true;
            this.lvStopnieInstruktora.TabIndex = 50;
            this.lvStopnieInstruktora.UseCompatibleStateImageBehavior = false;
            this.lvStopnieInstruktora.View = System.Windows.Forms.View.Details;
            this.lvStopnieInstruktora.DoubleClick += new System.EventHandler(this.lvStopnieInstruktora_DoubleClick);
            this.lvStopnieInstruktora.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvStopnieInstruktora_ItemSelectionChanged);
            // 
            // chStopienInstruktoraNazwa
            // 
            this.chStopienInstruktoraNazwa.Text = "Stopień";
            this.chStopienInstruktoraNazwa.Width = 130;
            // 
            // chStopienInstruktoraRozkaz
            // 
            this.chStopienInstruktoraRozkaz.Text = "Rozkaz";
            this.chStopienInstruktoraRozkaz.Width = 120;
            // 
            // chStopienInstruktoraData
            // 
            this.chStopienInstruktoraData.Text = "Data";
            this.chStopienInstruktoraData.Width = 90;
            // 
            // btnStopienInstruktoraUsun
            // 
            this.btnStopienInstruktoraUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStopienInstruktoraUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopienInstruktoraUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnStopienInstruktoraUsun.Location = new System.Drawing.Point(269, 698);
            this.btnStopienInstruktoraUsun.Name = "btnStopienInstruktoraUsun";
            this.btnStopienInstruktoraUsun.Size = new System.Drawing.Size(97, 24);
            this.btnStopienInstruktoraUsun.TabIndex = 53;
            this.btnStopienInstruktoraUsun.Text = "Usuń";
            this.btnStopienInstruktoraUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStopienInstruktoraUsun.UseVisualStyleBackColor = false;
            this.btnStopienInstruktoraUsun.Click += new System.EventHandler(this.btnStopienInstruktoraUsun_Click);
            // 
            // btnStopienInstruktoraModyfikuj
            // 
            this.btnStopienInstruktoraModyfikuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStopienInstruktoraModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopienInstruktoraModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnStopienInstruktoraModyfikuj.Location = new System.Drawing.Point(166, 698);
            this.btnStopienInstruktoraModyfikuj.Name = "btnStopienInstruktoraModyfikuj";
            this.btnStopienInstruktoraModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnStopienInstruktoraModyfikuj.TabIndex = 52;
            this.btnStopienInstruktoraModyfikuj.Text = "Modyfikuj";
            this.btnStopienInstruktoraModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStopienInstruktoraModyfikuj.UseVisualStyleBackColor = false;
            this.btnStopienInstruktoraModyfikuj.Click += new System.EventHandler(this.btnStopienInstruktoraModyfikuj_Click);
            // 
            // btnStopienInstruktoraNowy
            // 
            this.btnStopienInstruktoraNowy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStopienInstruktoraNowy.BackColor = System.Drawing.SystemColors.Control;
            this.btnStopienInstruktoraNowy.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnStopienInstruktoraNowy.Location = new System.Drawing.Point(12, 698);
            this.btnStopienInstruktoraNowy.Name = "btnStopienInstruktoraNowy";
            this.btnStopienInstruktoraNowy.Size = new System.Drawing.Size(148, 24);
            this.btnStopienInstruktoraNowy.TabIndex = 51;
            this.btnStopienInstruktoraNowy.Text = "Nowy stopień";
            this.btnStopienInstruktoraNowy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStopienInstruktoraNowy.UseVisualStyleBackColor = false;
            this.btnStopienInstruktoraNowy.Click += new System.EventHandler(this.btnStopienInstruktoraNowy_Click);
            // 
            // lblLegitymacja
            // 
            this.lblLegitymacja.BackColor = System.Drawing.Color.LightGray;
            this.lblLegitymacja.Location = new System.Drawing.Point(12, 313);
            this.lblLegitymacja.Name = "lblLegitymacja";
            this.lblLegitymacja.Size = new System.Drawing.Size(112, 37);
            this.lblLegitymacja.TabIndex = 2;
            this.lblLegitymacja.Text = "Legitymacja";
            this.lblLegitymacja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStopien
            // 
            this.lblStopien.AutoSize = true;
            this.lblStopien.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStopien.Location = new System.Drawing.Point(130, 314);
            this.lblStopien.Name = "lblStopien";
            this.lblStopien.Size = new System.Drawing.Size(55, 13);
            this.lblStopien.TabIndex = 3;
            this.lblStopien.Text = "Stopień:";
            // 
            // tbStopien
            // 
            this.tbStopien.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStopien.Location = new System.Drawing.Point(130, 330);
            this.tbStopien.Name = "tbStopien";
            this.tbStopien.Size = new System.Drawing.Size(214, 21);
            this.tbStopien.TabIndex = 4;
            // 
            // tbLegitymacja
            // 
            this.tbLegitymacja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLegitymacja.Location = new System.Drawing.Point(350, 330);
            this.tbLegitymacja.Name = "tbLegitymacja";
            this.tbLegitymacja.Size = new System.Drawing.Size(100, 21);
            this.tbLegitymacja.TabIndex = 6;
            // 
            // lblNrLegitymacji
            // 
            this.lblNrLegitymacji.AutoSize = true;
            this.lblNrLegitymacji.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrLegitymacji.Location = new System.Drawing.Point(347, 313);
            this.lblNrLegitymacji.Name = "lblNrLegitymacji";
            this.lblNrLegitymacji.Size = new System.Drawing.Size(91, 13);
            this.lblNrLegitymacji.TabIndex = 5;
            this.lblNrLegitymacji.Text = "Nr legitymacji:";
            // 
            // lblLegitymacjaWydanaPrzez
            // 
            this.lblLegitymacjaWydanaPrzez.AutoSize = true;
            this.lblLegitymacjaWydanaPrzez.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLegitymacjaWydanaPrzez.Location = new System.Drawing.Point(453, 313);
            this.lblLegitymacjaWydanaPrzez.Name = "lblLegitymacjaWydanaPrzez";
            this.lblLegitymacjaWydanaPrzez.Size = new System.Drawing.Size(93, 13);
            this.lblLegitymacjaWydanaPrzez.TabIndex = 7;
            this.lblLegitymacjaWydanaPrzez.Text = "Wydana przez:";
            // 
            // tbLegitymacjaWydanaPrzez
            // 
            this.tbLegitymacjaWydanaPrzez.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLegitymacjaWydanaPrzez.Location = new System.Drawing.Point(456, 330);
            this.tbLegitymacjaWydanaPrzez.Name = "tbLegitymacjaWydanaPrzez";
            this.tbLegitymacjaWydanaPrzez.Size = new System.Drawing.Size(210, 21);
            this.tbLegitymacjaWydanaPrzez.TabIndex = 8;
            // 
            // dtpLegitymacjaData
            // 
            this.dtpLegitymacjaData.CustomFormat = "dd-MM-yyyy";
            this.dtpLegitymacjaData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLegitymacjaData.Location = new System.Drawing.Point(672, 331);
            this.dtpLegitymacjaData.Name = "dtpLegitymacjaData";
            this.dtpLegitymacjaData.ShowCheckBox = true;
            this.dtpLegitymacjaData.Size = new System.Drawing.Size(105, 20);
            this.dtpLegitymacjaData.TabIndex = 10;
            this.dtpLegitymacjaData.ValueChanged += new System.EventHandler(this.dtpCheckable_ValueChanged);
            // 
            // lblLegitymacjaData
            // 
            this.lblLegitymacjaData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLegitymacjaData.AutoSize = true;
            this.lblLegitymacjaData.Location = new System.Drawing.Point(669, 314);
            this.lblLegitymacjaData.Name = "lblLegitymacjaData";
            this.lblLegitymacjaData.Size = new System.Drawing.Size(38, 13);
            this.lblLegitymacjaData.TabIndex = 9;
            this.lblLegitymacjaData.Text = "Dnia:";
            // 
            // dtpDataWstapienia
            // 
            this.dtpDataWstapienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWstapienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWstapienia.Location = new System.Drawing.Point(128, 371);
            this.dtpDataWstapienia.Name = "dtpDataWstapienia";
            this.dtpDataWstapienia.ShowCheckBox = true;
            this.dtpDataWstapienia.Size = new System.Drawing.Size(105, 20);
            this.dtpDataWstapienia.TabIndex = 14;
            this.dtpDataWstapienia.ValueChanged += new System.EventHandler(this.dtpCheckable_ValueChanged);
            // 
            // lblDataWstapienia
            // 
            this.lblDataWstapienia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataWstapienia.AutoSize = true;
            this.lblDataWstapienia.Location = new System.Drawing.Point(125, 354);
            this.lblDataWstapienia.Name = "lblDataWstapienia";
            this.lblDataWstapienia.Size = new System.Drawing.Size(103, 13);
            this.lblDataWstapienia.TabIndex = 13;
            this.lblDataWstapienia.Text = "Data wstąpienia:";
            // 
            // lblZobowiazanie
            // 
            this.lblZobowiazanie.BackColor = System.Drawing.Color.LightGray;
            this.lblZobowiazanie.Location = new System.Drawing.Point(12, 354);
            this.lblZobowiazanie.Name = "lblZobowiazanie";
            this.lblZobowiazanie.Size = new System.Drawing.Size(112, 37);
            this.lblZobowiazanie.TabIndex = 12;
            this.lblZobowiazanie.Text = "Zobowiązanie";
            this.lblZobowiazanie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpDataZobowiazania
            // 
            this.dtpDataZobowiazania.CustomFormat = "dd-MM-yyyy";
            this.dtpDataZobowiazania.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataZobowiazania.Location = new System.Drawing.Point(239, 371);
            this.dtpDataZobowiazania.Name = "dtpDataZobowiazania";
            this.dtpDataZobowiazania.ShowCheckBox = true;
            this.dtpDataZobowiazania.Size = new System.Drawing.Size(105, 20);
            this.dtpDataZobowiazania.TabIndex = 16;
            this.dtpDataZobowiazania.ValueChanged += new System.EventHandler(this.dtpCheckable_ValueChanged);
            // 
            // lblDataZobowiazania
            // 
            this.lblDataZobowiazania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataZobowiazania.AutoSize = true;
            this.lblDataZobowiazania.Location = new System.Drawing.Point(236, 354);
            this.lblDataZobowiazania.Name = "lblDataZobowiazania";
            this.lblDataZobowiazania.Size = new System.Drawing.Size(99, 13);
            this.lblDataZobowiazania.TabIndex = 15;
            this.lblDataZobowiazania.Text = "Data zobowiąz.:";
            // 
            // lblMiejsceZobowiazania
            // 
            this.lblMiejsceZobowiazania.AutoSize = true;
            this.lblMiejsceZobowiazania.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsceZobowiazania.Location = new System.Drawing.Point(347, 354);
            this.lblMiejsceZobowiazania.Name = "lblMiejsceZobowiazania";
            this.lblMiejsceZobowiazania.Size = new System.Drawing.Size(134, 13);
            this.lblMiejsceZobowiazania.TabIndex = 17;
            this.lblMiejsceZobowiazania.Text = "Miejsce zobowiązania:";
            // 
            // tbMiejsceZobowiazania
            // 
            this.tbMiejsceZobowiazania.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiejsceZobowiazania.Location = new System.Drawing.Point(350, 370);
            this.tbMiejsceZobowiazania.Name = "tbMiejsceZobowiazania";
            this.tbMiejsceZobowiazania.Size = new System.Drawing.Size(429, 21);
            this.tbMiejsceZobowiazania.TabIndex = 18;
            // 
            // lblPozostale
            // 
            this.lblPozostale.BackColor = System.Drawing.Color.LightGray;
            this.lblPozostale.Location = new System.Drawing.Point(12, 394);
            this.lblPozostale.Name = "lblPozostale";
            this.lblPozostale.Size = new System.Drawing.Size(112, 77);
            this.lblPozostale.TabIndex = 19;
            this.lblPozostale.Text = "Pozostałe";
            this.lblPozostale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWyksztalcenie
            // 
            this.lblWyksztalcenie.AutoSize = true;
            this.lblWyksztalcenie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWyksztalcenie.Location = new System.Drawing.Point(233, 394);
            this.lblWyksztalcenie.Name = "lblWyksztalcenie";
            this.lblWyksztalcenie.Size = new System.Drawing.Size(93, 13);
            this.lblWyksztalcenie.TabIndex = 22;
            this.lblWyksztalcenie.Text = "Wykształcenie:";
            // 
            // tbWyksztalcenie
            // 
            this.tbWyksztalcenie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWyksztalcenie.Location = new System.Drawing.Point(236, 410);
            this.tbWyksztalcenie.Name = "tbWyksztalcenie";
            this.tbWyksztalcenie.Size = new System.Drawing.Size(108, 21);
            this.tbWyksztalcenie.TabIndex = 23;
            // 
            // lblZawod
            // 
            this.lblZawod.AutoSize = true;
            this.lblZawod.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZawod.Location = new System.Drawing.Point(347, 394);
            this.lblZawod.Name = "lblZawod";
            this.lblZawod.Size = new System.Drawing.Size(50, 13);
            this.lblZawod.TabIndex = 24;
            this.lblZawod.Text = "Zawód:";
            // 
            // tbZawod
            // 
            this.tbZawod.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZawod.Location = new System.Drawing.Point(350, 410);
            this.tbZawod.Name = "tbZawod";
            this.tbZawod.Size = new System.Drawing.Size(100, 21);
            this.tbZawod.TabIndex = 25;
            // 
            // lblMiejscePracy
            // 
            this.lblMiejscePracy.AutoSize = true;
            this.lblMiejscePracy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejscePracy.Location = new System.Drawing.Point(453, 394);
            this.lblMiejscePracy.Name = "lblMiejscePracy";
            this.lblMiejscePracy.Size = new System.Drawing.Size(90, 13);
            this.lblMiejscePracy.TabIndex = 26;
            this.lblMiejscePracy.Text = "Miejsce pracy:";
            // 
            // tbMiejscePracy
            // 
            this.tbMiejscePracy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiejscePracy.Location = new System.Drawing.Point(456, 410);
            this.tbMiejscePracy.Name = "tbMiejscePracy";
            this.tbMiejscePracy.Size = new System.Drawing.Size(323, 21);
            this.tbMiejscePracy.TabIndex = 27;
            // 
            // lblSkype
            // 
            this.lblSkype.AutoSize = true;
            this.lblSkype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSkype.Location = new System.Drawing.Point(594, 434);
            this.lblSkype.Name = "lblSkype";
            this.lblSkype.Size = new System.Drawing.Size(48, 13);
            this.lblSkype.TabIndex = 34;
            this.lblSkype.Text = "Skype:";
            // 
            // tbSkype
            // 
            this.tbSkype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSkype.Location = new System.Drawing.Point(597, 450);
            this.tbSkype.Name = "tbSkype";
            this.tbSkype.Size = new System.Drawing.Size(97, 21);
            this.tbSkype.TabIndex = 35;
            // 
            // lblNazwiskoPanienskie
            // 
            this.lblNazwiskoPanienskie.AutoSize = true;
            this.lblNazwiskoPanienskie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwiskoPanienskie.Location = new System.Drawing.Point(312, 434);
            this.lblNazwiskoPanienskie.Name = "lblNazwiskoPanienskie";
            this.lblNazwiskoPanienskie.Size = new System.Drawing.Size(130, 13);
            this.lblNazwiskoPanienskie.TabIndex = 30;
            this.lblNazwiskoPanienskie.Text = "Nazwisko panieńskie:";
            // 
            // tbNazwiskoPanienskie
            // 
            this.tbNazwiskoPanienskie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwiskoPanienskie.Location = new System.Drawing.Point(315, 450);
            this.tbNazwiskoPanienskie.Name = "tbNazwiskoPanienskie";
            this.tbNazwiskoPanienskie.Size = new System.Drawing.Size(135, 21);
            this.tbNazwiskoPanienskie.TabIndex = 31;
            // 
            // lblImionaRodzicow
            // 
            this.lblImionaRodzicow.AutoSize = true;
            this.lblImionaRodzicow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblImionaRodzicow.Location = new System.Drawing.Point(127, 434);
            this.lblImionaRodzicow.Name = "lblImionaRodzicow";
            this.lblImionaRodzicow.Size = new System.Drawing.Size(106, 13);
            this.lblImionaRodzicow.TabIndex = 28;
            this.lblImionaRodzicow.Text = "Imiona rodziców:";
            // 
            // tbImionaRodzicow
            // 
            this.tbImionaRodzicow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbImionaRodzicow.Location = new System.Drawing.Point(130, 450);
            this.tbImionaRodzicow.Name = "tbImionaRodzicow";
            this.tbImionaRodzicow.Size = new System.Drawing.Size(179, 21);
            this.tbImionaRodzicow.TabIndex = 29;
            // 
            // tbGg
            // 
            this.tbGg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGg.Location = new System.Drawing.Point(700, 450);
            this.tbGg.Name = "tbGg";
            this.tbGg.Size = new System.Drawing.Size(77, 21);
            this.tbGg.TabIndex = 37;
            // 
            // lblGg
            // 
            this.lblGg.AutoSize = true;
            this.lblGg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGg.Location = new System.Drawing.Point(697, 434);
            this.lblGg.Name = "lblGg";
            this.lblGg.Size = new System.Drawing.Size(30, 13);
            this.lblGg.TabIndex = 36;
            this.lblGg.Text = "GG:";
            // 
            // lvOdznaczeniaInstruktora
            // 
            this.lvOdznaczeniaInstruktora.AllowColumnReorder = true;
            this.lvOdznaczeniaInstruktora.BackColor = System.Drawing.Color.Cornsilk;
            this.lvOdznaczeniaInstruktora.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOdznaczenieInstruktoraNazwa,
            this.chOdznaczenieInstruktoraRozkaz,
            this.chOdznaczenieInstruktoraData});
            this.lvOdznaczeniaInstruktora.DefaultDoubleClickButton = null;
            this.lvOdznaczeniaInstruktora.FullRowSelect = true;
            this.lvOdznaczeniaInstruktora.GridLines = true;
            this.lvOdznaczeniaInstruktora.HideSelection = false;
            this.lvOdznaczeniaInstruktora.Location = new System.Drawing.Point(12, 496);
            this.lvOdznaczeniaInstruktora.Margin = new System.Windows.Forms.Padding(0);
            this.lvOdznaczeniaInstruktora.MultiSelect = false;
            this.lvOdznaczeniaInstruktora.Name = "lvOdznaczeniaInstruktora";
            this.lvOdznaczeniaInstruktora.OwnerDraw = true;
            this.lvOdznaczeniaInstruktora.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvOdznaczeniaInstruktora.RowColorOdd = System.Drawing.Color.Beige;
            this.lvOdznaczeniaInstruktora.SearchTextBox = null;
            this.lvOdznaczeniaInstruktora.Size = new System.Drawing.Size(365, 76);
            this.lvOdznaczeniaInstruktora.Sortable = true;
            this.lvOdznaczeniaInstruktora.TabIndex = 40;
            this.lvOdznaczeniaInstruktora.UseCompatibleStateImageBehavior = false;
            this.lvOdznaczeniaInstruktora.View = System.Windows.Forms.View.Details;
            this.lvOdznaczeniaInstruktora.DoubleClick += new System.EventHandler(this.lvOdznaczeniaInstruktora_DoubleClick);
            this.lvOdznaczeniaInstruktora.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvOdznaczeniaInstruktora_ItemSelectionChanged);
            // 
            // chOdznaczenieInstruktoraNazwa
            // 
            this.chOdznaczenieInstruktoraNazwa.Text = "Odznaczenie";
            this.chOdznaczenieInstruktoraNazwa.Width = 130;
            // 
            // chOdznaczenieInstruktoraRozkaz
            // 
            this.chOdznaczenieInstruktoraRozkaz.Text = "Rozkaz/decyzja";
            this.chOdznaczenieInstruktoraRozkaz.Width = 120;
            // 
            // chOdznaczenieInstruktoraData
            // 
            this.chOdznaczenieInstruktoraData.Text = "Data";
            this.chOdznaczenieInstruktoraData.Width = 90;
            // 
            // lblOdznaczenia
            // 
            this.lblOdznaczenia.AutoSize = true;
            this.lblOdznaczenia.Location = new System.Drawing.Point(9, 480);
            this.lblOdznaczenia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblOdznaczenia.Name = "lblOdznaczenia";
            this.lblOdznaczenia.Size = new System.Drawing.Size(84, 13);
            this.lblOdznaczenia.TabIndex = 49;
            this.lblOdznaczenia.Text = "Odznaczenia:";
            // 
            // btnOdznaczenieInstruktoraUsun
            // 
            this.btnOdznaczenieInstruktoraUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnOdznaczenieInstruktoraUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnOdznaczenieInstruktoraUsun.Location = new System.Drawing.Point(269, 575);
            this.btnOdznaczenieInstruktoraUsun.Name = "btnOdznaczenieInstruktoraUsun";
            this.btnOdznaczenieInstruktoraUsun.Size = new System.Drawing.Size(97, 24);
            this.btnOdznaczenieInstruktoraUsun.TabIndex = 43;
            this.btnOdznaczenieInstruktoraUsun.Text = "Usuń";
            this.btnOdznaczenieInstruktoraUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOdznaczenieInstruktoraUsun.UseVisualStyleBackColor = false;
            this.btnOdznaczenieInstruktoraUsun.Click += new System.EventHandler(this.btnOdznaczenieInstruktoraUsun_Click);
            // 
            // btnOdznaczenieInstruktoraModyfikuj
            // 
            this.btnOdznaczenieInstruktoraModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnOdznaczenieInstruktoraModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnOdznaczenieInstruktoraModyfikuj.Location = new System.Drawing.Point(166, 575);
            this.btnOdznaczenieInstruktoraModyfikuj.Name = "btnOdznaczenieInstruktoraModyfikuj";
            this.btnOdznaczenieInstruktoraModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnOdznaczenieInstruktoraModyfikuj.TabIndex = 42;
            this.btnOdznaczenieInstruktoraModyfikuj.Text = "Modyfikuj";
            this.btnOdznaczenieInstruktoraModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOdznaczenieInstruktoraModyfikuj.UseVisualStyleBackColor = false;
            this.btnOdznaczenieInstruktoraModyfikuj.Click += new System.EventHandler(this.btnOdznaczenieInstruktoraModyfikuj_Click);
            // 
            // btnOdznaczenieInstruktoraNowe
            // 
            this.btnOdznaczenieInstruktoraNowe.BackColor = System.Drawing.SystemColors.Control;
            this.btnOdznaczenieInstruktoraNowe.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnOdznaczenieInstruktoraNowe.Location = new System.Drawing.Point(12, 575);
            this.btnOdznaczenieInstruktoraNowe.Name = "btnOdznaczenieInstruktoraNowe";
            this.btnOdznaczenieInstruktoraNowe.Size = new System.Drawing.Size(148, 24);
            this.btnOdznaczenieInstruktoraNowe.TabIndex = 41;
            this.btnOdznaczenieInstruktoraNowe.Text = "Nowe odznaczenie";
            this.btnOdznaczenieInstruktoraNowe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOdznaczenieInstruktoraNowe.UseVisualStyleBackColor = false;
            this.btnOdznaczenieInstruktoraNowe.Click += new System.EventHandler(this.btnOdznaczenieInstruktoraNowe_Click);
            // 
            // btnFunkcjaInstruktoraUsun
            // 
            this.btnFunkcjaInstruktoraUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFunkcjaInstruktoraUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnFunkcjaInstruktoraUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnFunkcjaInstruktoraUsun.Location = new System.Drawing.Point(642, 698);
            this.btnFunkcjaInstruktoraUsun.Name = "btnFunkcjaInstruktoraUsun";
            this.btnFunkcjaInstruktoraUsun.Size = new System.Drawing.Size(97, 24);
            this.btnFunkcjaInstruktoraUsun.TabIndex = 58;
            this.btnFunkcjaInstruktoraUsun.Text = "Usuń";
            this.btnFunkcjaInstruktoraUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFunkcjaInstruktoraUsun.UseVisualStyleBackColor = false;
            this.btnFunkcjaInstruktoraUsun.Click += new System.EventHandler(this.btnFunkcjaInstruktoraUsun_Click);
            // 
            // btnFunkcjaInstruktoraModyfikuj
            // 
            this.btnFunkcjaInstruktoraModyfikuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFunkcjaInstruktoraModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnFunkcjaInstruktoraModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnFunkcjaInstruktoraModyfikuj.Location = new System.Drawing.Point(539, 698);
            this.btnFunkcjaInstruktoraModyfikuj.Name = "btnFunkcjaInstruktoraModyfikuj";
            this.btnFunkcjaInstruktoraModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnFunkcjaInstruktoraModyfikuj.TabIndex = 57;
            this.btnFunkcjaInstruktoraModyfikuj.Text = "Modyfikuj";
            this.btnFunkcjaInstruktoraModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFunkcjaInstruktoraModyfikuj.UseVisualStyleBackColor = false;
            this.btnFunkcjaInstruktoraModyfikuj.Click += new System.EventHandler(this.btnFunkcjaInstruktoraModyfikuj_Click);
            // 
            // btnFunkcjaInstruktoraNowa
            // 
            this.btnFunkcjaInstruktoraNowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFunkcjaInstruktoraNowa.BackColor = System.Drawing.SystemColors.Control;
            this.btnFunkcjaInstruktoraNowa.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnFunkcjaInstruktoraNowa.Location = new System.Drawing.Point(385, 698);
            this.btnFunkcjaInstruktoraNowa.Name = "btnFunkcjaInstruktoraNowa";
            this.btnFunkcjaInstruktoraNowa.Size = new System.Drawing.Size(148, 24);
            this.btnFunkcjaInstruktoraNowa.TabIndex = 56;
            this.btnFunkcjaInstruktoraNowa.Text = "Nowa funkcja";
            this.btnFunkcjaInstruktoraNowa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFunkcjaInstruktoraNowa.UseVisualStyleBackColor = false;
            this.btnFunkcjaInstruktoraNowa.Click += new System.EventHandler(this.btnFunkcjaInstruktoraNowa_Click);
            // 
            // lvFunkcjeInstruktora
            // 
            this.lvFunkcjeInstruktora.AllowColumnReorder = true;
            this.lvFunkcjeInstruktora.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFunkcjeInstruktora.BackColor = System.Drawing.Color.Cornsilk;
            this.lvFunkcjeInstruktora.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFunkcjaInstruktoraNazwa,
            this.chFunkcjaInstruktoraMianowanieRozkaz,
            this.chFunkcjaInstruktoraMianowanieData,
            this.chFunkcjaInstruktoraZwolnienieRozkaz,
            this.chFunkcjaInstruktoraZwolnienieData});
            this.lvFunkcjeInstruktora.DefaultDoubleClickButton = null;
            this.lvFunkcjeInstruktora.FullRowSelect = true;
            this.lvFunkcjeInstruktora.GridLines = true;
            this.lvFunkcjeInstruktora.HideSelection = false;
            this.lvFunkcjeInstruktora.Location = new System.Drawing.Point(386, 619);
            this.lvFunkcjeInstruktora.Margin = new System.Windows.Forms.Padding(0);
            this.lvFunkcjeInstruktora.MultiSelect = false;
            this.lvFunkcjeInstruktora.Name = "lvFunkcjeInstruktora";
            this.lvFunkcjeInstruktora.OwnerDraw = true;
            this.lvFunkcjeInstruktora.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvFunkcjeInstruktora.RowColorOdd = System.Drawing.Color.Beige;
            this.lvFunkcjeInstruktora.SearchTextBox = null;
            this.lvFunkcjeInstruktora.Size = new System.Drawing.Size(491, 76);
            this.lvFunkcjeInstruktora.Sortable = true;
            this.lvFunkcjeInstruktora.TabIndex = 55;
            this.lvFunkcjeInstruktora.UseCompatibleStateImageBehavior = false;
            this.lvFunkcjeInstruktora.View = System.Windows.Forms.View.Details;
            this.lvFunkcjeInstruktora.DoubleClick += new System.EventHandler(this.lvFunkcjeInstruktora_DoubleClick);
            this.lvFunkcjeInstruktora.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvFunkcjeInstruktora_ItemSelectionChanged);
            // 
            // chFunkcjaInstruktoraNazwa
            // 
            this.chFunkcjaInstruktoraNazwa.Text = "Funkcja";
            this.chFunkcjaInstruktoraNazwa.Width = 130;
            // 
            // chFunkcjaInstruktoraMianowanieRozkaz
            // 
            this.chFunkcjaInstruktoraMianowanieRozkaz.Text = "Mian. rozkaz";
            this.chFunkcjaInstruktoraMianowanieRozkaz.Width = 87;
            // 
            // chFunkcjaInstruktoraMianowanieData
            // 
            this.chFunkcjaInstruktoraMianowanieData.Text = "Mian. data";
            this.chFunkcjaInstruktoraMianowanieData.Width = 80;
            // 
            // chFunkcjaInstruktoraZwolnienieRozkaz
            // 
            this.chFunkcjaInstruktoraZwolnienieRozkaz.Text = "Zwol. rozkaz";
            this.chFunkcjaInstruktoraZwolnienieRozkaz.Width = 88;
            // 
            // chFunkcjaInstruktoraZwolnienieData
            // 
            this.chFunkcjaInstruktoraZwolnienieData.Text = "Zwol. data";
            this.chFunkcjaInstruktoraZwolnienieData.Width = 80;
            // 
            // lblFunkcje
            // 
            this.lblFunkcje.AutoSize = true;
            this.lblFunkcje.Location = new System.Drawing.Point(382, 603);
            this.lblFunkcje.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblFunkcje.Name = "lblFunkcje";
            this.lblFunkcje.Size = new System.Drawing.Size(106, 13);
            this.lblFunkcje.TabIndex = 54;
            this.lblFunkcje.Text = "Pełnione funkcje:";
            // 
            // btnUprawnienieInstruktoraUsun
            // 
            this.btnUprawnienieInstruktoraUsun.BackColor = System.Drawing.SystemColors.Control;
            this.btnUprawnienieInstruktoraUsun.Image = global::DRANEREL.Properties.Resources.delete_16;
            this.btnUprawnienieInstruktoraUsun.Location = new System.Drawing.Point(642, 575);
            this.btnUprawnienieInstruktoraUsun.Name = "btnUprawnienieInstruktoraUsun";
            this.btnUprawnienieInstruktoraUsun.Size = new System.Drawing.Size(97, 24);
            this.btnUprawnienieInstruktoraUsun.TabIndex = 48;
            this.btnUprawnienieInstruktoraUsun.Text = "Usuń";
            this.btnUprawnienieInstruktoraUsun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUprawnienieInstruktoraUsun.UseVisualStyleBackColor = false;
            this.btnUprawnienieInstruktoraUsun.Click += new System.EventHandler(this.btnUprawnienieInstruktoraUsun_Click);
            // 
            // btnUprawnienieInstruktoraModyfikuj
            // 
            this.btnUprawnienieInstruktoraModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.btnUprawnienieInstruktoraModyfikuj.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnUprawnienieInstruktoraModyfikuj.Location = new System.Drawing.Point(539, 575);
            this.btnUprawnienieInstruktoraModyfikuj.Name = "btnUprawnienieInstruktoraModyfikuj";
            this.btnUprawnienieInstruktoraModyfikuj.Size = new System.Drawing.Size(97, 24);
            this.btnUprawnienieInstruktoraModyfikuj.TabIndex = 47;
            this.btnUprawnienieInstruktoraModyfikuj.Text = "Modyfikuj";
            this.btnUprawnienieInstruktoraModyfikuj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUprawnienieInstruktoraModyfikuj.UseVisualStyleBackColor = false;
            this.btnUprawnienieInstruktoraModyfikuj.Click += new System.EventHandler(this.btnUprawnienieInstruktoraModyfikuj_Click);
            // 
            // btnUprawnienieInstruktoraNowe
            // 
            this.btnUprawnienieInstruktoraNowe.BackColor = System.Drawing.SystemColors.Control;
            this.btnUprawnienieInstruktoraNowe.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnUprawnienieInstruktoraNowe.Location = new System.Drawing.Point(385, 575);
            this.btnUprawnienieInstruktoraNowe.Name = "btnUprawnienieInstruktoraNowe";
            this.btnUprawnienieInstruktoraNowe.Size = new System.Drawing.Size(148, 24);
            this.btnUprawnienieInstruktoraNowe.TabIndex = 46;
            this.btnUprawnienieInstruktoraNowe.Text = "Nowe uprawnienie";
            this.btnUprawnienieInstruktoraNowe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUprawnienieInstruktoraNowe.UseVisualStyleBackColor = false;
            this.btnUprawnienieInstruktoraNowe.Click += new System.EventHandler(this.btnUprawnienieInstruktoraNowe_Click);
            // 
            // lvUprawnieniaInstruktora
            // 
            this.lvUprawnieniaInstruktora.AllowColumnReorder = true;
            this.lvUprawnieniaInstruktora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUprawnieniaInstruktora.BackColor = System.Drawing.Color.Cornsilk;
            this.lvUprawnieniaInstruktora.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUprawnienieInstruktoraNazwa,
            this.chUprawnienieInstruktoraNrZaswiadczenia,
            this.chUprawnienieInstruktoraData,
            this.chUprawnienieInstruktoraWydanePrzez});
            this.lvUprawnieniaInstruktora.DefaultDoubleClickButton = null;
            this.lvUprawnieniaInstruktora.FullRowSelect = true;
            this.lvUprawnieniaInstruktora.GridLines = true;
            this.lvUprawnieniaInstruktora.HideSelection = false;
            this.lvUprawnieniaInstruktora.Location = new System.Drawing.Point(386, 496);
            this.lvUprawnieniaInstruktora.Margin = new System.Windows.Forms.Padding(0);
            this.lvUprawnieniaInstruktora.MultiSelect = false;
            this.lvUprawnieniaInstruktora.Name = "lvUprawnieniaInstruktora";
            this.lvUprawnieniaInstruktora.OwnerDraw = true;
            this.lvUprawnieniaInstruktora.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvUprawnieniaInstruktora.RowColorOdd = System.Drawing.Color.Beige;
            this.lvUprawnieniaInstruktora.SearchTextBox = null;
            this.lvUprawnieniaInstruktora.Size = new System.Drawing.Size(491, 76);
            this.lvUprawnieniaInstruktora.Sortable = true;
            this.lvUprawnieniaInstruktora.TabIndex = 45;
            this.lvUprawnieniaInstruktora.UseCompatibleStateImageBehavior = false;
            this.lvUprawnieniaInstruktora.View = System.Windows.Forms.View.Details;
            this.lvUprawnieniaInstruktora.DoubleClick += new System.EventHandler(this.lvUprawnieniaInstruktora_DoubleClick);
            this.lvUprawnieniaInstruktora.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvUprawnieniaInstruktora_ItemSelectionChanged);
            // 
            // chUprawnienieInstruktoraNazwa
            // 
            this.chUprawnienieInstruktoraNazwa.Text = "Uprawnienie";
            this.chUprawnienieInstruktoraNazwa.Width = 130;
            // 
            // chUprawnienieInstruktoraNrZaswiadczenia
            // 
            this.chUprawnienieInstruktoraNrZaswiadczenia.Text = "Nr zaświadczenia";
            this.chUprawnienieInstruktoraNrZaswiadczenia.Width = 137;
            // 
            // chUprawnienieInstruktoraData
            // 
            this.chUprawnienieInstruktoraData.Text = "Data";
            this.chUprawnienieInstruktoraData.Width = 78;
            // 
            // chUprawnienieInstruktoraWydanePrzez
            // 
            this.chUprawnienieInstruktoraWydanePrzez.Text = "Wydane przez";
            this.chUprawnienieInstruktoraWydanePrzez.Width = 120;
            // 
            // lblUprawnienia
            // 
            this.lblUprawnienia.AutoSize = true;
            this.lblUprawnienia.Location = new System.Drawing.Point(383, 480);
            this.lblUprawnienia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblUprawnienia.Name = "lblUprawnienia";
            this.lblUprawnienia.Size = new System.Drawing.Size(82, 13);
            this.lblUprawnienia.TabIndex = 44;
            this.lblUprawnienia.Text = "Uprawnienia:";
            // 
            // lblZdjecie
            // 
            this.lblZdjecie.AutoSize = true;
            this.lblZdjecie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZdjecie.Location = new System.Drawing.Point(782, 314);
            this.lblZdjecie.Name = "lblZdjecie";
            this.lblZdjecie.Size = new System.Drawing.Size(54, 13);
            this.lblZdjecie.TabIndex = 11;
            this.lblZdjecie.Text = "Zdjęcie:";
            // 
            // pbZdjecie
            // 
            this.pbZdjecie.Image = ((System.Drawing.Image)(resources.GetObject("pbZdjecie.Image")));
            this.pbZdjecie.Location = new System.Drawing.Point(785, 329);
            this.pbZdjecie.Name = "pbZdjecie";
            this.pbZdjecie.Size = new System.Drawing.Size(91, 118);
            this.pbZdjecie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbZdjecie.TabIndex = 54;
            this.pbZdjecie.TabStop = false;
            this.pbZdjecie.DoubleClick += new System.EventHandler(this.pbZdjecie_DoubleClick);
            // 
            // tsZdjecie
            // 
            this.tsZdjecie.AutoSize = false;
            this.tsZdjecie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsZdjecie.BackgroundImage")));
            this.tsZdjecie.Dock = System.Windows.Forms.DockStyle.None;
            this.tsZdjecie.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tsZdjecie.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsZdjecie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssZdjecie3,
            this.tsbZdjecieWyczysc,
            this.tssZdjecie2,
            this.tsbZdjecieZapiszDoPliku,
            this.tssZdjecie1,
            this.tsbZdjecieWczytajZPliku,
            this.tssZdjecie4});
            this.tsZdjecie.Location = new System.Drawing.Point(781, 448);
            this.tsZdjecie.Name = "tsZdjecie";
            this.tsZdjecie.Size = new System.Drawing.Size(95, 26);
            this.tsZdjecie.TabIndex = 38;
            // 
            // tssZdjecie3
            // 
            this.tssZdjecie3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZdjecie3.Name = "tssZdjecie3";
            this.tssZdjecie3.Size = new System.Drawing.Size(6, 26);
            // 
            // tsbZdjecieWyczysc
            // 
            this.tsbZdjecieWyczysc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZdjecieWyczysc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZdjecieWyczysc.Image = global::DRANEREL.Properties.Resources.cancel_16;
            this.tsbZdjecieWyczysc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZdjecieWyczysc.Name = "tsbZdjecieWyczysc";
            this.tsbZdjecieWyczysc.Size = new System.Drawing.Size(23, 23);
            this.tsbZdjecieWyczysc.Text = "toolStripButton3";
            this.tsbZdjecieWyczysc.Click += new System.EventHandler(this.tsbZdjecieWyczysc_Click);
            // 
            // tssZdjecie2
            // 
            this.tssZdjecie2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZdjecie2.Name = "tssZdjecie2";
            this.tssZdjecie2.Size = new System.Drawing.Size(6, 26);
            // 
            // tsbZdjecieZapiszDoPliku
            // 
            this.tsbZdjecieZapiszDoPliku.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZdjecieZapiszDoPliku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZdjecieZapiszDoPliku.Image = global::DRANEREL.Properties.Resources.save_16;
            this.tsbZdjecieZapiszDoPliku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZdjecieZapiszDoPliku.Name = "tsbZdjecieZapiszDoPliku";
            this.tsbZdjecieZapiszDoPliku.Size = new System.Drawing.Size(23, 23);
            this.tsbZdjecieZapiszDoPliku.Text = "toolStripButton2";
            this.tsbZdjecieZapiszDoPliku.Click += new System.EventHandler(this.tsbZdjecieZapiszDoPliku_Click);
            // 
            // tssZdjecie1
            // 
            this.tssZdjecie1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZdjecie1.Name = "tssZdjecie1";
            this.tssZdjecie1.Size = new System.Drawing.Size(6, 26);
            // 
            // tsbZdjecieWczytajZPliku
            // 
            this.tsbZdjecieWczytajZPliku.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbZdjecieWczytajZPliku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZdjecieWczytajZPliku.Image = global::DRANEREL.Properties.Resources.folder_16;
            this.tsbZdjecieWczytajZPliku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZdjecieWczytajZPliku.Name = "tsbZdjecieWczytajZPliku";
            this.tsbZdjecieWczytajZPliku.Size = new System.Drawing.Size(23, 23);
            this.tsbZdjecieWczytajZPliku.Text = "toolStripButton1";
            this.tsbZdjecieWczytajZPliku.Click += new System.EventHandler(this.tsbZdjecieWczytajZPliku_Click);
            // 
            // tssZdjecie4
            // 
            this.tssZdjecie4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tssZdjecie4.Name = "tssZdjecie4";
            this.tssZdjecie4.Size = new System.Drawing.Size(6, 26);
            // 
            // ofdZdjecie
            // 
            this.ofdZdjecie.Filter = "Pliki PNG|*.png|Pliki JPG|*.jpg|Wszystkie pliki|*.*";
            // 
            // sfdZdjecie
            // 
            this.sfdZdjecie.Filter = "Pliki PNG|*.png|Wszystkie pliki|*.*";
            // 
            // lblDowodOsobisty
            // 
            this.lblDowodOsobisty.AutoSize = true;
            this.lblDowodOsobisty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDowodOsobisty.Location = new System.Drawing.Point(127, 394);
            this.lblDowodOsobisty.Name = "lblDowodOsobisty";
            this.lblDowodOsobisty.Size = new System.Drawing.Size(102, 13);
            this.lblDowodOsobisty.TabIndex = 20;
            this.lblDowodOsobisty.Text = "Dowód osobisty:";
            // 
            // tbDowodOsobisty
            // 
            this.tbDowodOsobisty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDowodOsobisty.Location = new System.Drawing.Point(130, 410);
            this.tbDowodOsobisty.Name = "tbDowodOsobisty";
            this.tbDowodOsobisty.Size = new System.Drawing.Size(100, 21);
            this.tbDowodOsobisty.TabIndex = 21;
            // 
            // lblMiejsceUrodzenia
            // 
            this.lblMiejsceUrodzenia.AutoSize = true;
            this.lblMiejsceUrodzenia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsceUrodzenia.Location = new System.Drawing.Point(453, 434);
            this.lblMiejsceUrodzenia.Name = "lblMiejsceUrodzenia";
            this.lblMiejsceUrodzenia.Size = new System.Drawing.Size(114, 13);
            this.lblMiejsceUrodzenia.TabIndex = 32;
            this.lblMiejsceUrodzenia.Text = "Miejsce urodzenia:";
            // 
            // tbMiejsceUrodzenia
            // 
            this.tbMiejsceUrodzenia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMiejsceUrodzenia.Location = new System.Drawing.Point(456, 450);
            this.tbMiejsceUrodzenia.Name = "tbMiejsceUrodzenia";
            this.tbMiejsceUrodzenia.Size = new System.Drawing.Size(135, 21);
            this.tbMiejsceUrodzenia.TabIndex = 33;
            // 
            // dtpSkladkiDo
            // 
            this.dtpSkladkiDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpSkladkiDo.CustomFormat = "dd-MM-yyyy";
            this.dtpSkladkiDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSkladkiDo.Location = new System.Drawing.Point(133, 733);
            this.dtpSkladkiDo.Name = "dtpSkladkiDo";
            this.dtpSkladkiDo.Size = new System.Drawing.Size(100, 20);
            this.dtpSkladkiDo.TabIndex = 60;
            // 
            // frmInstruktor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(886, 759);
            this.Controls.Add(this.dtpSkladkiDo);
            this.Controls.Add(this.lblMiejsceUrodzenia);
            this.Controls.Add(this.tbMiejsceUrodzenia);
            this.Controls.Add(this.lblDowodOsobisty);
            this.Controls.Add(this.tbDowodOsobisty);
            this.Controls.Add(this.tsZdjecie);
            this.Controls.Add(this.lblZdjecie);
            this.Controls.Add(this.pbZdjecie);
            this.Controls.Add(this.btnUprawnienieInstruktoraUsun);
            this.Controls.Add(this.btnUprawnienieInstruktoraModyfikuj);
            this.Controls.Add(this.btnUprawnienieInstruktoraNowe);
            this.Controls.Add(this.lvUprawnieniaInstruktora);
            this.Controls.Add(this.lblUprawnienia);
            this.Controls.Add(this.btnFunkcjaInstruktoraUsun);
            this.Controls.Add(this.btnFunkcjaInstruktoraModyfikuj);
            this.Controls.Add(this.btnFunkcjaInstruktoraNowa);
            this.Controls.Add(this.lvFunkcjeInstruktora);
            this.Controls.Add(this.lblFunkcje);
            this.Controls.Add(this.btnOdznaczenieInstruktoraUsun);
            this.Controls.Add(this.btnOdznaczenieInstruktoraModyfikuj);
            this.Controls.Add(this.btnOdznaczenieInstruktoraNowe);
            this.Controls.Add(this.lblOdznaczenia);
            this.Controls.Add(this.lvOdznaczeniaInstruktora);
            this.Controls.Add(this.lblGg);
            this.Controls.Add(this.tbGg);
            this.Controls.Add(this.lblSkype);
            this.Controls.Add(this.tbSkype);
            this.Controls.Add(this.lblNazwiskoPanienskie);
            this.Controls.Add(this.tbNazwiskoPanienskie);
            this.Controls.Add(this.lblImionaRodzicow);
            this.Controls.Add(this.tbImionaRodzicow);
            this.Controls.Add(this.lblMiejscePracy);
            this.Controls.Add(this.tbMiejscePracy);
            this.Controls.Add(this.lblZawod);
            this.Controls.Add(this.tbZawod);
            this.Controls.Add(this.lblWyksztalcenie);
            this.Controls.Add(this.tbWyksztalcenie);
            this.Controls.Add(this.lblPozostale);
            this.Controls.Add(this.dtpDataZobowiazania);
            this.Controls.Add(this.lblDataZobowiazania);
            this.Controls.Add(this.lblMiejsceZobowiazania);
            this.Controls.Add(this.tbMiejsceZobowiazania);
            this.Controls.Add(this.lblZobowiazanie);
            this.Controls.Add(this.dtpDataWstapienia);
            this.Controls.Add(this.lblDataWstapienia);
            this.Controls.Add(this.dtpLegitymacjaData);
            this.Controls.Add(this.lblLegitymacjaData);
            this.Controls.Add(this.lblLegitymacjaWydanaPrzez);
            this.Controls.Add(this.tbLegitymacjaWydanaPrzez);
            this.Controls.Add(this.lblNrLegitymacji);
            this.Controls.Add(this.tbLegitymacja);
            this.Controls.Add(this.lblStopien);
            this.Controls.Add(this.tbStopien);
            this.Controls.Add(this.lblLegitymacja);
            this.Controls.Add(this.btnStopienInstruktoraUsun);
            this.Controls.Add(this.btnStopienInstruktoraModyfikuj);
            this.Controls.Add(this.btnStopienInstruktoraNowy);
            this.Controls.Add(this.lvStopnieInstruktora);
            this.Controls.Add(this.lblStopnie);
            this.Controls.Add(this.btnWybierzZListyKlientow);
            this.Controls.Add(this.ucKlient);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInstruktor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instruktor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstruktor_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZdjecie)).EndInit();
            this.tsZdjecie.ResumeLayout(false);
            this.tsZdjecie.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Wyswietlanie danych

        /// <summary>
        /// Wyświetlanie danych instruktora
        /// </summary>
        private void WyswietlInstruktora()
        {
            // An InstId of 0 marks an instructor not yet in the database. Only the client control
            // and default dates are filled, nothing is reloaded, and the four child lists stay
            // empty. instruktor.Klient must not be null even in this case.
            if (instruktor.InstId == 0)
            {
                Text = "Nowy instruktor";

                ucKlient.WyswietlKlienta(instruktor.Klient.GetCopy());

                // The chained assignment gives all four pickers the same current moment as their
                // starting value.
                dtpSkladkiDo.Value = dtpDataWstapienia.Value = dtpDataZobowiazania.Value = dtpLegitymacjaData.Value = DateTime.Now;
            }
            else
            {
                // Existing records are reread from the database, both the instructor and its
                // client, so the form shows stored values rather than whatever the caller passed
                // in.
                instruktor.UpdateFromDB();
                instruktor.Klient.UpdateFromDB();

                this.Text = instruktor.ToString() + " - modyfikacja";

                ucKlient.WyswietlKlienta(instruktor.Klient.GetCopy());
                tbNazwiskoPanienskie.Text = instruktor.NazwiskoPanienskie;
                tbGg.Text = instruktor.Gg;
                tbSkype.Text = instruktor.Skype;
                tbImionaRodzicow.Text = instruktor.ImionaRodzicow;
                tbWyksztalcenie.Text = instruktor.Wyksztalcenie;
                tbZawod.Text = instruktor.Zawod;
                tbMiejscePracy.Text = instruktor.MiejscePracy;
                tbMiejsceUrodzenia.Text = instruktor.MiejsceUrodzenia;
                tbDowodOsobisty.Text = instruktor.DowodOsobisty;
                tbStopien.Text = instruktor.Stopien;
                tbLegitymacja.Text = instruktor.Legitymacja;
                tbLegitymacjaWydanaPrzez.Text = instruktor.LegitymacjaWydanaPrzez;

                // Utils.MinDate is the stored value for "no date". It is shown as an unchecked
                // picker holding today's date, and ZapiszInstruktora turns an unchecked picker
                // back into Utils.MinDate, so the empty state survives a round trip.
                if (instruktor.DataLegitymacji != Utils.MinDate)
                {
                    dtpLegitymacjaData.Value = instruktor.DataLegitymacji;
                    dtpLegitymacjaData.Checked = true;
                }
                else
                {
                    // dtpCheckable_ValueChanged picks the display format from Checked. Clearing
                    // Checked before assigning Value means any ValueChanged raised by the
                    // assignment already sees the unchecked state and shows "---".
                    dtpLegitymacjaData.Checked = false;
                    dtpLegitymacjaData.Value = DateTime.Now;
                }

                if (instruktor.DataWstapienia != Utils.MinDate)
                {
                    dtpDataWstapienia.Value = instruktor.DataWstapienia;
                    dtpDataWstapienia.Checked = true;
                }
                else 
                {
                    dtpDataWstapienia.Checked = false;
                    dtpDataWstapienia.Value = DateTime.Now;
                }

                if (instruktor.DataZobowiazania != Utils.MinDate)
                {
                    dtpDataZobowiazania.Value = instruktor.DataZobowiazania;
                    dtpDataZobowiazania.Checked = true;
                }
                else
                {
                    dtpDataZobowiazania.Checked = false;
                    dtpDataZobowiazania.Value = DateTime.Now;
                }

                tbMiejsceZobowiazania.Text = instruktor.MiejsceZobowiazania;

                // The photo is stored as a byte array. Image.FromStream needs its stream for the
                // whole life of the image, so a separate Bitmap is made from it. That lets the
                // decoded image be disposed here and the stream closed.
                if (instruktor.Zdjecie != null)
                {
                    MemoryStream ms = new MemoryStream(instruktor.Zdjecie);
                    ms.Seek(0, SeekOrigin.Begin);
                    using (Image img = Image.FromStream(ms))
                    {
                        pbZdjecie.Image = new Bitmap(img);
                    }
                    ms.Close();
                }
                else
                {
                    // With no stored photo, a built-in placeholder is shown. Because save always
                    // encodes the picture box, saving then stores this placeholder as PNG bytes.
                    pbZdjecie.Image = Resources.instruktor_pusty;
                }

                // Unlike the other three dates, this picker has no checkbox and no Utils.MinDate
                // handling; the stored value is used as it is.
                dtpSkladkiDo.Value = instruktor.SkladkiDo;
                // The child lists are filled only for existing instructors; a new one has no rows
                // to fetch.
                this.WyswietlListeStopniInstruktora();
                this.WyswietlListeFunkcjiInstruktora();
                this.WyswietlListeOdznaczenInstruktora();
                this.WyswietlListeUprawnienInstruktora();
            }

            // The lists were just refilled with nothing selected, so this leaves every Modyfikuj
            // and Usun button disabled.
            RefreshControlsState();
        }

        /// <summary>
        /// Wyswietlanie listy stopni instruktora
        /// </summary>
        private void WyswietlListeStopniInstruktora()
        {
            // Clearing first matters because WyswietlInstruktora runs again from Notify; without
            // it every row would appear twice. The other three list methods follow the same
            // pattern.
            lvStopnieInstruktora.Items.Clear();

            // The rows come from the adapter for this instructor. The modify and delete handlers
            // later read each row's object back from the selected item's Tag and cast it to
            // InstruktorStopien.
            foreach (InstruktorStopien instruktorStopien in DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListeStopniInstruktora(instruktor.GetCopy()))
            {
                lvStopnieInstruktora.AddItem(instruktorStopien, BusinessDisplayContext.Default);
            }
        }

        /// <summary>
        /// Wyswietlanie listy funkcji instruktora
        /// </summary>
        private void WyswietlListeFunkcjiInstruktora()
        {
            lvFunkcjeInstruktora.Items.Clear();

            foreach (InstruktorFunkcja instruktorFunkcja in DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListeFunkcjiInstruktora(instruktor.GetCopy()))
            {
                lvFunkcjeInstruktora.AddItem(instruktorFunkcja, BusinessDisplayContext.Default);
            }
        }

        /// <summary>
        /// Wyswietlanie listy odznaczeń instruktora
        /// </summary>
        private void WyswietlListeOdznaczenInstruktora()
        {
            lvOdznaczeniaInstruktora.Items.Clear();

            foreach (InstruktorOdznaczenie instruktorOdznaczenie in DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListeOdznaczenInstruktora(instruktor.GetCopy()))
            {
                lvOdznaczeniaInstruktora.AddItem(instruktorOdznaczenie, BusinessDisplayContext.Default);
            }
        }

        /// <summary>
        /// Wyswietlanie listy uprawnień instruktora
        /// </summary>
        private void WyswietlListeUprawnienInstruktora()
        {
            lvUprawnieniaInstruktora.Items.Clear();

            foreach (InstruktorUprawnienie instruktorUprawnienie in DRANEREL.Infrastructure.Controller.Instance.Adapter.PobierzListeUprawnienInstruktora(instruktor.GetCopy()))
            {
                lvUprawnieniaInstruktora.AddItem(instruktorUprawnienie, BusinessDisplayContext.Default);
            }
        }

        #endregion

        #region Zapis danych

        /// <summary>
        /// Zapisywanie danych instruktora
        /// </summary>
        private bool ZapiszInstruktora()
        {
            // Any exception from any step lands in the catch below. It rolls back the whole
            // transaction and returns false, and tsbZapisz_Click then leaves the form open.
            try
            {
                DRANEREL.Infrastructure.Controller.Instance.Adapter.BeginTransaction();

                // The client data is taken from the user control's current state and saved inside
                // the same transaction as the instructor.
                instruktor.Klient.Assign(ucKlient.ZapiszKlienta());
                instruktor.Klient.SaveToDB();

                instruktor.NazwiskoPanienskie = tbNazwiskoPanienskie.Text;
                instruktor.Gg = tbGg.Text;
                instruktor.Skype = tbSkype.Text;
                instruktor.ImionaRodzicow = tbImionaRodzicow.Text;
                instruktor.Wyksztalcenie = tbWyksztalcenie.Text;
                instruktor.Zawod = tbZawod.Text;
                instruktor.MiejscePracy = tbMiejscePracy.Text;
                instruktor.MiejsceUrodzenia = tbMiejsceUrodzenia.Text;
                instruktor.DowodOsobisty = tbDowodOsobisty.Text;
                instruktor.Stopien = tbStopien.Text;
                instruktor.Legitymacja = tbLegitymacja.Text;
                instruktor.LegitymacjaWydanaPrzez = tbLegitymacjaWydanaPrzez.Text;

                // This mirrors the display logic: a checked picker stores its date, an unchecked
                // one stores Utils.MinDate. The same rule applies to the two blocks below.
                if (dtpLegitymacjaData.Checked)
                {
                    instruktor.DataLegitymacji = dtpLegitymacjaData.Value;
                }
                else
                {
                    instruktor.DataLegitymacji = Utils.MinDate;
                }

                if (dtpDataWstapienia.Checked)
                {
                    instruktor.DataWstapienia = dtpDataWstapienia.Value;
                }
                else
                {
                    instruktor.DataWstapienia = Utils.MinDate;
                }

                if (dtpDataZobowiazania.Checked)
                {
                    instruktor.DataZobowiazania = dtpDataZobowiazania.Value;
                }
                else
                {
                    instruktor.DataZobowiazania = Utils.MinDate;
                }

                instruktor.MiejsceZobowiazania = tbMiejsceZobowiazania.Text;

                // The picture box is always re-encoded as PNG, whatever file format it was loaded
                // from. Zdjecie is therefore never set to null here; even the placeholder image is
                // stored as bytes.
                MemoryStream ms = new MemoryStream();
                pbZdjecie.Image.Save(ms, ImageFormat.Png);
                ms.Seek(0, SeekOrigin.Begin);
                // Seeking to the start is needed before reading, since Save leaves the position at
                // the end. ReadBytes then copies the whole PNG into the array.
                instruktor.Zdjecie = (new BinaryReader(ms)).ReadBytes((int)ms.Length);
                ms.Close();

                instruktor.SkladkiDo = dtpSkladkiDo.Value;

                // The instructor is saved before any child row. Each child is handed the
                // instructor again just before its own save, so it gets the instructor as it
                // stands after this SaveToDB.
                instruktor.SaveToDB();

                // Every row still in the list is saved, whether unchanged, edited or newly added.
                // Rows added in this form carry negative temporary IDs; rows loaded from the
                // database carry their real ones.
                foreach (InstruktorStopien instruktorStopien in lvStopnieInstruktora.GetBusinessObjectList())
                {
                    instruktorStopien.Instruktor = instruktor.GetCopy();
                    instruktorStopien.SaveToDB();
                }

                // Queued deletions run after that list's saves and before the next list is
                // processed.
                foreach (InstruktorStopien instruktorStopien in listaStopniInstruktoraDoUsuniecia)
                {
                    instruktorStopien.DeleteFromDB();
                }


                foreach (InstruktorFunkcja instruktorFunkcja in lvFunkcjeInstruktora.GetBusinessObjectList())
                {
                    instruktorFunkcja.Instruktor = instruktor.GetCopy();
                    instruktorFunkcja.SaveToDB();
                }

                foreach (InstruktorFunkcja instruktorFunkcja in listaFunkcjiInstruktoraDoUsuniecia)
                {
                    instruktorFunkcja.DeleteFromDB();
                }


                foreach (InstruktorOdznaczenie instruktorOdznaczenie in lvOdznaczeniaInstruktora.GetBusinessObjectList())
                {
                    instruktorOdznaczenie.Instruktor = instruktor.GetCopy();
                    instruktorOdznaczenie.SaveToDB();
                }

                foreach (InstruktorOdznaczenie instruktorOdznaczenie in listaOdznaczenInstruktoraDoUsuniecia)
                {
                    instruktorOdznaczenie.DeleteFromDB();
                }


                foreach (InstruktorUprawnienie instruktorUprawnienie in lvUprawnieniaInstruktora.GetBusinessObjectList())
                {
                    instruktorUprawnienie.Instruktor = instruktor.GetCopy();
                    instruktorUprawnienie.SaveToDB();
                }

                foreach (InstruktorUprawnienie instruktorUprawnienie in listaUprawnienInstruktoraDoUsuniecia)
                {
                    instruktorUprawnienie.DeleteFromDB();
                }


                // Commit happens only after all four lists are written, so a failure in any list
                // also undoes the client and instructor saves.
                DRANEREL.Infrastructure.Controller.Instance.Adapter.CommitTransaction();
                return true;
            }
            catch (Exception e)
            {
                // Rollback undoes only database work. Values already copied from the controls into
                // instruktor and its client stay in memory, and the deletion queues keep their
                // rows.
                DRANEREL.Infrastructure.Controller.Instance.Adapter.RollbackTransaction();
                MessageBox.Show(e.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        #endregion

        #region Zlecenia

        /// <summary>
        /// Przetwarzanie zlecenia w stylu "obserwator"
        /// </summary>
        /// <param name="notification">Zlecenie</param>
        public override void Notify(Notification notification)
        {
            // The base handler runs before any instructor-specific handling.
            base.Notify(notification);

            if (notification.Obj is Instruktor)
            {
                Business.Instruktor instruktorZalezny = (Instruktor)notification.Obj;
                // Only notifications about this same instructor matter. Added and Modified both
                // copy the incoming data and redisplay. Redisplay also rebuilds the four lists
                // from the database, replacing any unsaved additions, removals and edits shown in
                // them.
                if (instruktorZalezny.InstId == instruktor.InstId)
                {
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        instruktor.Assign(instruktorZalezny);
                        WyswietlInstruktora();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        instruktor.Assign(instruktorZalezny);
                        WyswietlInstruktora();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        // If this instructor was deleted elsewhere, the form closes through the
                        // base class's close-with-message path.
                        this.NotifyCloseWithMessage();
                    }
                }
            }
            else if (notification.Obj is Klient)
            {
                Klient klientZalezny = (Klient)notification.Obj;
                // A change to the linked client refreshes only the client part. The other fields
                // and the child lists are left as edited.
                if (klientZalezny.KliId == instruktor.KliId)
                {
                    if (notification.NotificationType == NotificationType.Modified)
                    {
                        instruktor.Klient.Assign(klientZalezny);
                        ucKlient.WyswietlKlienta(instruktor.Klient);
                    }

                }
            }
        }

        #endregion

        #region Obsługa zdarzeń

        /// <summary>
        /// Odświeżanie stanu kontrolek
        /// </summary>
        private void RefreshControlsState()
        {
            // Each Modyfikuj/Usun pair is enabled only while its list has a selection. The
            // double-click handlers test Enabled, so they depend on this method being called.
            btnStopienInstruktoraModyfikuj.Enabled = btnStopienInstruktoraUsun.Enabled = lvStopnieInstruktora.SelectedItems.Count > 0;
            btnFunkcjaInstruktoraModyfikuj.Enabled = btnFunkcjaInstruktoraUsun.Enabled = lvFunkcjeInstruktora.SelectedItems.Count > 0;
            btnUprawnienieInstruktoraModyfikuj.Enabled = btnUprawnienieInstruktoraUsun.Enabled = lvUprawnieniaInstruktora.SelectedItems.Count > 0;
            btnOdznaczenieInstruktoraModyfikuj.Enabled = btnOdznaczenieInstruktoraUsun.Enabled = lvOdznaczeniaInstruktora.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Zapisywanie
        /// </summary>
        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set to OK before saving. If saving fails, Close is not called and
            // the form stays open with the user's input.
            DialogResult = DialogResult.OK;
            if (ZapiszInstruktora())
            {
                Close();
            }
        }

        /// <summary>
        /// Anulowanie
        /// </summary>
        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            // Close still raises FormClosing, where DataChangedQuestion can cancel the close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Zamykanie
        /// </summary>
        private void tsbZamknij_Click(object sender, EventArgs e)
        {
            // Behaves the same as tsbAnuluj_Click.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Odświeżanie stanu kontrolek
        /// </summary>
        private void lvStopnieInstruktora_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        /// <summary>
        /// Dodawanie nowego stopnia instruktora
        /// </summary>
        private void btnStopienInstruktoraNowy_Click(object sender, EventArgs e)
        {
            // The new rank is linked to the instructor before the dialog opens, so the dialog sees
            // which instructor it belongs to.
            InstruktorStopien instruktorStopien = new InstruktorStopien();
            instruktorStopien.Instruktor = instruktor.GetCopy();

            frmInstruktorStopien frm = new frmInstruktorStopien(instruktorStopien);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                instruktorStopien = frm.InstruktorStopien.GetCopy();
                // A negative ID marks a row not yet in the database. For example, with 2 rows
                // already listed, the new row gets -(2 + 1) = -3. The delete handler's > 0 test
                // relies on this sign.
                instruktorStopien.IstoId = -(lvStopnieInstruktora.Items.Count + 1);
                lvStopnieInstruktora.AddItem(instruktorStopien, BusinessDisplayContext.Default);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();

            RefreshControlsState();
        }

        /// <summary>
        /// Usuwanie stopnia instruktora
        /// </summary>
        private void btnStopienInstruktoraUsun_Click(object sender, EventArgs e)
        {
            if (lvStopnieInstruktora.SelectedItems.Count > 0 && MessageBox.Show("Usunąć ten stopień instruktora?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                InstruktorStopien instruktorStopien = (InstruktorStopien)lvStopnieInstruktora.SelectedItems[0].Tag;

                // A row with a positive ID exists in the database, so it is queued for deletion at
                // save time. A row with a negative ID only leaves the list view.
                if (instruktorStopien.IstoId > 0)
                {
                    listaStopniInstruktoraDoUsuniecia.Add(instruktorStopien);
                }

                lvStopnieInstruktora.RemoveItem(instruktorStopien);
            }
            RefreshControlsState();
        }

        /// <summary>
        /// Modyfikacja stopnia instruktora
        /// </summary>
        private void btnStopienInstruktoraModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvStopnieInstruktora.SelectedItems.Count > 0)
            {
                // The dialog edits the very object held by the list item. On OK, UpdateItem only
                // redraws that row from the object.
                InstruktorStopien instruktorStopien = (InstruktorStopien)lvStopnieInstruktora.SelectedItems[0].Tag;
                instruktorStopien.Instruktor = instruktor.GetCopy();

                frmInstruktorStopien frm = new frmInstruktorStopien(instruktorStopien);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lvStopnieInstruktora.UpdateItem(instruktorStopien, BusinessDisplayContext.Default);
                }
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnWybierzZListyKlientow_Click(object sender, EventArgs e)
        {
            // The chosen client's data is copied into instruktor.Klient and the control is
            // refilled. Nothing reaches the database until Zapisz.
            frmListaKlientow frmListaKlientow = new frmListaKlientow(true);

            if (frmListaKlientow.ShowDialog() == DialogResult.OK)
            {
                instruktor.Klient.Assign(frmListaKlientow.WybranyKlient);
                ucKlient.WyswietlKlienta(instruktor.Klient.GetCopy());
            }

            frmListaKlientow.Dispose();
        }

        private void frmInstruktor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DataChangedQuestion receives the save and cancel buttons; its result decides whether
            // the close is cancelled.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void ucKlient_Load(object sender, EventArgs e)
        {

        }

        private void btnOdznaczenieInstruktoraNowe_Click(object sender, EventArgs e)
        {
            InstruktorOdznaczenie instruktorOdznaczenie = new InstruktorOdznaczenie();
            instruktorOdznaczenie.Instruktor = instruktor.GetCopy();

            frmInstruktorOdznaczenie frm = new frmInstruktorOdznaczenie(instruktorOdznaczenie);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                instruktorOdznaczenie = frm.InstruktorOdznaczenie.GetCopy();
                // Same temporary-ID rule as for ranks: with 3 decorations listed, the new one gets
                // -4.
                instruktorOdznaczenie.InodId = -(lvOdznaczeniaInstruktora.Items.Count + 1);
                lvOdznaczeniaInstruktora.AddItem(instruktorOdznaczenie, BusinessDisplayContext.Default);
            }
            frm.Dispose();

            RefreshControlsState();
        }

        private void btnFunkcjaInstruktoraNowa_Click(object sender, EventArgs e)
        {
            InstruktorFunkcja instruktorFunkcja = new InstruktorFunkcja();
            instruktorFunkcja.Instruktor = instruktor.GetCopy();

            frmInstruktorFunkcja frm = new frmInstruktorFunkcja(instruktorFunkcja);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                instruktorFunkcja = frm.InstruktorFunkcja.GetCopy();
                // Same temporary-ID rule: the ID is the negated list count plus one.
                instruktorFunkcja.InfuId = -(lvFunkcjeInstruktora.Items.Count + 1);
                lvFunkcjeInstruktora.AddItem(instruktorFunkcja, BusinessDisplayContext.Default);
            }
            frm.Dispose();

            RefreshControlsState();
        }

        private void btnUprawnienieInstruktoraNowe_Click(object sender, EventArgs e)
        {
            InstruktorUprawnienie instruktorUprawnienie = new InstruktorUprawnienie();
            instruktorUprawnienie.Instruktor = instruktor.GetCopy();

            frmInstruktorUprawnienie frm = new frmInstruktorUprawnienie(instruktorUprawnienie);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                instruktorUprawnienie = frm.InstruktorUprawnienie.GetCopy();
                // Same temporary-ID rule: the ID is the negated list count plus one.
                instruktorUprawnienie.InupId = -(lvUprawnieniaInstruktora.Items.Count + 1);
                lvUprawnieniaInstruktora.AddItem(instruktorUprawnienie, BusinessDisplayContext.Default);
            }
            frm.Dispose();

            RefreshControlsState();
        }

        private void btnFunkcjaInstruktoraModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvFunkcjeInstruktora.SelectedItems.Count > 0)
            {
                InstruktorFunkcja instruktorFunkcja = (InstruktorFunkcja)lvFunkcjeInstruktora.SelectedItems[0].Tag;
                // The function object is taken from the selected row's Tag and relinked to the
                // instructor before editing, as in the other Modyfikuj handlers.
                instruktorFunkcja.Instruktor = instruktor.GetCopy();

                frmInstruktorFunkcja frm = new frmInstruktorFunkcja(instruktorFunkcja);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lvFunkcjeInstruktora.UpdateItem(instruktorFunkcja, BusinessDisplayContext.Default);
                }
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnOdznaczenieInstruktoraModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvOdznaczeniaInstruktora.SelectedItems.Count > 0)
            {
                InstruktorOdznaczenie instruktorOdznaczenie = (InstruktorOdznaczenie)lvOdznaczeniaInstruktora.SelectedItems[0].Tag;
                instruktorOdznaczenie.Instruktor = instruktor.GetCopy();

                frmInstruktorOdznaczenie frm = new frmInstruktorOdznaczenie(instruktorOdznaczenie);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lvOdznaczeniaInstruktora.UpdateItem(instruktorOdznaczenie, BusinessDisplayContext.Default);
                }
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnUprawnienieInstruktoraModyfikuj_Click(object sender, EventArgs e)
        {
            if (lvUprawnieniaInstruktora.SelectedItems.Count > 0)
            {
                InstruktorUprawnienie instruktorUprawnienie = (InstruktorUprawnienie)lvUprawnieniaInstruktora.SelectedItems[0].Tag;
                instruktorUprawnienie.Instruktor = instruktor.GetCopy();

                frmInstruktorUprawnienie frm = new frmInstruktorUprawnienie(instruktorUprawnienie);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lvUprawnieniaInstruktora.UpdateItem(instruktorUprawnienie, BusinessDisplayContext.Default);
                }
                frm.Dispose();
            }
            RefreshControlsState();
        }

        private void btnFunkcjaInstruktoraUsun_Click(object sender, EventArgs e)
        {
            if (lvFunkcjeInstruktora.SelectedItems.Count > 0 && MessageBox.Show("Usunąć tę funkcję instruktora?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                InstruktorFunkcja instruktorFunkcja = (InstruktorFunkcja)lvFunkcjeInstruktora.SelectedItems[0].Tag;

                // Only persisted functions (positive InfuId) are queued for deletion at save time.
                if (instruktorFunkcja.InfuId > 0)
                {
                    listaFunkcjiInstruktoraDoUsuniecia.Add(instruktorFunkcja);
                }

                lvFunkcjeInstruktora.RemoveItem(instruktorFunkcja);
            }
            RefreshControlsState();

        }

        private void btnOdznaczenieInstruktoraUsun_Click(object sender, EventArgs e)
        {
            if (lvOdznaczeniaInstruktora.SelectedItems.Count > 0 && MessageBox.Show("Usunąć to odznaczenie instruktora?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                InstruktorOdznaczenie instruktorOdznaczenie = (InstruktorOdznaczenie)lvOdznaczeniaInstruktora.SelectedItems[0].Tag;

                // Only persisted decorations (positive InodId) are queued for deletion at save
                // time.
                if (instruktorOdznaczenie.InodId > 0)
                {
                    listaOdznaczenInstruktoraDoUsuniecia.Add(instruktorOdznaczenie);
                }

                lvOdznaczeniaInstruktora.RemoveItem(instruktorOdznaczenie);
            }
            RefreshControlsState();

        }

        private void btnUprawnienieInstruktoraUsun_Click(object sender, EventArgs e)
        {
            if (lvUprawnieniaInstruktora.SelectedItems.Count > 0 && MessageBox.Show("Usunąć to uprawnienie instruktora?", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                InstruktorUprawnienie instruktorUprawnienie = (InstruktorUprawnienie)lvUprawnieniaInstruktora.SelectedItems[0].Tag;

                // Only persisted qualifications (positive InupId) are queued for deletion at save
                // time.
                if (instruktorUprawnienie.InupId > 0)
                {
                    listaUprawnienInstruktoraDoUsuniecia.Add(instruktorUprawnienie);
                }

                lvUprawnieniaInstruktora.RemoveItem(instruktorUprawnienie);
            }
            RefreshControlsState();
        }

        private void lvStopnieInstruktora_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Modyfikuj path only when that button is enabled, which
            // RefreshControlsState allows only while a row is selected.
            if (btnStopienInstruktoraModyfikuj.Enabled)
            {
                btnStopienInstruktoraModyfikuj.PerformClick();
            }
        }

        private void lvFunkcjeInstruktora_DoubleClick(object sender, EventArgs e)
        {
            if (btnFunkcjaInstruktoraModyfikuj.Enabled)
            {
                btnFunkcjaInstruktoraModyfikuj.PerformClick();
            }
        }

        private void lvOdznaczeniaInstruktora_DoubleClick(object sender, EventArgs e)
        {
            if (btnOdznaczenieInstruktoraModyfikuj.Enabled)
            {
                btnOdznaczenieInstruktoraModyfikuj.PerformClick();
            }
        }

        private void lvUprawnieniaInstruktora_DoubleClick(object sender, EventArgs e)
        {
            if (btnUprawnienieInstruktoraModyfikuj.Enabled)
            {
                btnUprawnienieInstruktoraModyfikuj.PerformClick();
            }
        }

        private void lvFunkcjeInstruktora_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void lvOdznaczeniaInstruktora_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void lvUprawnieniaInstruktora_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            RefreshControlsState();
        }

        private void pbZdjecie_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the photo opens the same file chooser as the load button.
            tsbZdjecieWczytajZPliku.PerformClick();
        }

        private void tsbZdjecieWczytajZPliku_Click(object sender, EventArgs e)
        {
            if (ofdZdjecie.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the file open for as long as the image exists. The image is
                // shown as loaded and is converted to PNG only at save time.
                Image img = Image.FromFile(ofdZdjecie.FileName);
                pbZdjecie.Image = img;
            }
        }

        private void tsbZdjecieZapiszDoPliku_Click(object sender, EventArgs e)
        {
            if (sfdZdjecie.ShowDialog() == DialogResult.OK)
            {
                pbZdjecie.Image.Save(sfdZdjecie.FileName);
            }
        }

        private void tsbZdjecieWyczysc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Wyczyścić?", "Logo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The placeholder shown on reset is the same one used for a missing photo. Saving
                // afterwards stores it as PNG bytes, not as an empty photo.
                pbZdjecie.Image = Resources.instruktor_pusty;
            }
        }

        private void dtpCheckable_ValueChanged(object sender, EventArgs e)
        {
            // This handler is shared by the three pickers with a checkbox (legitimation, joining
            // and commitment dates). An unchecked picker shows "---" instead of a date, matching
            // the Utils.MinDate value that save stores for it.
            DateTimePicker dtp = (DateTimePicker)sender;
            if (dtp.Checked)
            {
                dtp.CustomFormat = "dd-MM-yyyy";
            }
            else
            {
                dtp.CustomFormat = "---";
            }
        }
    }
        #endregion
}
