namespace DRANEREL.UI
{
    partial class frmInwentaryzacjaOperacja
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaOperacja));
            this.tsAkcje = new System.Windows.Forms.ToolStrip();
            this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
            this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
            this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
            this.tslStan = new System.Windows.Forms.ToolStripLabel();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.tbSymbolINrDowodu = new System.Windows.Forms.TextBox();
            this.lblSymbolInrDowodu = new System.Windows.Forms.Label();
            this.tbNrFabryczny = new System.Windows.Forms.TextBox();
            this.lblNrfabryczny = new System.Windows.Forms.Label();
            this.cmbSymbolInwentarzowy = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblSymbolInwentarzowy = new System.Windows.Forms.Label();
            this.tbCenaJednostkowa = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblCenaJednostkowa = new System.Windows.Forms.Label();
            this.tbIlosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblIlosc = new System.Windows.Forms.Label();
            this.tbWartosc = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblWartosc = new System.Windows.Forms.Label();
            this.cmbMiejsce = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblMiejsce = new System.Windows.Forms.Label();
            this.tbNumer = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.btnDodajSymbol = new System.Windows.Forms.Button();
            this.btnDodajMiejsce = new System.Windows.Forms.Button();
            this.cmbJednostkaMiary = new DRANEREL.UI.Controls.DRANERELComboBox();
            this.lblJednostkaMiary = new System.Windows.Forms.Label();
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
            this.tssZapisz,
            this.tslStan});
            this.tsAkcje.Location = new System.Drawing.Point(0, 94);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.Size = new System.Drawing.Size(836, 29);
            this.tsAkcje.TabIndex = 24;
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
            // tslStan
            // 
            this.tslStan.Name = "tslStan";
            this.tslStan.Size = new System.Drawing.Size(41, 26);
            this.tslStan.Text = "(stan)";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblData.Location = new System.Drawing.Point(74, 9);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(39, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data:";
            this.lblData.Click += new System.EventHandler(this.lblSymbol_Click);
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy";
            this.dtpData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(77, 25);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(94, 21);
            this.dtpData.TabIndex = 3;
            // 
            // tbSymbolINrDowodu
            // 
            this.tbSymbolINrDowodu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbolINrDowodu.Location = new System.Drawing.Point(177, 65);
            this.tbSymbolINrDowodu.Name = "tbSymbolINrDowodu";
            this.tbSymbolINrDowodu.Size = new System.Drawing.Size(159, 21);
            this.tbSymbolINrDowodu.TabIndex = 18;
            // 
            // lblSymbolInrDowodu
            // 
            this.lblSymbolInrDowodu.AutoSize = true;
            this.lblSymbolInrDowodu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolInrDowodu.Location = new System.Drawing.Point(174, 49);
            this.lblSymbolInrDowodu.Name = "lblSymbolInrDowodu";
            this.lblSymbolInrDowodu.Size = new System.Drawing.Size(126, 13);
            this.lblSymbolInrDowodu.TabIndex = 17;
            this.lblSymbolInrDowodu.Text = "Symbol i nr dowodu:";
            // 
            // tbNrFabryczny
            // 
            this.tbNrFabryczny.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrFabryczny.Location = new System.Drawing.Point(12, 65);
            this.tbNrFabryczny.Name = "tbNrFabryczny";
            this.tbNrFabryczny.Size = new System.Drawing.Size(159, 21);
            this.tbNrFabryczny.TabIndex = 16;
            // 
            // lblNrfabryczny
            // 
            this.lblNrfabryczny.AutoSize = true;
            this.lblNrfabryczny.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrfabryczny.Location = new System.Drawing.Point(9, 49);
            this.lblNrfabryczny.Name = "lblNrfabryczny";
            this.lblNrfabryczny.Size = new System.Drawing.Size(85, 13);
            this.lblNrfabryczny.TabIndex = 15;
            this.lblNrfabryczny.Text = "Nr fabryczny:";
            // 
            // cmbSymbolInwentarzowy
            // 
            this.cmbSymbolInwentarzowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSymbolInwentarzowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSymbolInwentarzowy.DropDownWidth = 300;
            this.cmbSymbolInwentarzowy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbSymbolInwentarzowy.FormattingEnabled = true;
            this.cmbSymbolInwentarzowy.Location = new System.Drawing.Point(177, 25);
            this.cmbSymbolInwentarzowy.Name = "cmbSymbolInwentarzowy";
            this.cmbSymbolInwentarzowy.SelectedId = 0;
            this.cmbSymbolInwentarzowy.Size = new System.Drawing.Size(334, 21);
            this.cmbSymbolInwentarzowy.TabIndex = 5;
            this.cmbSymbolInwentarzowy.NotifyAddCheck += new DRANEREL.UI.Controls.DRANERELComboBox.NotifyAddCheckEventHandler(this.cmbSymbolInwentarzowy_NotifyAddCheck);
            // 
            // lblSymbolInwentarzowy
            // 
            this.lblSymbolInwentarzowy.AutoSize = true;
            this.lblSymbolInwentarzowy.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolInwentarzowy.Location = new System.Drawing.Point(174, 9);
            this.lblSymbolInwentarzowy.Name = "lblSymbolInwentarzowy";
            this.lblSymbolInwentarzowy.Size = new System.Drawing.Size(137, 13);
            this.lblSymbolInwentarzowy.TabIndex = 4;
            this.lblSymbolInwentarzowy.Text = "Symbol inwentarzowy:";
            // 
            // tbCenaJednostkowa
            // 
            this.tbCenaJednostkowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCenaJednostkowa.AutoNextTextBox = null;
            this.tbCenaJednostkowa.AutoPrevTextBox = null;
            this.tbCenaJednostkowa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenaJednostkowa.IsNumeric = true;
            this.tbCenaJednostkowa.Location = new System.Drawing.Point(669, 25);
            this.tbCenaJednostkowa.Name = "tbCenaJednostkowa";
            this.tbCenaJednostkowa.NumericFormat = "N2";
            this.tbCenaJednostkowa.Size = new System.Drawing.Size(75, 21);
            this.tbCenaJednostkowa.TabIndex = 12;
            this.tbCenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaJednostkowa.TextChanged += new System.EventHandler(this.tbCenaJednostkowa_TextChanged);
            // 
            // lblCenaJednostkowa
            // 
            this.lblCenaJednostkowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCenaJednostkowa.AutoSize = true;
            this.lblCenaJednostkowa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCenaJednostkowa.Location = new System.Drawing.Point(666, 9);
            this.lblCenaJednostkowa.Name = "lblCenaJednostkowa";
            this.lblCenaJednostkowa.Size = new System.Drawing.Size(75, 13);
            this.lblCenaJednostkowa.TabIndex = 11;
            this.lblCenaJednostkowa.Text = "Cena jedn.:";
            // 
            // tbIlosc
            // 
            this.tbIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIlosc.AutoNextTextBox = null;
            this.tbIlosc.AutoPrevTextBox = null;
            this.tbIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbIlosc.IsNumeric = true;
            this.tbIlosc.Location = new System.Drawing.Point(549, 25);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.NumericFormat = "N0";
            this.tbIlosc.Size = new System.Drawing.Size(43, 21);
            this.tbIlosc.TabIndex = 8;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIlosc.TextChanged += new System.EventHandler(this.tbIlosc_TextChanged);
            // 
            // lblIlosc
            // 
            this.lblIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIlosc.Location = new System.Drawing.Point(546, 9);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(39, 13);
            this.lblIlosc.TabIndex = 7;
            this.lblIlosc.Text = "Ilość:";
            // 
            // tbWartosc
            // 
            this.tbWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWartosc.AutoNextTextBox = null;
            this.tbWartosc.AutoPrevTextBox = null;
            this.tbWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartosc.IsNumeric = true;
            this.tbWartosc.Location = new System.Drawing.Point(750, 25);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.NumericFormat = "N2";
            this.tbWartosc.ReadOnly = true;
            this.tbWartosc.Size = new System.Drawing.Size(74, 21);
            this.tbWartosc.TabIndex = 14;
            this.tbWartosc.TabStop = false;
            this.tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartosc
            // 
            this.lblWartosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWartosc.Location = new System.Drawing.Point(747, 9);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(62, 13);
            this.lblWartosc.TabIndex = 13;
            this.lblWartosc.Text = "Wartość.:";
            // 
            // cmbMiejsce
            // 
            this.cmbMiejsce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiejsce.DropDownWidth = 300;
            this.cmbMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMiejsce.FormattingEnabled = true;
            this.cmbMiejsce.Location = new System.Drawing.Point(342, 65);
            this.cmbMiejsce.Name = "cmbMiejsce";
            this.cmbMiejsce.SelectedId = 0;
            this.cmbMiejsce.Size = new System.Drawing.Size(169, 21);
            this.cmbMiejsce.TabIndex = 20;
            // 
            // lblMiejsce
            // 
            this.lblMiejsce.AutoSize = true;
            this.lblMiejsce.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiejsce.Location = new System.Drawing.Point(339, 49);
            this.lblMiejsce.Name = "lblMiejsce";
            this.lblMiejsce.Size = new System.Drawing.Size(54, 13);
            this.lblMiejsce.TabIndex = 19;
            this.lblMiejsce.Text = "Miejsce:";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoNextTextBox = null;
            this.tbNumer.AutoPrevTextBox = null;
            this.tbNumer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.IsNumeric = true;
            this.tbNumer.Location = new System.Drawing.Point(12, 25);
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.NumericFormat = "N2";
            this.tbNumer.ReadOnly = true;
            this.tbNumer.Size = new System.Drawing.Size(59, 21);
            this.tbNumer.TabIndex = 1;
            this.tbNumer.TabStop = false;
            this.tbNumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNumer.Location = new System.Drawing.Point(9, 9);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(50, 13);
            this.lblNumer.TabIndex = 0;
            this.lblNumer.Text = "Numer:";
            // 
            // tbUwagi
            // 
            this.tbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUwagi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUwagi.Location = new System.Drawing.Point(549, 65);
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(275, 21);
            this.tbUwagi.TabIndex = 23;
            this.tbUwagi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUwagi_KeyDown);
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(546, 49);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(46, 13);
            this.lblUwagi.TabIndex = 22;
            this.lblUwagi.Text = "Uwagi:";
            // 
            // btnDodajSymbol
            // 
            this.btnDodajSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDodajSymbol.BackColor = System.Drawing.SystemColors.Control;
            this.btnDodajSymbol.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnDodajSymbol.Location = new System.Drawing.Point(517, 22);
            this.btnDodajSymbol.Name = "btnDodajSymbol";
            this.btnDodajSymbol.Size = new System.Drawing.Size(26, 24);
            this.btnDodajSymbol.TabIndex = 6;
            this.btnDodajSymbol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDodajSymbol.UseVisualStyleBackColor = false;
            this.btnDodajSymbol.Click += new System.EventHandler(this.btnDodajSymbol_Click);
            // 
            // btnDodajMiejsce
            // 
            this.btnDodajMiejsce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDodajMiejsce.BackColor = System.Drawing.SystemColors.Control;
            this.btnDodajMiejsce.Image = global::DRANEREL.Properties.Resources.new_16;
            this.btnDodajMiejsce.Location = new System.Drawing.Point(517, 62);
            this.btnDodajMiejsce.Name = "btnDodajMiejsce";
            this.btnDodajMiejsce.Size = new System.Drawing.Size(26, 24);
            this.btnDodajMiejsce.TabIndex = 21;
            this.btnDodajMiejsce.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDodajMiejsce.UseVisualStyleBackColor = false;
            this.btnDodajMiejsce.Click += new System.EventHandler(this.btnDodajMiejsce_Click);
            // 
            // cmbJednostkaMiary
            // 
            this.cmbJednostkaMiary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbJednostkaMiary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednostkaMiary.FormattingEnabled = true;
            this.cmbJednostkaMiary.Location = new System.Drawing.Point(598, 25);
            this.cmbJednostkaMiary.Name = "cmbJednostkaMiary";
            this.cmbJednostkaMiary.SelectedId = 0;
            this.cmbJednostkaMiary.Size = new System.Drawing.Size(65, 21);
            this.cmbJednostkaMiary.TabIndex = 10;
            // 
            // lblJednostkaMiary
            // 
            this.lblJednostkaMiary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJednostkaMiary.AutoSize = true;
            this.lblJednostkaMiary.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednostkaMiary.Location = new System.Drawing.Point(595, 9);
            this.lblJednostkaMiary.Name = "lblJednostkaMiary";
            this.lblJednostkaMiary.Size = new System.Drawing.Size(36, 13);
            this.lblJednostkaMiary.TabIndex = 9;
            this.lblJednostkaMiary.Text = "J.m.:";
            // 
            // frmInwentaryzacjaOperacja
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(836, 123);
            this.Controls.Add(this.cmbJednostkaMiary);
            this.Controls.Add(this.lblJednostkaMiary);
            this.Controls.Add(this.btnDodajMiejsce);
            this.Controls.Add(this.btnDodajSymbol);
            this.Controls.Add(this.lblUwagi);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.lblNumer);
            this.Controls.Add(this.tbNumer);
            this.Controls.Add(this.lblMiejsce);
            this.Controls.Add(this.cmbMiejsce);
            this.Controls.Add(this.lblWartosc);
            this.Controls.Add(this.tbWartosc);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.tbIlosc);
            this.Controls.Add(this.tbCenaJednostkowa);
            this.Controls.Add(this.lblCenaJednostkowa);
            this.Controls.Add(this.lblSymbolInwentarzowy);
            this.Controls.Add(this.cmbSymbolInwentarzowy);
            this.Controls.Add(this.lblNrfabryczny);
            this.Controls.Add(this.tbNrFabryczny);
            this.Controls.Add(this.lblSymbolInrDowodu);
            this.Controls.Add(this.tbSymbolINrDowodu);
            this.Controls.Add(this.dtpData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.tsAkcje);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaOperacja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Operacja przychodowa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInwentryzacjaOperacja_FormClosing);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnuluj;
        private System.Windows.Forms.ToolStripButton tsbAnuluj;
        private System.Windows.Forms.ToolStripSeparator tssZapisz;
        private System.Windows.Forms.ToolStripSeparator tssAnulujR;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.TextBox tbSymbolINrDowodu;
        private System.Windows.Forms.Label lblSymbolInrDowodu;
        private System.Windows.Forms.TextBox tbNrFabryczny;
        private System.Windows.Forms.Label lblNrfabryczny;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbSymbolInwentarzowy;
        private System.Windows.Forms.Label lblSymbolInwentarzowy;
        private DRANEREL.UI.Controls.DRANERELTextBox tbCenaJednostkowa;
        private System.Windows.Forms.Label lblCenaJednostkowa;
        private DRANEREL.UI.Controls.DRANERELTextBox tbIlosc;
        private System.Windows.Forms.Label lblIlosc;
        private DRANEREL.UI.Controls.DRANERELTextBox tbWartosc;
        private System.Windows.Forms.Label lblWartosc;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbMiejsce;
        private System.Windows.Forms.Label lblMiejsce;
        private DRANEREL.UI.Controls.DRANERELTextBox tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private System.Windows.Forms.TextBox tbUwagi;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.ToolStripLabel tslStan;
        private System.Windows.Forms.Button btnDodajSymbol;
        private System.Windows.Forms.Button btnDodajMiejsce;
        private DRANEREL.UI.Controls.DRANERELComboBox cmbJednostkaMiary;
        private System.Windows.Forms.Label lblJednostkaMiary;
    }
}
