namespace RalvaZa.Tools
{
    /// <summary>The names and passwords of the data files that the restore opens and copies.</summary>
    public static class constant
    {
        public const string ProviderString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        public const string PassString = ";Jet OLEDB:Database Password=";
        public const string DataBaseExtension = ".mdb";
        /// <summary>The row of the Pass table that every data file of this program holds.</summary>
        public const string PassWord = "rlz!Restore";
        public const string ConPassWord = "rlz!Connect";
        public const string FirmDataBase = "Firm.mdb";
        public const string DataBaseValrilioGp = "ValrilioGp.mdb";
        public const string DataBaseValrilioPr = "ValrilioPr.mdb";
        public const string DataBaseValrilioUsers = "ValrilioUsers.mdb";
        public const string SettingsFileNameAccounting = "SettingsAccounting.xml";
    }
}
