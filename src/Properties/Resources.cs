using System.Drawing;
using System.Globalization;
using System.Resources;

namespace RalvaZa.Properties
{
    /// <summary>The program's images and icons (Properties/Resources.resx).</summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("RalvaZa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Image(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap Asterrisk { get { return Image("Asterrisk"); } }
        internal static Bitmap Error { get { return Image("Error"); } }
        internal static Bitmap Exclamation { get { return Image("Exclamation"); } }
        internal static Bitmap Hand { get { return Image("Hand"); } }
        internal static Bitmap Information { get { return Image("Information"); } }
        internal static Bitmap Question { get { return Image("Question"); } }
        internal static Bitmap RalvaZa_64 { get { return Image("RalvaZa_64"); } }
        internal static Bitmap Stop { get { return Image("Stop"); } }
        internal static Bitmap Warning { get { return Image("Warning"); } }
        internal static Bitmap FolderAdd_48 { get { return Image("FolderAdd_48"); } }
        internal static Bitmap FolderCancel_48 { get { return Image("FolderCancel_48"); } }
        internal static Bitmap FolderCopy_48 { get { return Image("FolderCopy_48"); } }
        internal static Bitmap FolderDelete_48 { get { return Image("FolderDelete_48"); } }
        internal static Bitmap FolderEdit_48 { get { return Image("FolderEdit_48"); } }
        internal static Bitmap FolderExcel_48 { get { return Image("FolderExcel_48"); } }
        internal static Bitmap FolderInfo_48 { get { return Image("FolderInfo_48"); } }
        internal static Bitmap FolderPrint_48 { get { return Image("FolderPrint_48"); } }
        internal static Bitmap FolderReport_48 { get { return Image("FolderReport_48"); } }
        internal static Bitmap Left_1_16 { get { return Image("Left_1_16"); } }
        internal static Bitmap Refresh_16 { get { return Image("Refresh_16"); } }
        internal static Bitmap Resize_16 { get { return Image("Resize_16"); } }
        internal static Bitmap Right_1_16 { get { return Image("Right_1_16"); } }
        internal static Bitmap Search_16 { get { return Image("Search_16"); } }
        internal static Bitmap Settings_16 { get { return Image("Settings_16"); } }
        internal static Bitmap down_1_16 { get { return Image("down_1_16"); } }
        internal static Bitmap down_2_16 { get { return Image("down_2_16"); } }
        internal static Bitmap info_16 { get { return Image("info_16"); } }
        internal static Bitmap up_1_16 { get { return Image("up_1_16"); } }
        internal static Bitmap up_2_16 { get { return Image("up_2_16"); } }
        internal static Icon Message3 { get { return (Icon)ResourceManager.GetObject("Message3", Culture); } }
    }
}
