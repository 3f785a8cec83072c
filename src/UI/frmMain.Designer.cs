namespace DRANEREL.UI
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZmienHaslo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKartoteki = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKlienci = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInstruktorzy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInwentaryzacja = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKontaInwentarzowe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMiejsca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArkuszSpisuZNatury = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiObozyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSezony = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiObozy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUczestnicy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKasa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFaktury = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKw = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSprzedazInna = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUstawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDaneHufca = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStawkiVat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJednostkiMiar = new System.Windows.Forms.ToolStripMenuItem();
            this.tssUzytkownicy = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUzytkownicy = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tsslUzytkownik = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslInstancja = new System.Windows.Forms.ToolStripStatusLabel();
            this.msMenu.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMenu
            // 
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiProgram,
            this.tsmiObozyMenu,
            this.tsmiKasa,
            this.tsmiKartoteki,
            this.tsmiInstruktorzy,
            this.tsmiInwentaryzacja,
            this.tsmiUstawienia});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(1008, 24);
            this.msMenu.TabIndex = 0;
            // 
            // tsmiProgram
            // 
            this.tsmiProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZmienHaslo,
            this.tsmiZakoncz});
            this.tsmiProgram.Name = "tsmiProgram";
            this.tsmiProgram.Text = "&Program";
            // 
            // tsmiZmienHaslo
            // 
            this.tsmiZmienHaslo.Name = "tsmiZmienHaslo";
            this.tsmiZmienHaslo.Text = "Zmień &hasło...";
            this.tsmiZmienHaslo.Click += new System.EventHandler(this.tsmiZmienHaslo_Click);
            // 
            // tsmiZakoncz
            // 
            this.tsmiZakoncz.Name = "tsmiZakoncz";
            this.tsmiZakoncz.Text = "&Zakończ";
            this.tsmiZakoncz.Click += new System.EventHandler(this.tsmiZakoncz_Click);
            // 
            // tsmiKartoteki
            // 
            this.tsmiKartoteki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiKlienci});
            this.tsmiKartoteki.Name = "tsmiKartoteki";
            this.tsmiKartoteki.Text = "&Kartoteki";
            // 
            // tsmiKlienci
            // 
            this.tsmiKlienci.Image = global::DRANEREL.Properties.Resources.clients16;
            this.tsmiKlienci.Name = "tsmiKlienci";
            this.tsmiKlienci.Text = "&Klienci";
            this.tsmiKlienci.Click += new System.EventHandler(this.tsmiKlienci_Click);
            // 
            // tsmiInstruktorzy
            // 
            this.tsmiInstruktorzy.Name = "tsmiInstruktorzy";
            this.tsmiInstruktorzy.Text = "I&nstruktorzy";
            this.tsmiInstruktorzy.Click += new System.EventHandler(this.tsmiInstruktorzy_Click);
            // 
            // tsmiInwentaryzacja
            // 
            this.tsmiInwentaryzacja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiKontaInwentarzowe,
            this.tsmiMiejsca,
            this.tsmiArkuszSpisuZNatury});
            this.tsmiInwentaryzacja.Name = "tsmiInwentaryzacja";
            this.tsmiInwentaryzacja.Text = "&Inwentaryzacja";
            // 
            // tsmiKontaInwentarzowe
            // 
            this.tsmiKontaInwentarzowe.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_konto_64;
            this.tsmiKontaInwentarzowe.Name = "tsmiKontaInwentarzowe";
            this.tsmiKontaInwentarzowe.Text = "&Konta inwentarzowe";
            this.tsmiKontaInwentarzowe.Click += new System.EventHandler(this.tsmiKontaInwentarzowe_Click);
            // 
            // tsmiMiejsca
            // 
            this.tsmiMiejsca.Image = global::DRANEREL.Properties.Resources.inwentaryzacja_miejsce_64;
            this.tsmiMiejsca.Name = "tsmiMiejsca";
            this.tsmiMiejsca.Text = "&Miejsca";
            this.tsmiMiejsca.Click += new System.EventHandler(this.tsmiMiejsca_Click);
            // 
            // tsmiArkuszSpisuZNatury
            // 
            this.tsmiArkuszSpisuZNatury.Name = "tsmiArkuszSpisuZNatury";
            this.tsmiArkuszSpisuZNatury.Text = "&Arkusz spisu z natury...";
            this.tsmiArkuszSpisuZNatury.Click += new System.EventHandler(this.tsmiArkuszSpisuZNatury_Click);
            // 
            // tsmiObozyMenu
            // 
            this.tsmiObozyMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSezony,
            this.tsmiObozy,
            this.tsmiUczestnicy});
            this.tsmiObozyMenu.Name = "tsmiObozyMenu";
            this.tsmiObozyMenu.Text = "&Obozy";
            // 
            // tsmiSezony
            // 
            this.tsmiSezony.Image = global::DRANEREL.Properties.Resources.sezon_64;
            this.tsmiSezony.Name = "tsmiSezony";
            this.tsmiSezony.Text = "&Sezony";
            this.tsmiSezony.Click += new System.EventHandler(this.tsmiSezony_Click);
            // 
            // tsmiObozy
            // 
            this.tsmiObozy.Image = global::DRANEREL.Properties.Resources.oboz_24;
            this.tsmiObozy.Name = "tsmiObozy";
            this.tsmiObozy.Text = "&Obozy";
            this.tsmiObozy.Click += new System.EventHandler(this.tsmiObozy_Click);
            // 
            // tsmiUczestnicy
            // 
            this.tsmiUczestnicy.Image = global::DRANEREL.Properties.Resources.uczestnik_24;
            this.tsmiUczestnicy.Name = "tsmiUczestnicy";
            this.tsmiUczestnicy.Text = "&Uczestnicy";
            this.tsmiUczestnicy.Click += new System.EventHandler(this.tsmiUczestnicy_Click);
            // 
            // tsmiKasa
            // 
            this.tsmiKasa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFaktury,
            this.tsmiKp,
            this.tsmiKw,
            this.tsmiSprzedazInna});
            this.tsmiKasa.Name = "tsmiKasa";
            this.tsmiKasa.Text = "K&asa";
            // 
            // tsmiFaktury
            // 
            this.tsmiFaktury.Image = global::DRANEREL.Properties.Resources.faktura_16;
            this.tsmiFaktury.Name = "tsmiFaktury";
            this.tsmiFaktury.Text = "&Faktury";
            this.tsmiFaktury.Click += new System.EventHandler(this.tsmiFaktury_Click);
            // 
            // tsmiKp
            // 
            this.tsmiKp.Image = global::DRANEREL.Properties.Resources.kp_16;
            this.tsmiKp.Name = "tsmiKp";
            this.tsmiKp.Text = "K&P";
            this.tsmiKp.Click += new System.EventHandler(this.tsmiKp_Click);
            // 
            // tsmiKw
            // 
            this.tsmiKw.Image = global::DRANEREL.Properties.Resources.kw_16;
            this.tsmiKw.Name = "tsmiKw";
            this.tsmiKw.Text = "K&W";
            this.tsmiKw.Click += new System.EventHandler(this.tsmiKw_Click);
            // 
            // tsmiSprzedazInna
            // 
            this.tsmiSprzedazInna.Name = "tsmiSprzedazInna";
            this.tsmiSprzedazInna.Text = "&Sprzedaż inna";
            this.tsmiSprzedazInna.Click += new System.EventHandler(this.tsmiSprzedazInna_Click);
            // 
            // tsmiUstawienia
            // 
            this.tsmiUstawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDaneHufca,
            this.tsmiStawkiVat,
            this.tsmiJednostkiMiar,
            this.tssUzytkownicy,
            this.tsmiUzytkownicy});
            this.tsmiUstawienia.Name = "tsmiUstawienia";
            this.tsmiUstawienia.Text = "&Ustawienia";
            // 
            // tsmiDaneHufca
            // 
            this.tsmiDaneHufca.Name = "tsmiDaneHufca";
            this.tsmiDaneHufca.Text = "&Dane hufca";
            this.tsmiDaneHufca.Click += new System.EventHandler(this.tsmiDaneHufca_Click);
            // 
            // tsmiStawkiVat
            // 
            this.tsmiStawkiVat.Image = global::DRANEREL.Properties.Resources.vat_64;
            this.tsmiStawkiVat.Name = "tsmiStawkiVat";
            this.tsmiStawkiVat.Text = "Stawki &VAT";
            this.tsmiStawkiVat.Click += new System.EventHandler(this.tsmiStawkiVat_Click);
            // 
            // tsmiJednostkiMiar
            // 
            this.tsmiJednostkiMiar.Image = global::DRANEREL.Properties.Resources.jednostka_miary_64;
            this.tsmiJednostkiMiar.Name = "tsmiJednostkiMiar";
            this.tsmiJednostkiMiar.Text = "&Jednostki miar";
            this.tsmiJednostkiMiar.Click += new System.EventHandler(this.tsmiJednostkiMiar_Click);
            // 
            // tssUzytkownicy
            // 
            this.tssUzytkownicy.Name = "tssUzytkownicy";
            this.tssUzytkownicy.Visible = false;
            // 
            // tsmiUzytkownicy
            // 
            this.tsmiUzytkownicy.Image = global::DRANEREL.Properties.Resources.user_64;
            this.tsmiUzytkownicy.Name = "tsmiUzytkownicy";
            this.tsmiUzytkownicy.Text = "&Użytkownicy";
            this.tsmiUzytkownicy.Visible = false;
            this.tsmiUzytkownicy.Click += new System.EventHandler(this.tsmiUzytkownicy_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslUzytkownik,
            this.tsslInstancja});
            this.ssStatus.Location = new System.Drawing.Point(0, 707);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(1008, 22);
            this.ssStatus.TabIndex = 1;
            // 
            // tsslUzytkownik
            // 
            this.tsslUzytkownik.Name = "tsslUzytkownik";
            // 
            // tsslInstancja
            // 
            this.tsslInstancja.Name = "tsslInstancja";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.msMenu);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMenu;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRANEREL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmiZmienHaslo;
        private System.Windows.Forms.ToolStripMenuItem tsmiZakoncz;
        private System.Windows.Forms.ToolStripMenuItem tsmiKartoteki;
        private System.Windows.Forms.ToolStripMenuItem tsmiKlienci;
        private System.Windows.Forms.ToolStripMenuItem tsmiInstruktorzy;
        private System.Windows.Forms.ToolStripMenuItem tsmiInwentaryzacja;
        private System.Windows.Forms.ToolStripMenuItem tsmiKontaInwentarzowe;
        private System.Windows.Forms.ToolStripMenuItem tsmiMiejsca;
        private System.Windows.Forms.ToolStripMenuItem tsmiArkuszSpisuZNatury;
        private System.Windows.Forms.ToolStripMenuItem tsmiObozyMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiSezony;
        private System.Windows.Forms.ToolStripMenuItem tsmiObozy;
        private System.Windows.Forms.ToolStripMenuItem tsmiUczestnicy;
        private System.Windows.Forms.ToolStripMenuItem tsmiKasa;
        private System.Windows.Forms.ToolStripMenuItem tsmiFaktury;
        private System.Windows.Forms.ToolStripMenuItem tsmiKp;
        private System.Windows.Forms.ToolStripMenuItem tsmiKw;
        private System.Windows.Forms.ToolStripMenuItem tsmiSprzedazInna;
        private System.Windows.Forms.ToolStripMenuItem tsmiUstawienia;
        private System.Windows.Forms.ToolStripMenuItem tsmiDaneHufca;
        private System.Windows.Forms.ToolStripMenuItem tsmiStawkiVat;
        private System.Windows.Forms.ToolStripMenuItem tsmiJednostkiMiar;
        private System.Windows.Forms.ToolStripSeparator tssUzytkownicy;
        private System.Windows.Forms.ToolStripMenuItem tsmiUzytkownicy;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsslUzytkownik;
        private System.Windows.Forms.ToolStripStatusLabel tsslInstancja;
    }
}
