/*
 * A ToolStrip with three right-aligned buttons built once in the constructor: Wybierz and Anuluj
 * are shown together in select mode, and Zamknij is shown otherwise. Each click is forwarded as
 * SelectClick, CancelClick or CloseClick with the strip as sender. The text and enabled properties
 * let a form relabel or disable buttons without reaching into them.
 */
using System;
using System.Windows.Forms;

namespace DRANEREL.UI.Controls
{
    /// <summary>
    /// Dolny pasek list: własne przyciski Wybierz/Anuluj (tryb wyboru) albo Zamknij.
    /// </summary>
    public class SelectCloseToolStrip : ToolStrip
    {
        /// <summary>
        /// Backing field, changed only through SelectMode so the buttons' availability follows it.
        /// </summary>
        private bool selectMode = false;

        public ToolStripButton SelectButton { get; private set; }

        private ToolStripButton cancelButton;

        private ToolStripButton closeButton;

        public event EventHandler SelectClick;

        public event EventHandler CancelClick;

        public event EventHandler CloseClick;

        public SelectCloseToolStrip()
            : base()
        {
            // Handlers check for subscribers, so a click with no listener does nothing; the & sets
            // the Alt mnemonic letter.
            closeButton = UtworzPrzycisk("&Zamknij", Properties.Resources.cancel_24, delegate { if (CloseClick != null) CloseClick(this, EventArgs.Empty); });
            cancelButton = UtworzPrzycisk("&Anuluj", Properties.Resources.cancel_24, delegate { if (CancelClick != null) CancelClick(this, EventArgs.Empty); });
            SelectButton = UtworzPrzycisk("&Wybierz", Properties.Resources.ok_24, delegate { if (SelectClick != null) SelectClick(this, EventArgs.Empty); });
            // Assigned only after all three buttons exist because the setter touches them; it
            // hides Wybierz and Anuluj at start.
            SelectMode = false;
        }

        private ToolStripButton UtworzPrzycisk(string tekst, System.Drawing.Image obraz, EventHandler click)
        {
            ToolStripButton przycisk = new ToolStripButton(tekst, obraz, click);
            przycisk.Alignment = ToolStripItemAlignment.Right;
            // Images are drawn at their own size rather than scaled to the strip.
            przycisk.ImageScaling = ToolStripItemImageScaling.None;
            Items.Add(przycisk);
            return przycisk;
        }

        public bool SelectMode
        {
            get { return selectMode; }
            set
            {
                selectMode = value;
                // Available, unlike Visible, also takes the button out of the layout.
                SelectButton.Available = cancelButton.Available = value;
                closeButton.Available = !value;
            }
        }

        public bool SelectButtonEnabled
        {
            get { return SelectButton.Enabled; }
            set { SelectButton.Enabled = value; }
        }

        public string SelectButtonText
        {
            get { return SelectButton.Text; }
            set { SelectButton.Text = value; }
        }

        public string CancelButtonText
        {
            get { return cancelButton.Text; }
            set { cancelButton.Text = value; }
        }

        public string CloseButtonText
        {
            get { return closeButton.Text; }
            set { closeButton.Text = value; }
        }
    }
}
