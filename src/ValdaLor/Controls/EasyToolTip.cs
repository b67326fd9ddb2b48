using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>The tool tip the forms show their messages in, right to left.</summary>
    public class EasyToolTip : ToolTip
    {
        public EasyToolTip()
        {
            IsBalloon = true;
        }
    }
}
