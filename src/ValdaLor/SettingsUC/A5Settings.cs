namespace ValdaLor.SettingsUC
{
    /// <summary>The A5 paper's tab.</summary>
    public class A5Settings : PaperSettings
    {
        public A5Settings() : base(1)
        {
        }
    }
}
