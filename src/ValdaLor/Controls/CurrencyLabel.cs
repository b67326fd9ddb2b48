using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Controls
{
    /// <summary>A label that shows the currency the amounts are in (ریال, تومان ...), as set in the display settings.</summary>
    public class CurrencyLabel : Label
    {
        public static string Currency
        {
            get { return Utils.DisplayData == null ? "ریال" : Utils.DisplayData.Currency; }
        }

        public CurrencyLabel()
        {
            Text = Currency;
        }
    }
}
