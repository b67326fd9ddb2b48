namespace ValdaLor.SettingsUC
{
    /// <summary>The thermal roll's tab.</summary>
    public class ThermalSettings : PaperSettings
    {
        public ThermalSettings() : base(2)
        {
        }
    }
}
