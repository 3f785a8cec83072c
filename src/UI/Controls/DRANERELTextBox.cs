/*
 * A TextBox that can restrict typing to a signed number with a comma separator and shows numbers
 * through NumericFormat. It moves focus along a chain of boxes: on reaching MaxLength it jumps to
 * AutoNextTextBox, and Backspace at the very start jumps back to AutoPrevTextBox. Reads go through
 * the Utils converters, and leaving a numeric box rewrites its text in the standard format.
 */
using System;
using System.Windows.Forms;
using DRANEREL.Infrastructure;

namespace DRANEREL.UI.Controls
{
    /// <summary>
    /// Pole tekstowe z obsługą wartości liczbowych oraz automatycznym przechodzeniem do następnego/poprzedniego pola.
    /// </summary>
    public class DRANERELTextBox : TextBox
    {
        /// <summary>
        /// Box that takes focus once this one is filled to MaxLength; null disables the jump.
        /// </summary>
        public DRANERELTextBox AutoNextTextBox { get; set; }

        /// <summary>
        /// Box that takes focus, with the caret at its end, on Backspace at position 0; null
        /// disables the jump.
        /// </summary>
        public DRANERELTextBox AutoPrevTextBox { get; set; }

        /// <summary>
        /// Turns on the key filter in OnKeyPress and the reformatting in OnLeave.
        /// </summary>
        public bool IsNumeric { get; set; }

        public string NumericFormat { get; set; }

        public DRANERELTextBox()
            : base()
        {
            NumericFormat = Utils.Numeric2Format;
        }

        public void SetValue(int value)
        {
            // An int goes through Utils.NumberFormat0, while double and decimal use
            // Utils.NumberFormat2, always with the NumericFormat string.
            Text = value.ToString(NumericFormat, Utils.NumberFormat0);
        }

        public void SetValue(double value)
        {
            Text = value.ToString(NumericFormat, Utils.NumberFormat2);
        }

        public void SetValue(decimal value)
        {
            Text = value.ToString(NumericFormat, Utils.NumberFormat2);
        }

        public double GetValueDouble(string errorElement)
        {
            return Utils.TryConvertToDouble(Text, errorElement);
        }

        public int GetValueInt32(string errorElement, bool wiekszaOdZera = false)
        {
            int value = Utils.TryConvertToInt32(Text, errorElement);
            // The message is errorElement followed by the text, with any "::" collapsed to one
            // colon; wiekszaOdZera rejects zero and negative values.
            if (wiekszaOdZera && value <= 0)
                throw new Exception((errorElement + " Wartość musi być większa od zera.").Replace("::", ":"));
            return value;
        }

        public decimal GetValueDecimal(string errorElement, bool wiekszaOdZera = false)
        {
            decimal value = Utils.TryConvertToDecimal(Text, errorElement);
            if (wiekszaOdZera && value <= 0)
                throw new Exception((errorElement + " Wartość musi być większa od zera.").Replace("::", ":"));
            return value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumeric && !Char.IsControl(e.KeyChar))
            {
                // A typed dot becomes a comma, so both keys enter the decimal separator.
                if (e.KeyChar == '.')
                    e.KeyChar = ',';
                // Keeps digits, a comma only while the text has none, and a minus only with the
                // caret at position 0. Control characters such as Backspace skip the filter.
                e.Handled = !(Char.IsDigit(e.KeyChar) || (e.KeyChar == ',' && !Text.Contains(",")) || (e.KeyChar == '-' && SelectionStart == 0));
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // This fires only with the caret at the start and nothing selected, so Backspace
            // inside the text still deletes.
            if (e.KeyCode == Keys.Back && AutoPrevTextBox != null && SelectionStart == 0 && SelectionLength == 0)
            {
                AutoPrevTextBox.Select();
                AutoPrevTextBox.SelectionStart = AutoPrevTextBox.Text.Length;
            }
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Focused keeps programmatic Text changes from moving focus; MaxLength > 0 guards the
            // length comparison.
            if (AutoNextTextBox != null && Focused && MaxLength > 0 && Text.Length >= MaxLength)
            {
                AutoNextTextBox.Select();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // Blank text stays blank. Otherwise the text is parsed as decimal and re-rendered
            // through SetValue; a parse error is swallowed, and the typed text stays as it is.
            if (IsNumeric && Text.Trim() != string.Empty)
            {
                try
                {
                    SetValue(GetValueDecimal(string.Empty));
                }
                catch (Exception)
                { }
            }
            base.OnLeave(e);
        }
    }
}
