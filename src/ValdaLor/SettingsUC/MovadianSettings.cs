using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>The Moadian (tax system) settings tab: whether invoices print the tax id (DisplayInfo.TpUID).</summary>
    public partial class MovadianSettings : UserControl
    {
        public MovadianSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            showTaxIdCheckBox.Checked = Utils.DisplayData.TpUID == DisplayInfo.ENUM_DISPLAY.SHOW;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Utils.DisplayData.TpUID = showTaxIdCheckBox.Checked ? DisplayInfo.ENUM_DISPLAY.SHOW : DisplayInfo.ENUM_DISPLAY.HIDE;
            Utils.DisplayData.Save();
            MessageBoxFa.Show("تنظیمات سامانه مودیان ذخیره شد", "سامانه مودیان", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
