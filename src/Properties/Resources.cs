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
        internal static Icon Message3 { get { return (Icon)ResourceManager.GetObject("Message3", Culture); } }
    }
}
