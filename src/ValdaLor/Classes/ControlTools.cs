using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    /// <summary>Helpers the forms call to look alike: the program's Persian font, small tool-strip images and
    /// list columns sized to their contents.</summary>
    public static class ControlTools
    {
        public static Font GetSoftwareFont()
        {
            return Utils.GetSoftwareFont(1);
        }

        public static Font GetSoftwareFontSmall()
        {
            return Utils.GetSoftwareFont(0);
        }

        public static void SetFormFont(Form form)
        {
            form.Font = GetSoftwareFont();
        }

        /// <summary>Shows the tool strip with small (16 pixel) images beside their texts.</summary>
        public static void SetToolStripImage(ToolStrip strip)
        {
            strip.ImageScalingSize = new Size(16, 16);
            foreach (ToolStripItem item in strip.Items)
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public static void ListAutoSizeColumns(ListView list)
        {
            foreach (ColumnHeader column in list.Columns)
            {
                if (column.Width > 0)
                    column.Width = -2;
            }
        }

        /// <summary>Calls show once the browser has loaded the next document it is given (a print dialog opened before
        /// that would print the page it had).</summary>
        public static void ShowWhenLoaded(WebBrowser browser, System.Action show)
        {
            WebBrowserDocumentCompletedEventHandler handler = null;
            handler = (s, e) => { browser.DocumentCompleted -= handler; show(); };
            browser.DocumentCompleted += handler;
        }
    }
}
