namespace DRANEREL.UI
{
    partial class frmInwentaryzacjaSymbolKartoteka
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInwentaryzacjaSymbolKartoteka));
            this.lvInwentaryzacjaOperacja = new DRANEREL.UI.Controls.DRANERELListView();
            this.chDummy = new System.Windows.Forms.ColumnHeader();
            this.chNumer = new System.Windows.Forms.ColumnHeader();
            this.chData = new System.Windows.Forms.ColumnHeader();
            this.chIlosc = new System.Windows.Forms.ColumnHeader();
            this.chCenaJednostkowa = new System.Windows.Forms.ColumnHeader();
            this.chWartosc = new System.Windows.Forms.ColumnHeader();
            this.chSymbolINrDowodu = new System.Windows.Forms.ColumnHeader();
            this.chNumerFabryczny = new System.Windows.Forms.ColumnHeader();
            this.chNumerOperacjiPrzechodowej = new System.Windows.Forms.ColumnHeader();
            this.chMiejsce = new System.Windows.Forms.ColumnHeader();
            this.chUwagi = new System.Windows.Forms.ColumnHeader();
            this.chStan = new System.Windows.Forms.ColumnHeader();
            this.tsbModyfikuj = new System.Windows.Forms.ToolStripButton();
            this.tsAkcje = new DRANEREL.UI.Controls.SelectCloseToolStrip();
            this.tssNowaOperacjaPrzychodowa = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaOperacjaPrzychodowa = new System.Windows.Forms.ToolStripButton();
            this.tssNowaOperacjaRozchodowa = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNowaOperacjaRozchodowa = new System.Windows.Forms.ToolStripButton();
            this.tssPrzeniesienie = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrzeniesienie = new System.Windows.Forms.ToolStripButton();
            this.tssDrukuj = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDrukuj = new System.Windows.Forms.ToolStripButton();
            this.tssPodgladWydruku = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPodgladWydruku = new System.Windows.Forms.ToolStripButton();
            this.tssModyfikuj = new System.Windows.Forms.ToolStripSeparator();
            this.tssUsun = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUsun = new System.Windows.Forms.ToolStripButton();
            this.tssWydruki = new System.Windows.Forms.ToolStripSeparator();
            this.tslPobrano = new System.Windows.Forms.ToolStripLabel();
            this.lblOperacje = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbNazwa = new System.Windows.Forms.TextBox();
            this.lblSymbol = new System.Windows.Forms.Label();
            this.tbSymbol = new System.Windows.Forms.TextBox();
            this.btnModyfikujSymbol = new System.Windows.Forms.Button();
            this.lblStan = new System.Windows.Forms.Label();
            this.tbStan = new System.Windows.Forms.TextBox();
            this.lblWartosc = new System.Windows.Forms.Label();
            this.tbWartosc = new System.Windows.Forms.TextBox();
            this.cbPokazZlikwidowane = new System.Windows.Forms.CheckBox();
            this.chJednostkaMiary = new System.Windows.Forms.ColumnHeader();
            this.tsAkcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvInwentaryzacjaOperacja
            // 
            this.lvInwentaryzacjaOperacja.AllowColumnReorder = true;
            this.lvInwentaryzacjaOperacja.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInwentaryzacjaOperacja.BackColor = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaOperacja.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDummy,
            this.chNumer,
            this.chData,
            this.chIlosc,
            this.chJednostkaMiary,
            this.chCenaJednostkowa,
            this.chWartosc,
            this.chSymbolINrDowodu,
            this.chNumerFabryczny,
            this.chNumerOperacjiPrzechodowej,
            this.chMiejsce,
            this.chUwagi,
            this.chStan});
            this.lvInwentaryzacjaOperacja.DefaultDoubleClickButton = this.tsbModyfikuj;
            this.lvInwentaryzacjaOperacja.FullRowSelect = true;
            this.lvInwentaryzacjaOperacja.GridLines = true;
            this.lvInwentaryzacjaOperacja.HideSelection = false;
            this.lvInwentaryzacjaOperacja.Location = new System.Drawing.Point(12, 105);
            this.lvInwentaryzacjaOperacja.Margin = new System.Windows.Forms.Padding(0);
            this.lvInwentaryzacjaOperacja.MultiSelect = false;
            this.lvInwentaryzacjaOperacja.Name = "lvInwentaryzacjaOperacja";
            this.lvInwentaryzacjaOperacja.OwnerDraw = true;
            this.lvInwentaryzacjaOperacja.RowColorEven = System.Drawing.Color.Cornsilk;
            this.lvInwentaryzacjaOperacja.RowColorOdd = System.Drawing.Color.Beige;
            this.lvInwentaryzacjaOperacja.SearchTextBox = null;
            this.lvInwentaryzacjaOperacja.Size = new System.Drawing.Size(983, 256);
            this.lvInwentaryzacjaOperacja.Sortable = true;
            this.lvInwentaryzacjaOperacja.TabIndex = 10;
            this.lvInwentaryzacjaOperacja.UseCompatibleStateImageBehavior = false;
            this.lvInwentaryzacjaOperacja.View = System.Windows.Forms.View.Details;
            this.lvInwentaryzacjaOperacja.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvInwentaryzacjaOperacja_ItemSelectionChanged);
            // 
            // chDummy
            // 
            this.chDummy.Text = "";
            this.chDummy.Width = 0;
            // 
            // chNumer
            // 
            this.chNumer.Text = "Nr";
            this.chNumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNumer.Width = 37;
            // 
            // chData
            // 
            this.chData.Text = "Data";
            this.chData.Width = 84;
            // 
            // chIlosc
            // 
            this.chIlosc.Text = "Ilość";
            this.chIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chIlosc.Width = 53;
            // 
            // chCenaJednostkowa
            // 
            this.chCenaJednostkowa.Text = "Cena jedn.";
            this.chCenaJednostkowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCenaJednostkowa.Width = 83;
            // 
            // chWartosc
            // 
            this.chWartosc.Text = "Wartość";
            this.chWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWartosc.Width = 73;
            // 
            // chSymbolINrDowodu
            // 
            this.chSymbolINrDowodu.Text = "Symbol i nr dowodu";
            this.chSymbolINrDowodu.Width = 129;
            // 
            // chNumerFabryczny
            // 
            this.chNumerFabryczny.Text = "Nr fabryczny";
            this.chNumerFabryczny.Width = 89;
            // 
            // chNumerOperacjiPrzechodowej
            // 
            this.chNumerOperacjiPrzechodowej.Text = "Nr przych.";
            this.chNumerOperacjiPrzechodowej.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chNumerOperacjiPrzechodowej.Width = 79;
            // 
            // chMiejsce
            // 
            this.chMiejsce.Text = "Miejsce";
            this.chMiejsce.Width = 118;
            // 
            // chUwagi
            // 
            this.chUwagi.Text = "Uwagi";
            this.chUwagi.Width = 110;
            // 
            // chStan
            // 
            this.chStan.Text = "Stan";
            this.chStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chStan.Width = 58;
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
            this.tssNowaOperacjaPrzychodowa,
            this.tsbNowaOperacjaPrzychodowa,
            this.tssNowaOperacjaRozchodowa,
            this.tsbNowaOperacjaRozchodowa,
            this.tssPrzeniesienie,
            this.tsbPrzeniesienie,
            this.tssDrukuj,
            this.tsbDrukuj,
            this.tssPodgladWydruku,
            this.tsbPodgladWydruku,
            this.tssModyfikuj,
            this.tsbModyfikuj,
            this.tssUsun,
            this.tsbUsun,
            this.tssWydruki,
            this.tslPobrano});
            this.tsAkcje.Location = new System.Drawing.Point(0, 364);
            this.tsAkcje.Name = "tsAkcje";
            this.tsAkcje.SelectButtonEnabled = false;
            this.tsAkcje.SelectButtonText = "&Wybierz";
            this.tsAkcje.SelectMode = false;
            this.tsAkcje.Size = new System.Drawing.Size(1007, 29);
            this.tsAkcje.TabIndex = 11;
            this.tsAkcje.TabStop = true;
            this.tsAkcje.CloseClick += new System.EventHandler(this.tsAkcje_CloseClick);
            this.tsAkcje.CancelClick += new System.EventHandler(this.tsAkcje_CancelClick);
            this.tsAkcje.SelectClick += new System.EventHandler(this.tsAkcje_SelectClick);
            // 
            // tssNowaOperacjaPrzychodowa
            // 
            this.tssNowaOperacjaPrzychodowa.Name = "tssNowaOperacjaPrzychodowa";
            this.tssNowaOperacjaPrzychodowa.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaOperacjaPrzychodowa
            // 
            this.tsbNowaOperacjaPrzychodowa.AutoSize = false;
            this.tsbNowaOperacjaPrzychodowa.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaOperacjaPrzychodowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaOperacjaPrzychodowa.Name = "tsbNowaOperacjaPrzychodowa";
            this.tsbNowaOperacjaPrzychodowa.Size = new System.Drawing.Size(90, 26);
            this.tsbNowaOperacjaPrzychodowa.Text = "&Przychód";
            this.tsbNowaOperacjaPrzychodowa.Click += new System.EventHandler(this.tsbNowaOperacjaPrzychodowa_Click);
            // 
            // tssNowaOperacjaRozchodowa
            // 
            this.tssNowaOperacjaRozchodowa.Name = "tssNowaOperacjaRozchodowa";
            this.tssNowaOperacjaRozchodowa.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbNowaOperacjaRozchodowa
            // 
            this.tsbNowaOperacjaRozchodowa.AutoSize = false;
            this.tsbNowaOperacjaRozchodowa.Enabled = false;
            this.tsbNowaOperacjaRozchodowa.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbNowaOperacjaRozchodowa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNowaOperacjaRozchodowa.Name = "tsbNowaOperacjaRozchodowa";
            this.tsbNowaOperacjaRozchodowa.Size = new System.Drawing.Size(90, 26);
            this.tsbNowaOperacjaRozchodowa.Text = "&Rozchód";
            this.tsbNowaOperacjaRozchodowa.Click += new System.EventHandler(this.tsbNowaOperacjaRozchodowa_Click);
            // 
            // tssPrzeniesienie
            // 
            this.tssPrzeniesienie.Name = "tssPrzeniesienie";
            this.tssPrzeniesienie.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbPrzeniesienie
            // 
            this.tsbPrzeniesienie.AutoSize = false;
            this.tsbPrzeniesienie.Enabled = false;
            this.tsbPrzeniesienie.Image = global::DRANEREL.Properties.Resources.new_24;
            this.tsbPrzeniesienie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrzeniesienie.Name = "tsbPrzeniesienie";
            this.tsbPrzeniesienie.Size = new System.Drawing.Size(110, 26);
            this.tsbPrzeniesienie.Text = "&Przeniesienie";
            this.tsbPrzeniesienie.Click += new System.EventHandler(this.tsbPrzeniesienie_Click);
            // 
            // tssDrukuj
            // 
            this.tssDrukuj.Name = "tssDrukuj";
            this.tssDrukuj.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbDrukuj
            // 
            this.tsbDrukuj.AutoSize = false;
            this.tsbDrukuj.Image = global::DRANEREL.Properties.Resources.print_24;
            this.tsbDrukuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDrukuj.Name = "tsbDrukuj";
            this.tsbDrukuj.Size = new System.Drawing.Size(80, 26);
            this.tsbDrukuj.Text = "&Drukuj";
            this.tsbDrukuj.Click += new System.EventHandler(this.tsbDrukuj_Click);
            // 
            // tssPodgladWydruku
            // 
            this.tssPodgladWydruku.Name = "tssPodgladWydruku";
            this.tssPodgladWydruku.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbPodgladWydruku
            // 
            this.tsbPodgladWydruku.AutoSize = false;
            this.tsbPodgladWydruku.Image = global::DRANEREL.Properties.Resources.preview_24;
            this.tsbPodgladWydruku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPodgladWydruku.Name = "tsbPodgladWydruku";
            this.tsbPodgladWydruku.Size = new System.Drawing.Size(140, 26);
            this.tsbPodgladWydruku.Text = "&Podgląd wydruku";
            this.tsbPodgladWydruku.Click += new System.EventHandler(this.tsbPodgladWydruku_Click);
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
            // lblOperacje
            // 
            this.lblOperacje.AutoSize = true;
            this.lblOperacje.Location = new System.Drawing.Point(9, 89);
            this.lblOperacje.Name = "lblOperacje";
            this.lblOperacje.Size = new System.Drawing.Size(64, 13);
            this.lblOperacje.TabIndex = 9;
            this.lblOperacje.Text = "Operacje:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(91, 9);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(49, 13);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa:";
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(94, 25);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.ReadOnly = true;
            this.tbNazwa.Size = new System.Drawing.Size(796, 21);
            this.tbNazwa.TabIndex = 3;
            // 
            // lblSymbol
            // 
            this.lblSymbol.AutoSize = true;
            this.lblSymbol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbol.Location = new System.Drawing.Point(9, 9);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(55, 13);
            this.lblSymbol.TabIndex = 0;
            this.lblSymbol.Text = "Symbol:";
            // 
            // tbSymbol
            // 
            this.tbSymbol.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbol.Location = new System.Drawing.Point(12, 25);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.ReadOnly = true;
            this.tbSymbol.Size = new System.Drawing.Size(76, 21);
            this.tbSymbol.TabIndex = 1;
            // 
            // btnModyfikujSymbol
            // 
            this.btnModyfikujSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModyfikujSymbol.BackColor = System.Drawing.SystemColors.Control;
            this.btnModyfikujSymbol.Image = global::DRANEREL.Properties.Resources.modify_16;
            this.btnModyfikujSymbol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModyfikujSymbol.Location = new System.Drawing.Point(896, 22);
            this.btnModyfikujSymbol.Name = "btnModyfikujSymbol";
            this.btnModyfikujSymbol.Size = new System.Drawing.Size(99, 25);
            this.btnModyfikujSymbol.TabIndex = 4;
            this.btnModyfikujSymbol.Text = "Modyfikuj...";
            this.btnModyfikujSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModyfikujSymbol.UseVisualStyleBackColor = false;
            this.btnModyfikujSymbol.Click += new System.EventHandler(this.btnModyfikujSymbol_Click);
            // 
            // lblStan
            // 
            this.lblStan.AutoSize = true;
            this.lblStan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStan.Location = new System.Drawing.Point(9, 49);
            this.lblStan.Name = "lblStan";
            this.lblStan.Size = new System.Drawing.Size(38, 13);
            this.lblStan.TabIndex = 5;
            this.lblStan.Text = "Stan:";
            // 
            // tbStan
            // 
            this.tbStan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStan.Location = new System.Drawing.Point(12, 65);
            this.tbStan.Name = "tbStan";
            this.tbStan.ReadOnly = true;
            this.tbStan.Size = new System.Drawing.Size(76, 21);
            this.tbStan.TabIndex = 6;
            this.tbStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartosc
            // 
            this.lblWartosc.AutoSize = true;
            this.lblWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWartosc.Location = new System.Drawing.Point(91, 49);
            this.lblWartosc.Name = "lblWartosc";
            this.lblWartosc.Size = new System.Drawing.Size(58, 13);
            this.lblWartosc.TabIndex = 7;
            this.lblWartosc.Text = "Wartość:";
            // 
            // tbWartosc
            // 
            this.tbWartosc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartosc.Location = new System.Drawing.Point(94, 65);
            this.tbWartosc.Name = "tbWartosc";
            this.tbWartosc.ReadOnly = true;
            this.tbWartosc.Size = new System.Drawing.Size(99, 21);
            this.tbWartosc.TabIndex = 8;
            this.tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPokazZlikwidowane
            // 
            this.cbPokazZlikwidowane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPokazZlikwidowane.BackColor = System.Drawing.Color.Transparent;
            this.cbPokazZlikwidowane.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPokazZlikwidowane.Image = global::DRANEREL.Properties.Resources.archive_24;
            this.cbPokazZlikwidowane.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbPokazZlikwidowane.Location = new System.Drawing.Point(831, 60);
            this.cbPokazZlikwidowane.Name = "cbPokazZlikwidowane";
            this.cbPokazZlikwidowane.Size = new System.Drawing.Size(164, 30);
            this.cbPokazZlikwidowane.TabIndex = 12;
            this.cbPokazZlikwidowane.Text = "pokaż zlikwidowane";
            this.cbPokazZlikwidowane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbPokazZlikwidowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbPokazZlikwidowane.UseVisualStyleBackColor = false;
            this.cbPokazZlikwidowane.CheckedChanged += new System.EventHandler(this.cbPokazZlikwidowane_CheckedChanged);
            // 
            // chJednostkaMiary
            // 
            this.chJednostkaMiary.Text = "J.m.";
            this.chJednostkaMiary.Width = 40;
            // 
            // frmInwentaryzacjaSymbolKartoteka
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1007, 393);
            this.Controls.Add(this.cbPokazZlikwidowane);
            this.Controls.Add(this.tbWartosc);
            this.Controls.Add(this.lblWartosc);
            this.Controls.Add(this.tbStan);
            this.Controls.Add(this.lblStan);
            this.Controls.Add(this.btnModyfikujSymbol);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.lblOperacje);
            this.Controls.Add(this.tsAkcje);
            this.Controls.Add(this.lvInwentaryzacjaOperacja);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInwentaryzacjaSymbolKartoteka";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Karoteka symbolu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInwentaryzacjaSymbolKartoteka_KeyDown);
            this.tsAkcje.ResumeLayout(false);
            this.tsAkcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.DRANERELListView lvInwentaryzacjaOperacja;
        private System.Windows.Forms.ToolStripSeparator tssModyfikuj;
        private System.Windows.Forms.ToolStripButton tsbModyfikuj;
        private System.Windows.Forms.ToolStripSeparator tssUsun;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripSeparator tssWydruki;
        private DRANEREL.UI.Controls.SelectCloseToolStrip tsAkcje;
        private System.Windows.Forms.ToolStripLabel tslPobrano;
        private System.Windows.Forms.ColumnHeader chData;
        private System.Windows.Forms.ColumnHeader chSymbolINrDowodu;
        private System.Windows.Forms.ColumnHeader chNumerFabryczny;
        private System.Windows.Forms.ColumnHeader chCenaJednostkowa;
        private System.Windows.Forms.ColumnHeader chIlosc;
        private System.Windows.Forms.ColumnHeader chWartosc;
        private System.Windows.Forms.ColumnHeader chNumerOperacjiPrzechodowej;
        private System.Windows.Forms.ColumnHeader chMiejsce;
        private System.Windows.Forms.ColumnHeader chUwagi;
        private System.Windows.Forms.ColumnHeader chNumer;
        private System.Windows.Forms.Label lblOperacje;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.TextBox tbNazwa;
        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.TextBox tbSymbol;
        private System.Windows.Forms.Button btnModyfikujSymbol;
        private System.Windows.Forms.Label lblStan;
        private System.Windows.Forms.TextBox tbStan;
        private System.Windows.Forms.Label lblWartosc;
        private System.Windows.Forms.TextBox tbWartosc;
        private System.Windows.Forms.ToolStripSeparator tssNowaOperacjaPrzychodowa;
        private System.Windows.Forms.ToolStripButton tsbNowaOperacjaPrzychodowa;
        private System.Windows.Forms.ToolStripSeparator tssNowaOperacjaRozchodowa;
        private System.Windows.Forms.ToolStripButton tsbNowaOperacjaRozchodowa;
        private System.Windows.Forms.CheckBox cbPokazZlikwidowane;
        private System.Windows.Forms.ToolStripSeparator tssDrukuj;
        private System.Windows.Forms.ToolStripButton tsbDrukuj;
        private System.Windows.Forms.ToolStripSeparator tssPodgladWydruku;
        private System.Windows.Forms.ToolStripButton tsbPodgladWydruku;
        private System.Windows.Forms.ToolStripSeparator tssPrzeniesienie;
        private System.Windows.Forms.ToolStripButton tsbPrzeniesienie;
        private System.Windows.Forms.ColumnHeader chStan;
        private System.Windows.Forms.ColumnHeader chDummy;
        private System.Windows.Forms.ColumnHeader chJednostkaMiary;
    }
}
