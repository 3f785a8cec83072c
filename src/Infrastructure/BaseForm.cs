using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRANEREL.Infrastructure
{
    /// <summary>
    /// Formularz bazowy: obserwator powiadomień, kontrola zmian wprowadzonych przez użytkownika,
    /// otwieranie okien podrzędnych w oknie głównym.
    /// </summary>
    public class BaseForm : Form, IObserver
    {
        /// <summary>
        /// Hooked to the form's controls only by InitializeUserInputObserver; until that is called,
        /// no edits are tracked.
        /// </summary>
        private UserInputObserver userInputObserver = null;
        private bool daneZmienione = false;
        private bool zamknijBezPytania = false;
        private ToolStripItem ostatnioKlikniety = null;

        public BaseForm()
        {
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            // Registration is skipped in the designer and when no Controller exists, so such a
            // form never receives Notify calls.
            if (!Utils.IsDesignMode() && Controller.Instance != null)
            {
                Controller.Instance.Notifier.Add(this);
            }
        }

        public virtual void Notify(Notification notification)
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (Controller.Instance != null)
            {
                // Unregisters so the Notifier stops delivering notifications to a closed form.
                Controller.Instance.Notifier.Remove(this);
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Call after InitializeComponent: only controls already in the tree are observed, and the
        /// item Click handlers then run after those attached by the designer.
        /// </summary>
        protected void InitializeUserInputObserver()
        {
            userInputObserver = new UserInputObserver();
            userInputObserver.DataChanged += new EventHandler(userInputObserver_DataChanged);
            DodajKontrolki(this);
        }

        /// <summary>
        /// Recurses through every nested control. ToolStrip items get two hooks: ItemClicked
        /// remembers the item, and Click clears it again if the form is still open afterwards.
        /// </summary>
        private void DodajKontrolki(Control rodzic)
        {
            foreach (Control control in rodzic.Controls)
            {
                userInputObserver.AddControl(control);
                if (control is ToolStrip)
                {
                    ((ToolStrip)control).ItemClicked += new ToolStripItemClickedEventHandler(toolStrip_ItemClicked);
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        item.Click += new EventHandler(toolStripItem_Click);
                    }
                }
                DodajKontrolki(control);
            }
        }

        private void userInputObserver_DataChanged(object sender, EventArgs e)
        {
            // Never cleared in this class, so once any edit is seen, every later close is checked.
            daneZmienione = true;
        }

        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ostatnioKlikniety = e.ClickedItem;
        }

        /// <summary>
        /// Po obsłudze kliknięcia, która nie zamknęła okna (np. nieudany zapis), zapomina kliknięty przycisk, a w oknie niemodalnym także wynik okna.
        /// </summary>
        private void toolStripItem_Click(object sender, EventArgs e)
        {
            // A non-modal form that is still visible after the click was not closed by it.
            // Clearing DialogResult keeps a later close with the window's X from counting as a
            // button close.
            if (Visible && !Modal)
            {
                ostatnioKlikniety = null;
                DialogResult = DialogResult.None;
            }
            else if (Visible && Modal && DialogResult == DialogResult.None)
            {
                // On a modal form a non-None DialogResult closes it, so still None means the
                // button's action did not finish.
                ostatnioKlikniety = null;
            }
        }

        /// <summary>
        /// Pyta o zapisanie zmienionych danych przy zamykaniu okna. Zwraca true, gdy okno ma pozostać otwarte.
        /// </summary>
        protected bool DataChangedQuestion(ToolStripButton saveButton, ToolStripButton cancelButton)
        {
            // Read and cleared at once, so one remembered click covers only one close attempt.
            ToolStripItem klikniety = ostatnioKlikniety;
            ostatnioKlikniety = null;
            // Okno niemodalne zamykane przez obsługę przycisku (PerformClick pod Mono nie zgłasza ItemClicked) ma ustawiony wynik;
            // okno modalne ma wynik OK tylko od obsługi przycisku akceptacji (np. Enter w ostatnim polu), nie od zamknięcia krzyżykiem
            if (!daneZmienione || zamknijBezPytania || klikniety == saveButton || klikniety == cancelButton || (!Modal && DialogResult != DialogResult.None)
                || (Modal && DialogResult == DialogResult.OK))
            {
                return false;
            }
            // "&" marks the mnemonic in the button text, e.g. "&Zapisz" is shown as "Zapisz".
            switch (MessageBox.Show("Dane zostały zmienione. Czy wykonać operację \"" + saveButton.Text.Replace("&", string.Empty) + "\"?",
                Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // PerformClick w Mono nie zgłasza ToolStrip.ItemClicked, więc przycisk jest zapamiętywany tutaj
                    BeginInvoke((MethodInvoker)delegate { ostatnioKlikniety = saveButton; saveButton.PerformClick(); });
                    return true;
                case DialogResult.No:
                    return false;
                // Cancel, or dismissing the box, keeps the window open.
                default:
                    return true;
            }
        }

        protected void NotifyCloseWithMessage()
        {
            MessageBox.Show("Obiekt został usunięty. Okno zostanie zamknięte.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Set before Close so DataChangedQuestion lets the window close without asking.
            zamknijBezPytania = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A child of an MDI child joins the same MDI parent. Otherwise it opens as a top-level
        /// window.
        /// </summary>
        protected void OpenChildWindow(Form form)
        {
            if (MdiParent != null)
            {
                form.MdiParent = MdiParent;
            }
            form.Show();
            form.Activate();
        }
    }
}
