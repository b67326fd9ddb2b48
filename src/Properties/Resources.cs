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
        internal static Bitmap Emp { get { return Image("Emp"); } }
        internal static Bitmap Error { get { return Image("Error"); } }
        internal static Bitmap Exclamation { get { return Image("Exclamation"); } }
        internal static Bitmap Hand { get { return Image("Hand"); } }
        internal static Bitmap Information { get { return Image("Information"); } }
        internal static Bitmap Question { get { return Image("Question"); } }
        internal static Bitmap RalvaZa_64 { get { return Image("RalvaZa_64"); } }
        internal static Bitmap Stop { get { return Image("Stop"); } }
        internal static Bitmap Warning { get { return Image("Warning"); } }
        internal static Bitmap Star_16 { get { return Image("Star_16"); } }
        internal static Bitmap StarSilver_16 { get { return Image("StarSilver_16"); } }
        internal static Bitmap up_1_16 { get { return Image("up_1_16"); } }
        internal static Bitmap down_1_16 { get { return Image("down_1_16"); } }
        internal static Bitmap Resize_16 { get { return Image("Resize_16"); } }
        internal static Bitmap Refresh_16 { get { return Image("Refresh_16"); } }
        internal static Bitmap FolderAdd_48 { get { return Image("FolderAdd_48"); } }
        internal static Bitmap FolderEdit_48 { get { return Image("FolderEdit_48"); } }
        internal static Bitmap FolderDelete_48 { get { return Image("FolderDelete_48"); } }
        internal static Bitmap FolderCancel_48 { get { return Image("FolderCancel_48"); } }
        internal static Bitmap FolderStar_48 { get { return Image("FolderStar_48"); } }
        internal static Bitmap FolderStarSilver_48 { get { return Image("FolderStarSilver_48"); } }
        internal static Bitmap FolderGreen_48 { get { return Image("FolderGreen_48"); } }
        internal static Bitmap CircleGray { get { return Image("CircleGray"); } }
        internal static Bitmap CircleBlue { get { return Image("CircleBlue"); } }
        internal static Bitmap CircleWhite { get { return Image("CircleWhite"); } }
        internal static Bitmap CircleGreen { get { return Image("CircleGreen"); } }
        internal static Bitmap GameClub_16 { get { return Image("GameClub_16"); } }
        internal static Bitmap info_16 { get { return Image("info_16"); } }
        internal static Bitmap star { get { return Image("star"); } }
        internal static Bitmap Up_16 { get { return Image("Up_16"); } }
        internal static Bitmap LinkGreenCircle_16 { get { return Image("LinkGreenCircle_16"); } }
        internal static Bitmap FolderCopy_48 { get { return Image("FolderCopy_48"); } }
        internal static Bitmap FolderExcel_48 { get { return Image("FolderExcel_48"); } }
        internal static Bitmap FolderInfo_48 { get { return Image("FolderInfo_48"); } }
        internal static Bitmap FolderPrint_48 { get { return Image("FolderPrint_48"); } }
        internal static Bitmap FolderReport_48 { get { return Image("FolderReport_48"); } }
        internal static Bitmap Left_1_16 { get { return Image("Left_1_16"); } }
        internal static Bitmap Right_1_16 { get { return Image("Right_1_16"); } }
        internal static Bitmap Report_16 { get { return Image("Report_16"); } }
        internal static Bitmap Excel_16 { get { return Image("Excel_16"); } }
        internal static Bitmap Report_48 { get { return Image("Report_48"); } }
        internal static Bitmap SelectAll_16 { get { return Image("SelectAll_16"); } }
        internal static Bitmap DeselectAll_16 { get { return Image("DeselectAll_16"); } }
        internal static Bitmap SelectDefault_16 { get { return Image("SelectDefault_16"); } }
        internal static Bitmap Save_16 { get { return Image("Save_16"); } }
        internal static Bitmap Search_16 { get { return Image("Search_16"); } }
        internal static Bitmap Settings_16 { get { return Image("Settings_16"); } }
        internal static Bitmap down_2_16 { get { return Image("down_2_16"); } }
        internal static Bitmap up_2_16 { get { return Image("up_2_16"); } }
        internal static Icon Up_Orange_48 { get { return (Icon)ResourceManager.GetObject("Up_Orange_48", Culture); } }
        internal static Icon Message3 { get { return (Icon)ResourceManager.GetObject("Message3", Culture); } }
        internal static Bitmap PrintPreview_16 { get { return Image("PrintPreview_16"); } }
        internal static Bitmap Print_16 { get { return Image("Print_16"); } }
        internal static Bitmap PrintSetup_16 { get { return Image("PrintSetup_16"); } }
        internal static Bitmap Pdf_16 { get { return Image("Pdf_16"); } }
        internal static Icon up_48 { get { return (Icon)ResourceManager.GetObject("up_48", Culture); } }
        internal static Icon down_48 { get { return (Icon)ResourceManager.GetObject("down_48", Culture); } }
        internal static Icon Person_Red_16 { get { return (Icon)ResourceManager.GetObject("Person_Red_16", Culture); } }
        internal static Icon Person_Green_16 { get { return (Icon)ResourceManager.GetObject("Person_Green_16", Culture); } }
        internal static Icon Income_64 { get { return (Icon)ResourceManager.GetObject("Income_64", Culture); } }
        internal static Icon Cost_48 { get { return (Icon)ResourceManager.GetObject("Cost_48", Culture); } }
        internal static Bitmap FolderDown_48 { get { return Image("FolderDown_48"); } }
        internal static Bitmap Down_16 { get { return Image("Down_16"); } }
        internal static Bitmap FolderUp_48 { get { return Image("FolderUp_48"); } }
        internal static Bitmap FolderSMS_48 { get { return Image("FolderSMS_48"); } }
        internal static Bitmap FolderPrintGreen_48 { get { return Image("FolderPrintGreen_48"); } }
        internal static Bitmap FolderPrintOrange_48 { get { return Image("FolderPrintOrange_48"); } }
        internal static Bitmap FolderFishPrint_48 { get { return Image("FolderFishPrint_48"); } }
    }
}
