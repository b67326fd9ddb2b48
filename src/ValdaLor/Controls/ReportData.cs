using System.IO;
using App.Licensing;

namespace ValdaLor.Controls
{
    public static class ReportData
    {
        /// <summary>The company logo that printed documents show.</summary>
        public static string Logo
        {
            get { return Path.Combine(AppConfiguration.AppDirectory ?? "", "Logo.jpg"); }
        }
    }
}
