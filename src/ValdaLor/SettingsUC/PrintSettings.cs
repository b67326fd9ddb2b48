using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>The print tab: what the printouts add to every page (DisplayInfo of Utils.DisplayData).</summary>
    public partial class PrintSettings : UserControl
    {
        public PrintSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            DisplayInfo info = Utils.DisplayData;
            printDateCheckBox.Checked = info.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW;
            printDateColorCheckBox.Checked = info.PrintDateColor == 1;
            factorDebtorCheckBox.Checked = info.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW;
            factorDebtorLetterCheckBox.Checked = info.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW;
            showPercentCheckBox.Checked = info.ShowPercent == DisplayInfo.ENUM_DISPLAY.SHOW;
        }

        private static int Show(CheckBox box)
        {
            return box.Checked ? DisplayInfo.ENUM_DISPLAY.SHOW : DisplayInfo.ENUM_DISPLAY.HIDE;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DisplayInfo info = new DisplayInfo();
            info.Read();
            info.PrintDate = Show(printDateCheckBox);
            info.PrintDateColor = printDateColorCheckBox.Checked ? 1 : 2;
            info.FactorDebtor = Show(factorDebtorCheckBox);
            info.FactorDebtorLetter = Show(factorDebtorLetterCheckBox);
            info.ShowPercent = Show(showPercentCheckBox);
            info.Save();
            Utils.ReadDisplayInfo();
            MessageBoxFa.Show("تنظیمات چاپ ذخیره شد", "تنظیمات چاپ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
