using System;
using System.Windows.Forms;
using App.Licensing;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>The SMS tab: the panel the program sends through and its account, and for each section of the program
    /// its message text and whether it is sent by itself when a document is saved (table SMS, through SMS.SaveDB).</summary>
    public partial class SMSSettings : UserControl
    {
        private int previousIndex = -1;

        public SMSSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            enableCheckBox.Checked = SMS.Enable;
            panelComboBox.Items.Clear();
            foreach (SMSPanel panel in SMS.Panels)
                panelComboBox.Items.Add(panel);
            panelComboBox.SelectedItem = SMS.GetPanel(SMS.PanelID);
            telNumberTextBox.Text = SMS.TelNumber;
            userNameTextBox.Text = SMS.UserName;
            passwordTextBox.Text = SMS.Password;
            apiKeyTextBox.Text = SMS.ApiKey;
            previousIndex = -1;
            sectionComboBox.Items.Clear();
            sectionComboBox.Items.AddRange(AppConfiguration.SmsSections);
            if (sectionComboBox.Items.Count > 0)
                sectionComboBox.SelectedIndex = 0;
        }

        private void KeepSection()
        {
            if (previousIndex < 0)
                return;
            AppConfiguration.SmsSections[previousIndex].Text = sectionTextBox.Text;
            AppConfiguration.SmsSections[previousIndex].AutoSend = autoSendCheckBox.Checked;
        }

        private void SectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            KeepSection();
            previousIndex = sectionComboBox.SelectedIndex;
            SMSSection section = AppConfiguration.SmsSections[previousIndex];
            sectionTextBox.Text = section.Text;
            autoSendCheckBox.Checked = section.AutoSend;
            keywordsListBox.Items.Clear();
            foreach (int keyword in section.Keywords)
                keywordsListBox.Items.Add(SMS.SMSKeywords[keyword]);
        }

        private void KeywordsListBox_DoubleClick(object sender, EventArgs e)
        {
            if (keywordsListBox.SelectedItem == null)
                return;
            string token = "(" + keywordsListBox.SelectedItem + ")";
            int position = sectionTextBox.SelectionStart;
            sectionTextBox.Text = sectionTextBox.Text.Insert(position, token);
            sectionTextBox.SelectionStart = position + token.Length;
            sectionTextBox.Focus();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            KeepSection();
            SMSPanel panel = panelComboBox.SelectedItem as SMSPanel;
            SMS.Enable = enableCheckBox.Checked;
            SMS.PanelID = panel == null ? -1 : panel.ID;
            SMS.TelNumber = telNumberTextBox.Text.Trim();
            SMS.UserName = userNameTextBox.Text.Trim();
            SMS.Password = passwordTextBox.Text;
            SMS.ApiKey = apiKeyTextBox.Text.Trim();
            SMS.SaveDB();
            MessageBoxFa.Show("تنظیمات پیام کوتاه ذخیره شد", "پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
