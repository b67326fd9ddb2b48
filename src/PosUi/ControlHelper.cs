using System.Drawing;
using System.Windows.Forms;

namespace PosUi
{
    /// <summary>Shows a card terminal's answer on the invoice form that sent the amount: the answer arrives on the
    /// terminal's own thread, so the controls are changed on the form's thread.</summary>
    public static class ControlHelper
    {
        public static void SetEnabled(this Control control, bool enabled)
        {
            if (control.InvokeRequired)
                control.Invoke((MethodInvoker)(() => control.Enabled = enabled));
            else
                control.Enabled = enabled;
        }

        public static void ShowPosResult(this Form form, ToolTip toolTip, string result, Control button)
        {
            if (form.InvokeRequired)
            {
                form.Invoke((MethodInvoker)(() => ShowPosResult(form, toolTip, result, button)));
                return;
            }
            toolTip.Show(result, button, new Point(button.Width / 2, button.Height / 2), 5000);
        }
    }
}
