using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The display tab: digits and calendar of the printouts, the currency and the table colours (DisplayInfo);
    /// the paper previews of MainSettingsForm read the colours and the currency as they stand here.</summary>
    public partial class DisplaySettings : UserControl
    {
        private MainSettingsForm form;

        public DisplaySettings()
        {
            InitializeComponent();
        }

        public void Init(MainSettingsForm form)
        {
            this.form = form;
            DisplayInfo info = form.Info;
            numberLanguageComboBox.SelectedIndex = info.NumberLanguage == 1 ? 0 : 1;
            dateLanguageComboBox.SelectedIndex = info.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English ? 0 : 1;
            currencyTextBox.Text = info.Currency;
            titleColorTextBox.Text = info.BackColorTitle;
            headerColorTextBox.Text = info.BackColorHeader;
            oddColorTextBox.Text = info.BackColorOdd;
            evenColorTextBox.Text = info.BackColorEven;
            lineColorTextBox.Text = info.Line;
        }

        public string GetCurrency()
        {
            return currencyTextBox.Text.Trim();
        }

        public string GetLineHtml()
        {
            return lineColorTextBox.Text.Trim();
        }

        /// <summary>The colours of the title, the column headers, the odd and the even rows.</summary>
        public string[] GetColorsHtml()
        {
            return new[] { titleColorTextBox.Text.Trim(), headerColorTextBox.Text.Trim(), oddColorTextBox.Text.Trim(), evenColorTextBox.Text.Trim() };
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DisplayInfo info = new DisplayInfo();
            info.Read();
            string[] colors = GetColorsHtml();
            foreach (DisplayInfo target in new[] { info, form.Info })
            {
                target.NumberLanguage = numberLanguageComboBox.SelectedIndex + 1;
                target.DateLanguage = dateLanguageComboBox.SelectedIndex + 1;
                target.Currency = GetCurrency();
                target.BackColorTitle = colors[0];
                target.BackColorHeader = colors[1];
                target.BackColorOdd = colors[2];
                target.BackColorEven = colors[3];
                target.Line = GetLineHtml();
            }
            info.Save();
            Utils.ReadDisplayInfo();
            MessageBoxFa.Show("تنظیمات نمایش ذخیره شد", "نمایش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
