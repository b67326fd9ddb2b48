using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>A text box that takes only a number: digits (Persian digits too), one decimal point when HasDecimal
    /// and a leading minus when AcceptNegative.</summary>
    public class NumericTextBox : TextBox
    {
        public bool AcceptNegative { get; set; }
        public bool HasDecimal { get; set; }
        /// <summary>The format the number is shown in once the box is left, e.g. #,0.</summary>
        public string Format { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            bool accepted = char.IsControl(ch) || char.IsDigit(ch)
                || (HasDecimal && (ch == '.' || ch == '/') && Text.IndexOfAny(new[] { '.', '/' }) < 0)
                || (AcceptNegative && ch == '-' && SelectionStart == 0 && !Text.Contains("-"));
            e.Handled = !accepted;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!string.IsNullOrEmpty(Format) && Text.Trim() != "")
                Text = GetValue().ToString(Format, CultureInfo.InvariantCulture);
            base.OnLeave(e);
        }

        public double GetValue()
        {
            string text = Formatting.PersianDateHelper.ConvertPersianDigitsToAscii(Text.Trim()).Replace('/', '.').Replace(",", "");
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
