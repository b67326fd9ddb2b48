namespace ValdaLor.SettingsUC
{
    /// <summary>The A4 paper's tab.</summary>
    public class A4Settings : PaperSettings
    {
        public A4Settings() : base(0)
        {
        }
    }
}
