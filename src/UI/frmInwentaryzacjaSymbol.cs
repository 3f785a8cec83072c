/*
 * Edits one InwentaryzacjaSymbol held by the form. The constructor stores the object passed in,
 * and Wyswietl fills the fields, reloading the object from the database first when it already has
 * an id. Saving writes the symbol and name boxes back into the object and calls SaveToDB. Notify
 * keeps an open form in step with the same record: it redisplays on add or modify and closes on
 * delete.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;

namespace DRANEREL.UI
{
    public partial class frmInwentaryzacjaSymbol : BaseForm
    {
        InwentaryzacjaSymbol inwentaryzacjaSymbol;

        public InwentaryzacjaSymbol InwentaryzacjaSymbol
        {
            // Hands out GetCopy() of the edited object rather than the field itself.
            get { return inwentaryzacjaSymbol.GetCopy(); }
        }

        public frmInwentaryzacjaSymbol(InwentaryzacjaSymbol inwentaryzacjaSymbol)
        {
            InitializeComponent();
            InitializeUserInputObserver();
            // The caller's instance is stored as given, so Zapisz and Notify change that same
            // object.
            this.inwentaryzacjaSymbol = inwentaryzacjaSymbol;
            Wyswietl();
        }

        private void Wyswietl()
        {
            // An id of 0 marks a new symbol: nothing is loaded and the symbol and name boxes keep
            // their initial contents.
            if (inwentaryzacjaSymbol.InsyId == 0)
            {
                this.Text = "Nowy symbol inwentarzowy";
            }
            else
            {
                // Runs before the fields are read, so the boxes show the values it loads.
                inwentaryzacjaSymbol.UpdateFromDB();
                this.Text = inwentaryzacjaSymbol.ToString() + " - modyfikacja";
                tbSymbol.Text = inwentaryzacjaSymbol.Symbol;
                tbNazwa.Text = inwentaryzacjaSymbol.Nazwa;
            }
            tbKonto.Text = inwentaryzacjaSymbol.InwentaryzacjaKonto.ToString();
            RefreshControlsState();
        }

        private bool Zapisz()
        {
            try
            {
                // Any exception from these setters or SaveToDB is shown in a message box and
                // turned into false, so the caller does not close the form.
                inwentaryzacjaSymbol.Symbol = tbSymbol.Text;
                inwentaryzacjaSymbol.Nazwa = tbNazwa.Text;
                inwentaryzacjaSymbol.SaveToDB();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        public override void Notify(Notification notification)
        {
            base.Notify(notification);
            if (notification.Obj is InwentaryzacjaSymbol)
            {
                InwentaryzacjaSymbol inwentaryzacjaSymbolNotification = (InwentaryzacjaSymbol)notification.Obj;
                // Only notifications for the record being edited count, matched by InsyId.
                if (inwentaryzacjaSymbolNotification.InsyId == inwentaryzacjaSymbol.InsyId)
                {
                    if (notification.NotificationType == NotificationType.Added)
                    {
                        inwentaryzacjaSymbol.Assign(inwentaryzacjaSymbolNotification);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Modified)
                    {
                        inwentaryzacjaSymbol.Assign(inwentaryzacjaSymbolNotification);
                        Wyswietl();
                    }
                    else if (notification.NotificationType == NotificationType.Deleted)
                    {
                        NotifyCloseWithMessage();
                    }
                }
            }
        }

        private void RefreshControlsState()
        {
        }

        private void tsbZapisz_Click(object sender, EventArgs e)
        {
            // DialogResult is set before saving; Close runs only when Zapisz returns true.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (Zapisz())
            {
                Close();
            }
        }

        private void tsbAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void frmInwentaryzacjaSymbol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled whenever DataChangedQuestion returns true.
            e.Cancel = DataChangedQuestion(tsbZapisz, tsbAnuluj);
        }

        private void tbNazwa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box goes through the same save path as clicking the save button.
            if (e.KeyCode == Keys.Enter)
                tsbZapisz.PerformClick();
        }
    }
}
