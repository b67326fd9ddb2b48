using System;
using System.Globalization;
using System.Windows.Forms;
using Formatting;

namespace ValdaLor
{
    /// <summary>A date box: the date is typed and shown as a Persian date (1403/01/01), or as a Gregorian one
    /// (2024/03/20) when UsePersianFormat is off.</summary>
    public class EasyDateTime : TextBox
    {
        private bool usePersianFormat = true;

        public EasyDateTime()
        {
            RightToLeft = RightToLeft.No;
            Value = DateTime.Today;
        }

        public bool UsePersianFormat
        {
            get { return usePersianFormat; }
            set
            {
                DateTime? date = NullableValue;
                usePersianFormat = value;
                NullableValue = date;
            }
        }

        public DateTime Value
        {
            get { return NullableValue ?? DateTime.Today; }
            set { NullableValue = value; }
        }

        /// <summary>The date typed, or null when the box holds no valid date.</summary>
        internal DateTime? NullableValue
        {
            get
            {
                string text = PersianDateHelper.ConvertPersianDigitsToAscii(Text.Trim());
                try
                {
                    if (usePersianFormat)
                        return PersianDateHelper.ParsePersianDate(text);
                    return DateTime.ParseExact(text, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            set
            {
                if (!value.HasValue)
                    Text = "";
                else if (usePersianFormat)
                    Text = PersianDateHelper.FormatPersianDateNumeric(value.Value);
                else
                    Text = value.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            }
        }
    }
}
