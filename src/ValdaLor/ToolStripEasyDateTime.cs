using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor
{
    /// <summary>A date box (EasyDateTime) on a tool strip, for the date range of lists and reports; empty means no limit.</summary>
    public class ToolStripEasyDateTime : ToolStripControlHost
    {
        public ToolStripEasyDateTime() : base(new EasyDateTime { Width = 90 })
        {
        }

        public EasyDateTime DateBox
        {
            get { return (EasyDateTime)Control; }
        }

        public DateTime? Value
        {
            get { return DateBox.NullableValue; }
            set { DateBox.NullableValue = value; }
        }

        public bool UsePersianFormat
        {
            get { return DateBox.UsePersianFormat; }
            set { DateBox.UsePersianFormat = value; }
        }

        public RightToLeft CalendarRightToLeft { get; set; }
        public Color CalendarTitleBackColor { get; set; }
    }
}
