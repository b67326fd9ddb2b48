using System.Drawing;
using System.Windows.Forms;

namespace PosUi
{
    /// <summary>Changes controls from the threads that the splash screen and the card terminals answer on: a terminal's
    /// answer arrives on its own thread, so the invoice form's controls are changed on the form's thread.</summary>
    public static class ControlHelper
    {
        public static void CloseForm(Form form)
        {
            if (form.InvokeRequired)
                form.Invoke(new MethodInvoker(form.Close));
            else
                form.Close();
        }

        public static void SetEnabled(this Control control, bool enabled)
        {
            if (control.InvokeRequired)
                control.Invoke(new MethodInvoker(() => control.Enabled = enabled));
            else
                control.Enabled = enabled;
        }

        public static void SetEnabled(ToolStripItem item, bool enabled)
        {
            Control owner = item.Owner;
            if (owner != null && owner.InvokeRequired)
                owner.Invoke(new MethodInvoker(() => item.Enabled = enabled));
            else
                item.Enabled = enabled;
        }

        /// <summary>Shows the terminal's answer over the button that sent the amount.</summary>
        public static void ShowPosResult(this Form form, ToolTip toolTip, string result, Control button)
        {
            MethodInvoker show = () => toolTip.Show(result, button, new Point(button.Width / 2, button.Height / 2), 5000);
            if (form.InvokeRequired)
                form.Invoke(show);
            else
                show();
        }
    }
}
