using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DRANEREL.Infrastructure;
using DRANEREL.Business;
using DRANEREL.UI;
using DRANEREL.UI.Controls;
using DRANEREL.Properties;


namespace DRANEREL.UI
{
    partial class frmWyplataInstruktora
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

        #region Kod wygenerowany przez Projektanta okienek

        /// <summary>Initializes components</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWyplataInstruktora));
			this.tsAkcje = new System.Windows.Forms.ToolStrip();
			this.tssAnulujR = new System.Windows.Forms.ToolStripSeparator();
			this.tsbAnuluj = new System.Windows.Forms.ToolStripButton();
			this.tssAnuluj = new System.Windows.Forms.ToolStripSeparator();
			this.tsbZapisz = new System.Windows.Forms.ToolStripButton();
			this.tssZapisz = new System.Windows.Forms.ToolStripSeparator();
			this.lblKwota = new System.Windows.Forms.Label();
			this.tbKwota = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.dtpData = new System.Windows.Forms.DateTimePicker();
			this.lblData = new System.Windows.Forms.Label();
			this.tbNumerPrzelewu = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblNumerPrzelewu = new System.Windows.Forms.Label();
			this.cbWystawKW = new System.Windows.Forms.CheckBox();
			this.gbDokumenty = new System.Windows.Forms.GroupBox();
			this.btnKwUsun = new System.Windows.Forms.Button();
			this.btnKwZmien = new System.Windows.Forms.Button();
			this.tbKw = new DRANEREL.UI.Controls.DRANERELTextBox();
			this.lblKw = new System.Windows.Forms.Label();
			this.lblOplaconeDoDnia = new System.Windows.Forms.Label();
			this.dtpOplaconeDoDnia = new System.Windows.Forms.DateTimePicker();
			this.tslSkladkaMiesieczna = new System.Windows.Forms.ToolStripLabel();
			this.tsAkcje.SuspendLayout();
			this.gbDokumenty.SuspendLayout();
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
            this.tslSkladkaMiesieczna});
			this.tsAkcje.Location = new System.Drawing.Point(0, 145);
			this.tsAkcje.Name = "tsAkcje";
			this.tsAkcje.Size = new System.Drawing.Size(511, 29);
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
			this.tsbZapisz.Image = global::DRANEREL.Properties.Resources.save_24;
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
			// lblKwota
			// 
			this.lblKwota.AutoSize = true;
			this.lblKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKwota.Location = new System.Drawing.Point(114, 9);
			this.lblKwota.Name = "lblKwota";
			this.lblKwota.Size = new System.Drawing.Size(47, 13);
			this.lblKwota.TabIndex = 2;
			this.lblKwota.Text = "Kwota:";
			// 
			// tbKwota
			// 
			this.tbKwota.AutoNextTextBox = null;
			this.tbKwota.AutoPrevTextBox = null;
			this.tbKwota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKwota.IsNumeric = true;
			this.tbKwota.Location = new System.Drawing.Point(117, 25);
			this.tbKwota.Name = "tbKwota";
			this.tbKwota.NumericFormat = "N2";
			this.tbKwota.Size = new System.Drawing.Size(107, 21);
			this.tbKwota.TabIndex = 3;
			this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dtpData
			// 
			this.dtpData.CustomFormat = "dd-MM-yyyy";
			this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpData.Location = new System.Drawing.Point(12, 25);
			this.dtpData.Name = "dtpData";
			this.dtpData.Size = new System.Drawing.Size(99, 20);
			this.dtpData.TabIndex = 1;
			// 
			// lblData
			// 
			this.lblData.AutoSize = true;
			this.lblData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblData.Location = new System.Drawing.Point(9, 9);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(39, 13);
			this.lblData.TabIndex = 0;
			this.lblData.Text = "Data:";
			// 
			// tbNumerPrzelewu
			// 
			this.tbNumerPrzelewu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbNumerPrzelewu.AutoNextTextBox = null;
			this.tbNumerPrzelewu.AutoPrevTextBox = null;
			this.tbNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNumerPrzelewu.IsNumeric = false;
			this.tbNumerPrzelewu.Location = new System.Drawing.Point(230, 25);
			this.tbNumerPrzelewu.Name = "tbNumerPrzelewu";
			this.tbNumerPrzelewu.NumericFormat = "N2";
			this.tbNumerPrzelewu.Size = new System.Drawing.Size(156, 21);
			this.tbNumerPrzelewu.TabIndex = 5;
			this.tbNumerPrzelewu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNumerPrzelewu.TextChanged += new System.EventHandler(this.tbNumerPrzelewu_TextChanged);
			// 
			// lblNumerPrzelewu
			// 
			this.lblNumerPrzelewu.AutoSize = true;
			this.lblNumerPrzelewu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNumerPrzelewu.Location = new System.Drawing.Point(227, 9);
			this.lblNumerPrzelewu.Name = "lblNumerPrzelewu";
			this.lblNumerPrzelewu.Size = new System.Drawing.Size(105, 13);
			this.lblNumerPrzelewu.TabIndex = 4;
			this.lblNumerPrzelewu.Text = "Numer przelewu:";
			// 
			// cbWystawKW
			// 
			this.cbWystawKW.AutoSize = true;
			this.cbWystawKW.Location = new System.Drawing.Point(12, 51);
			this.cbWystawKW.Name = "cbWystawKW";
			this.cbWystawKW.Size = new System.Drawing.Size(91, 17);
			this.cbWystawKW.TabIndex = 8;
			this.cbWystawKW.Text = "wystaw KW";
			this.cbWystawKW.UseVisualStyleBackColor = true;
			// 
			// gbDokumenty
			// 
			this.gbDokumenty.Controls.Add(this.btnKwUsun);
			this.gbDokumenty.Controls.Add(this.btnKwZmien);
			this.gbDokumenty.Controls.Add(this.tbKw);
			this.gbDokumenty.Controls.Add(this.lblKw);
			this.gbDokumenty.Location = new System.Drawing.Point(12, 74);
			this.gbDokumenty.Name = "gbDokumenty";
			this.gbDokumenty.Size = new System.Drawing.Size(400, 65);
			this.gbDokumenty.TabIndex = 9;
			this.gbDokumenty.TabStop = false;
			this.gbDokumenty.Text = "Dokumenty";
			// 
			// btnKwUsun
			// 
			this.btnKwUsun.BackColor = System.Drawing.SystemColors.Control;
			this.btnKwUsun.Location = new System.Drawing.Point(299, 30);
			this.btnKwUsun.Name = "btnKwUsun";
			this.btnKwUsun.Size = new System.Drawing.Size(75, 23);
			this.btnKwUsun.TabIndex = 3;
			this.btnKwUsun.Text = "Usuń";
			this.btnKwUsun.UseVisualStyleBackColor = false;
			this.btnKwUsun.Click += new System.EventHandler(this.btnKwUsun_Click);
			// 
			// btnKwZmien
			// 
			this.btnKwZmien.BackColor = System.Drawing.SystemColors.Control;
			this.btnKwZmien.Location = new System.Drawing.Point(218, 30);
			this.btnKwZmien.Name = "btnKwZmien";
			this.btnKwZmien.Size = new System.Drawing.Size(75, 23);
			this.btnKwZmien.TabIndex = 2;
			this.btnKwZmien.Text = "Zmień";
			this.btnKwZmien.UseVisualStyleBackColor = false;
			this.btnKwZmien.Click += new System.EventHandler(this.btnKwZmien_Click);
			// 
			// tbKw
			// 
			this.tbKw.AutoNextTextBox = null;
			this.tbKw.AutoPrevTextBox = null;
			this.tbKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKw.IsNumeric = false;
			this.tbKw.Location = new System.Drawing.Point(12, 32);
			this.tbKw.Name = "tbKw";
			this.tbKw.NumericFormat = "N2";
			this.tbKw.ReadOnly = true;
			this.tbKw.Size = new System.Drawing.Size(200, 21);
			this.tbKw.TabIndex = 1;
			// 
			// lblKw
			// 
			this.lblKw.AutoSize = true;
			this.lblKw.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKw.Location = new System.Drawing.Point(9, 16);
			this.lblKw.Name = "lblKw";
			this.lblKw.Size = new System.Drawing.Size(31, 13);
			this.lblKw.TabIndex = 0;
			this.lblKw.Text = "KW:";
			// 
			// lblOplaconeDoDnia
			// 
			this.lblOplaconeDoDnia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOplaconeDoDnia.AutoSize = true;
			this.lblOplaconeDoDnia.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOplaconeDoDnia.Location = new System.Drawing.Point(389, 7);
			this.lblOplaconeDoDnia.Name = "lblOplaconeDoDnia";
			this.lblOplaconeDoDnia.Size = new System.Drawing.Size(111, 13);
			this.lblOplaconeDoDnia.TabIndex = 6;
			this.lblOplaconeDoDnia.Text = "Opłacone do dnia:";
			// 
			// dtpOplaconeDoDnia
			// 
			this.dtpOplaconeDoDnia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpOplaconeDoDnia.CustomFormat = "dd-MM-yyyy";
			this.dtpOplaconeDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpOplaconeDoDnia.Location = new System.Drawing.Point(392, 25);
			this.dtpOplaconeDoDnia.Name = "dtpOplaconeDoDnia";
			this.dtpOplaconeDoDnia.Size = new System.Drawing.Size(99, 20);
			this.dtpOplaconeDoDnia.TabIndex = 7;
			// 
			// tslSkladkaMiesieczna
			// 
			this.tslSkladkaMiesieczna.Name = "tslSkladkaMiesieczna";
			this.tslSkladkaMiesieczna.Size = new System.Drawing.Size(108, 26);
			this.tslSkladkaMiesieczna.Text = "(składka miesiąc)";
			// 
			// frmWyplataInstruktora
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(511, 174);
			this.Controls.Add(this.lblOplaconeDoDnia);
			this.Controls.Add(this.dtpOplaconeDoDnia);
			this.Controls.Add(this.gbDokumenty);
			this.Controls.Add(this.cbWystawKW);
			this.Controls.Add(this.lblNumerPrzelewu);
			this.Controls.Add(this.tbNumerPrzelewu);
			this.Controls.Add(this.lblData);
			this.Controls.Add(this.dtpData);
			this.Controls.Add(this.tbKwota);
			this.Controls.Add(this.lblKwota);
			this.Controls.Add(this.tsAkcje);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmWyplataInstruktora";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wypłata";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWyplataInstruktora_FormClosing);
			this.tsAkcje.ResumeLayout(false);
			this.tsAkcje.PerformLayout();
			this.gbDokumenty.ResumeLayout(false);
			this.gbDokumenty.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

    }
}
