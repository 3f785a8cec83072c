namespace DRANEREL.UI
{
    partial class ucKlient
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNazwisko = new System.Windows.Forms.Label();
            this.tbNazwisko = new System.Windows.Forms.TextBox();
            this.lblImie = new System.Windows.Forms.Label();
            this.tbImie = new System.Windows.Forms.TextBox();
            this.lblDataUrodzenia = new System.Windows.Forms.Label();
            this.tbDataUrodzeniaDzien = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbDataUrodzeniaMiesiac = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.tbDataUrodzeniaRok = new DRANEREL.UI.Controls.DRANERELTextBox();
            this.lblPesel = new System.Windows.Forms.Label();
            this.tbPesel = new System.Windows.Forms.TextBox();
            this.lblNip = new System.Windows.Forms.Label();
            this.tbNip = new System.Windows.Forms.TextBox();
            this.lblRegon = new System.Windows.Forms.Label();
            this.tbRegon = new System.Windows.Forms.TextBox();
            this.lblTelefon1 = new System.Windows.Forms.Label();
            this.tbTelefon1 = new System.Windows.Forms.TextBox();
            this.lblTelefon2 = new System.Windows.Forms.Label();
            this.tbTelefon2 = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblAdresMiejscowosc = new System.Windows.Forms.Label();
            this.cmbAdresMiejscowosc = new System.Windows.Forms.ComboBox();
            this.lblAdresUlica = new System.Windows.Forms.Label();
            this.cmbAdresUlica = new System.Windows.Forms.ComboBox();
            this.tbAdresNumer = new System.Windows.Forms.TextBox();
            this.lblAdresKodPocztowy = new System.Windows.Forms.Label();
            this.cmbAdresKodPocztowy = new System.Windows.Forms.ComboBox();
            this.cmbAdresMiejscowoscPoczta = new System.Windows.Forms.ComboBox();
            this.lblKorespondencja = new System.Windows.Forms.Label();
            this.lblKorespondencjaMiejscowosc = new System.Windows.Forms.Label();
            this.cmbKorespondencjaMiejscowosc = new System.Windows.Forms.ComboBox();
            this.lblKorespondencjaUlica = new System.Windows.Forms.Label();
            this.cmbKorespondencjaUlica = new System.Windows.Forms.ComboBox();
            this.tbKorespondencjaNumer = new System.Windows.Forms.TextBox();
            this.lblKorespondencjaKodPocztowy = new System.Windows.Forms.Label();
            this.cmbKorespondencjaKodPocztowy = new System.Windows.Forms.ComboBox();
            this.cmbKorespondencjaMiejscowoscPoczta = new System.Windows.Forms.ComboBox();
            this.lblNotatki = new System.Windows.Forms.Label();
            this.tbNotatki = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblNazwisko
            // 
            this.lblNazwisko.AutoSize = true;
            this.lblNazwisko.Location = new System.Drawing.Point(9, 15);
            this.lblNazwisko.Name = "lblNazwisko";
            this.lblNazwisko.TabIndex = 0;
            this.lblNazwisko.Text = "Nazwisko:";
            // 
            // tbNazwisko
            // 
            this.tbNazwisko.Location = new System.Drawing.Point(120, 12);
            this.tbNazwisko.Name = "tbNazwisko";
            this.tbNazwisko.Size = new System.Drawing.Size(250, 21);
            this.tbNazwisko.TabIndex = 1;
            // 
            // lblImie
            // 
            this.lblImie.AutoSize = true;
            this.lblImie.Location = new System.Drawing.Point(9, 41);
            this.lblImie.Name = "lblImie";
            this.lblImie.TabIndex = 2;
            this.lblImie.Text = "Imię:";
            // 
            // tbImie
            // 
            this.tbImie.Location = new System.Drawing.Point(120, 38);
            this.tbImie.Name = "tbImie";
            this.tbImie.Size = new System.Drawing.Size(250, 21);
            this.tbImie.TabIndex = 3;
            // 
            // lblDataUrodzenia
            // 
            this.lblDataUrodzenia.AutoSize = true;
            this.lblDataUrodzenia.Location = new System.Drawing.Point(9, 67);
            this.lblDataUrodzenia.Name = "lblDataUrodzenia";
            this.lblDataUrodzenia.TabIndex = 4;
            this.lblDataUrodzenia.Text = "Data urodzenia:";
            // 
            // tbDataUrodzeniaDzien
            // 
            this.tbDataUrodzeniaDzien.AutoNextTextBox = this.tbDataUrodzeniaMiesiac;
            this.tbDataUrodzeniaDzien.AutoPrevTextBox = null;
            this.tbDataUrodzeniaDzien.IsNumeric = false;
            this.tbDataUrodzeniaDzien.MaxLength = 2;
            this.tbDataUrodzeniaDzien.NumericFormat = "N0";
            this.tbDataUrodzeniaDzien.Location = new System.Drawing.Point(120, 64);
            this.tbDataUrodzeniaDzien.Name = "tbDataUrodzeniaDzien";
            this.tbDataUrodzeniaDzien.Size = new System.Drawing.Size(30, 21);
            this.tbDataUrodzeniaDzien.TabIndex = 5;
            // 
            // tbDataUrodzeniaMiesiac
            // 
            this.tbDataUrodzeniaMiesiac.AutoNextTextBox = this.tbDataUrodzeniaRok;
            this.tbDataUrodzeniaMiesiac.AutoPrevTextBox = this.tbDataUrodzeniaDzien;
            this.tbDataUrodzeniaMiesiac.IsNumeric = false;
            this.tbDataUrodzeniaMiesiac.MaxLength = 2;
            this.tbDataUrodzeniaMiesiac.NumericFormat = "N0";
            this.tbDataUrodzeniaMiesiac.Location = new System.Drawing.Point(156, 64);
            this.tbDataUrodzeniaMiesiac.Name = "tbDataUrodzeniaMiesiac";
            this.tbDataUrodzeniaMiesiac.Size = new System.Drawing.Size(30, 21);
            this.tbDataUrodzeniaMiesiac.TabIndex = 6;
            // 
            // tbDataUrodzeniaRok
            // 
            this.tbDataUrodzeniaRok.AutoNextTextBox = null;
            this.tbDataUrodzeniaRok.AutoPrevTextBox = this.tbDataUrodzeniaMiesiac;
            this.tbDataUrodzeniaRok.IsNumeric = false;
            this.tbDataUrodzeniaRok.MaxLength = 4;
            this.tbDataUrodzeniaRok.NumericFormat = "N0";
            this.tbDataUrodzeniaRok.Location = new System.Drawing.Point(192, 64);
            this.tbDataUrodzeniaRok.Name = "tbDataUrodzeniaRok";
            this.tbDataUrodzeniaRok.Size = new System.Drawing.Size(50, 21);
            this.tbDataUrodzeniaRok.TabIndex = 7;
            // 
            // lblPesel
            // 
            this.lblPesel.AutoSize = true;
            this.lblPesel.Location = new System.Drawing.Point(9, 93);
            this.lblPesel.Name = "lblPesel";
            this.lblPesel.TabIndex = 8;
            this.lblPesel.Text = "PESEL:";
            // 
            // tbPesel
            // 
            this.tbPesel.Location = new System.Drawing.Point(120, 90);
            this.tbPesel.Name = "tbPesel";
            this.tbPesel.Size = new System.Drawing.Size(250, 21);
            this.tbPesel.TabIndex = 9;
            // 
            // lblNip
            // 
            this.lblNip.AutoSize = true;
            this.lblNip.Location = new System.Drawing.Point(9, 119);
            this.lblNip.Name = "lblNip";
            this.lblNip.TabIndex = 10;
            this.lblNip.Text = "NIP:";
            // 
            // tbNip
            // 
            this.tbNip.Location = new System.Drawing.Point(120, 116);
            this.tbNip.Name = "tbNip";
            this.tbNip.Size = new System.Drawing.Size(250, 21);
            this.tbNip.TabIndex = 11;
            // 
            // lblRegon
            // 
            this.lblRegon.AutoSize = true;
            this.lblRegon.Location = new System.Drawing.Point(9, 145);
            this.lblRegon.Name = "lblRegon";
            this.lblRegon.TabIndex = 12;
            this.lblRegon.Text = "REGON:";
            // 
            // tbRegon
            // 
            this.tbRegon.Location = new System.Drawing.Point(120, 142);
            this.tbRegon.Name = "tbRegon";
            this.tbRegon.Size = new System.Drawing.Size(250, 21);
            this.tbRegon.TabIndex = 13;
            // 
            // lblTelefon1
            // 
            this.lblTelefon1.AutoSize = true;
            this.lblTelefon1.Location = new System.Drawing.Point(9, 171);
            this.lblTelefon1.Name = "lblTelefon1";
            this.lblTelefon1.TabIndex = 14;
            this.lblTelefon1.Text = "Telefon 1:";
            // 
            // tbTelefon1
            // 
            this.tbTelefon1.Location = new System.Drawing.Point(120, 168);
            this.tbTelefon1.Name = "tbTelefon1";
            this.tbTelefon1.Size = new System.Drawing.Size(250, 21);
            this.tbTelefon1.TabIndex = 15;
            // 
            // lblTelefon2
            // 
            this.lblTelefon2.AutoSize = true;
            this.lblTelefon2.Location = new System.Drawing.Point(9, 197);
            this.lblTelefon2.Name = "lblTelefon2";
            this.lblTelefon2.TabIndex = 16;
            this.lblTelefon2.Text = "Telefon 2:";
            // 
            // tbTelefon2
            // 
            this.tbTelefon2.Location = new System.Drawing.Point(120, 194);
            this.tbTelefon2.Name = "tbTelefon2";
            this.tbTelefon2.Size = new System.Drawing.Size(250, 21);
            this.tbTelefon2.TabIndex = 17;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(9, 223);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "E-mail:";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(120, 220);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(250, 21);
            this.tbEmail.TabIndex = 19;
            // 
            // lblAdresMiejscowosc
            // 
            this.lblAdresMiejscowosc.AutoSize = true;
            this.lblAdresMiejscowosc.Location = new System.Drawing.Point(417, 15);
            this.lblAdresMiejscowosc.Name = "lblAdresMiejscowosc";
            this.lblAdresMiejscowosc.TabIndex = 20;
            this.lblAdresMiejscowosc.Text = "Miejscowość:";
            // 
            // cmbAdresMiejscowosc
            // 
            this.cmbAdresMiejscowosc.Location = new System.Drawing.Point(540, 12);
            this.cmbAdresMiejscowosc.Name = "cmbAdresMiejscowosc";
            this.cmbAdresMiejscowosc.Size = new System.Drawing.Size(275, 21);
            this.cmbAdresMiejscowosc.TabIndex = 21;
            // 
            // lblAdresUlica
            // 
            this.lblAdresUlica.AutoSize = true;
            this.lblAdresUlica.Location = new System.Drawing.Point(417, 41);
            this.lblAdresUlica.Name = "lblAdresUlica";
            this.lblAdresUlica.TabIndex = 22;
            this.lblAdresUlica.Text = "Ulica, numer:";
            // 
            // cmbAdresUlica
            // 
            this.cmbAdresUlica.Location = new System.Drawing.Point(540, 38);
            this.cmbAdresUlica.Name = "cmbAdresUlica";
            this.cmbAdresUlica.Size = new System.Drawing.Size(195, 21);
            this.cmbAdresUlica.TabIndex = 23;
            // 
            // tbAdresNumer
            // 
            this.tbAdresNumer.Location = new System.Drawing.Point(741, 38);
            this.tbAdresNumer.Name = "tbAdresNumer";
            this.tbAdresNumer.Size = new System.Drawing.Size(74, 21);
            this.tbAdresNumer.TabIndex = 24;
            // 
            // lblAdresKodPocztowy
            // 
            this.lblAdresKodPocztowy.AutoSize = true;
            this.lblAdresKodPocztowy.Location = new System.Drawing.Point(417, 67);
            this.lblAdresKodPocztowy.Name = "lblAdresKodPocztowy";
            this.lblAdresKodPocztowy.TabIndex = 25;
            this.lblAdresKodPocztowy.Text = "Kod, poczta:";
            // 
            // cmbAdresKodPocztowy
            // 
            this.cmbAdresKodPocztowy.Location = new System.Drawing.Point(540, 64);
            this.cmbAdresKodPocztowy.Name = "cmbAdresKodPocztowy";
            this.cmbAdresKodPocztowy.Size = new System.Drawing.Size(70, 21);
            this.cmbAdresKodPocztowy.TabIndex = 26;
            // 
            // cmbAdresMiejscowoscPoczta
            // 
            this.cmbAdresMiejscowoscPoczta.Location = new System.Drawing.Point(616, 64);
            this.cmbAdresMiejscowoscPoczta.Name = "cmbAdresMiejscowoscPoczta";
            this.cmbAdresMiejscowoscPoczta.Size = new System.Drawing.Size(199, 21);
            this.cmbAdresMiejscowoscPoczta.TabIndex = 27;
            // 
            // lblKorespondencja
            // 
            this.lblKorespondencja.AutoSize = true;
            this.lblKorespondencja.Location = new System.Drawing.Point(417, 97);
            this.lblKorespondencja.Name = "lblKorespondencja";
            this.lblKorespondencja.TabIndex = 28;
            this.lblKorespondencja.Text = "Adres do korespondencji";
            this.lblKorespondencja.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // 
            // lblKorespondencjaMiejscowosc
            // 
            this.lblKorespondencjaMiejscowosc.AutoSize = true;
            this.lblKorespondencjaMiejscowosc.Location = new System.Drawing.Point(417, 119);
            this.lblKorespondencjaMiejscowosc.Name = "lblKorespondencjaMiejscowosc";
            this.lblKorespondencjaMiejscowosc.TabIndex = 29;
            this.lblKorespondencjaMiejscowosc.Text = "Miejscowość:";
            // 
            // cmbKorespondencjaMiejscowosc
            // 
            this.cmbKorespondencjaMiejscowosc.Location = new System.Drawing.Point(540, 116);
            this.cmbKorespondencjaMiejscowosc.Name = "cmbKorespondencjaMiejscowosc";
            this.cmbKorespondencjaMiejscowosc.Size = new System.Drawing.Size(275, 21);
            this.cmbKorespondencjaMiejscowosc.TabIndex = 30;
            // 
            // lblKorespondencjaUlica
            // 
            this.lblKorespondencjaUlica.AutoSize = true;
            this.lblKorespondencjaUlica.Location = new System.Drawing.Point(417, 145);
            this.lblKorespondencjaUlica.Name = "lblKorespondencjaUlica";
            this.lblKorespondencjaUlica.TabIndex = 31;
            this.lblKorespondencjaUlica.Text = "Ulica, numer:";
            // 
            // cmbKorespondencjaUlica
            // 
            this.cmbKorespondencjaUlica.Location = new System.Drawing.Point(540, 142);
            this.cmbKorespondencjaUlica.Name = "cmbKorespondencjaUlica";
            this.cmbKorespondencjaUlica.Size = new System.Drawing.Size(195, 21);
            this.cmbKorespondencjaUlica.TabIndex = 32;
            // 
            // tbKorespondencjaNumer
            // 
            this.tbKorespondencjaNumer.Location = new System.Drawing.Point(741, 142);
            this.tbKorespondencjaNumer.Name = "tbKorespondencjaNumer";
            this.tbKorespondencjaNumer.Size = new System.Drawing.Size(74, 21);
            this.tbKorespondencjaNumer.TabIndex = 33;
            // 
            // lblKorespondencjaKodPocztowy
            // 
            this.lblKorespondencjaKodPocztowy.AutoSize = true;
            this.lblKorespondencjaKodPocztowy.Location = new System.Drawing.Point(417, 171);
            this.lblKorespondencjaKodPocztowy.Name = "lblKorespondencjaKodPocztowy";
            this.lblKorespondencjaKodPocztowy.TabIndex = 34;
            this.lblKorespondencjaKodPocztowy.Text = "Kod, poczta:";
            // 
            // cmbKorespondencjaKodPocztowy
            // 
            this.cmbKorespondencjaKodPocztowy.Location = new System.Drawing.Point(540, 168);
            this.cmbKorespondencjaKodPocztowy.Name = "cmbKorespondencjaKodPocztowy";
            this.cmbKorespondencjaKodPocztowy.Size = new System.Drawing.Size(70, 21);
            this.cmbKorespondencjaKodPocztowy.TabIndex = 35;
            // 
            // cmbKorespondencjaMiejscowoscPoczta
            // 
            this.cmbKorespondencjaMiejscowoscPoczta.Location = new System.Drawing.Point(616, 168);
            this.cmbKorespondencjaMiejscowoscPoczta.Name = "cmbKorespondencjaMiejscowoscPoczta";
            this.cmbKorespondencjaMiejscowoscPoczta.Size = new System.Drawing.Size(199, 21);
            this.cmbKorespondencjaMiejscowoscPoczta.TabIndex = 36;
            // 
            // lblNotatki
            // 
            this.lblNotatki.AutoSize = true;
            this.lblNotatki.Location = new System.Drawing.Point(417, 197);
            this.lblNotatki.Name = "lblNotatki";
            this.lblNotatki.TabIndex = 37;
            this.lblNotatki.Text = "Notatki:";
            // 
            // tbNotatki
            // 
            this.tbNotatki.Multiline = true;
            this.tbNotatki.Location = new System.Drawing.Point(540, 194);
            this.tbNotatki.Name = "tbNotatki";
            this.tbNotatki.Size = new System.Drawing.Size(275, 70);
            this.tbNotatki.TabIndex = 38;
            // 
            // ucKlient
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblNazwisko);
            this.Controls.Add(this.tbNazwisko);
            this.Controls.Add(this.lblImie);
            this.Controls.Add(this.tbImie);
            this.Controls.Add(this.lblDataUrodzenia);
            this.Controls.Add(this.tbDataUrodzeniaDzien);
            this.Controls.Add(this.tbDataUrodzeniaMiesiac);
            this.Controls.Add(this.tbDataUrodzeniaRok);
            this.Controls.Add(this.lblPesel);
            this.Controls.Add(this.tbPesel);
            this.Controls.Add(this.lblNip);
            this.Controls.Add(this.tbNip);
            this.Controls.Add(this.lblRegon);
            this.Controls.Add(this.tbRegon);
            this.Controls.Add(this.lblTelefon1);
            this.Controls.Add(this.tbTelefon1);
            this.Controls.Add(this.lblTelefon2);
            this.Controls.Add(this.tbTelefon2);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lblAdresMiejscowosc);
            this.Controls.Add(this.cmbAdresMiejscowosc);
            this.Controls.Add(this.lblAdresUlica);
            this.Controls.Add(this.cmbAdresUlica);
            this.Controls.Add(this.tbAdresNumer);
            this.Controls.Add(this.lblAdresKodPocztowy);
            this.Controls.Add(this.cmbAdresKodPocztowy);
            this.Controls.Add(this.cmbAdresMiejscowoscPoczta);
            this.Controls.Add(this.lblKorespondencja);
            this.Controls.Add(this.lblKorespondencjaMiejscowosc);
            this.Controls.Add(this.cmbKorespondencjaMiejscowosc);
            this.Controls.Add(this.lblKorespondencjaUlica);
            this.Controls.Add(this.cmbKorespondencjaUlica);
            this.Controls.Add(this.tbKorespondencjaNumer);
            this.Controls.Add(this.lblKorespondencjaKodPocztowy);
            this.Controls.Add(this.cmbKorespondencjaKodPocztowy);
            this.Controls.Add(this.cmbKorespondencjaMiejscowoscPoczta);
            this.Controls.Add(this.lblNotatki);
            this.Controls.Add(this.tbNotatki);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "ucKlient";
            this.Size = new System.Drawing.Size(843, 270);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNazwisko;
        public System.Windows.Forms.TextBox tbNazwisko;
        private System.Windows.Forms.Label lblImie;
        private System.Windows.Forms.TextBox tbImie;
        private System.Windows.Forms.Label lblDataUrodzenia;
        private DRANEREL.UI.Controls.DRANERELTextBox tbDataUrodzeniaDzien;
        private DRANEREL.UI.Controls.DRANERELTextBox tbDataUrodzeniaMiesiac;
        private DRANEREL.UI.Controls.DRANERELTextBox tbDataUrodzeniaRok;
        private System.Windows.Forms.Label lblPesel;
        private System.Windows.Forms.TextBox tbPesel;
        private System.Windows.Forms.Label lblNip;
        private System.Windows.Forms.TextBox tbNip;
        private System.Windows.Forms.Label lblRegon;
        private System.Windows.Forms.TextBox tbRegon;
        private System.Windows.Forms.Label lblTelefon1;
        private System.Windows.Forms.TextBox tbTelefon1;
        private System.Windows.Forms.Label lblTelefon2;
        private System.Windows.Forms.TextBox tbTelefon2;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblAdresMiejscowosc;
        public System.Windows.Forms.ComboBox cmbAdresMiejscowosc;
        private System.Windows.Forms.Label lblAdresUlica;
        public System.Windows.Forms.ComboBox cmbAdresUlica;
        public System.Windows.Forms.TextBox tbAdresNumer;
        private System.Windows.Forms.Label lblAdresKodPocztowy;
        public System.Windows.Forms.ComboBox cmbAdresKodPocztowy;
        public System.Windows.Forms.ComboBox cmbAdresMiejscowoscPoczta;
        private System.Windows.Forms.Label lblKorespondencja;
        private System.Windows.Forms.Label lblKorespondencjaMiejscowosc;
        public System.Windows.Forms.ComboBox cmbKorespondencjaMiejscowosc;
        private System.Windows.Forms.Label lblKorespondencjaUlica;
        public System.Windows.Forms.ComboBox cmbKorespondencjaUlica;
        public System.Windows.Forms.TextBox tbKorespondencjaNumer;
        private System.Windows.Forms.Label lblKorespondencjaKodPocztowy;
        public System.Windows.Forms.ComboBox cmbKorespondencjaKodPocztowy;
        public System.Windows.Forms.ComboBox cmbKorespondencjaMiejscowoscPoczta;
        private System.Windows.Forms.Label lblNotatki;
        private System.Windows.Forms.TextBox tbNotatki;
    }
}
