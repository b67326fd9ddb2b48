using System;
using App.Licensing;
using ValdaLor.Code;

namespace UpdateChecks
{
    /// <summary>Asks the program's update server for the newest version.</summary>
    public static class Version2
    {
        /// <summary>True when the server offers a version newer than <paramref name="current"/>.</summary>
        public static bool UpdateSoftware(Version current)
        {
            try
            {
                Version latest = new Version(Utils.GetUrlData(AppConfiguration.ServerUrl).Trim());
                return latest.CompareTo(current) > 0;
            }
            catch (Exception)
            {
                // the update server cannot be reached: nothing to update to
                return false;
            }
        }
    }
}
