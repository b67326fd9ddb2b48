using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The profile tab: the business's name, phone, address and codes printed on the documents, and where the
    /// header shows them (DisplayInfo).</summary>
    public partial class ProfileSettings : UserControl
    {
        private MainSettingsForm form;

        public ProfileSettings()
        {
            InitializeComponent();
        }

        public void Init(MainSettingsForm form)
        {
            this.form = form;
            DisplayInfo info = form.Info;
            nameTextBox.Text = info.NameText;
            telTextBox.Text = info.TelText;
            addressTextBox.Text = info.AddressText;
            postalCodeTextBox.Text = info.PostalCodeText;
            economicalCodeTextBox.Text = info.EconomicalCodeText;
            nationalCodeTextBox.Text = info.NationalCodeText;
            sellerTextBox.Text = info.SellerText;
            companyTypeTextBox.Text = info.CompanyType;
            nameComboBox.SelectedIndex = Math.Max(0, Math.Min(1, info.Name - 1));
            telComboBox.SelectedIndex = Math.Max(0, Math.Min(2, info.Tel - 1));
            addressComboBox.SelectedIndex = Math.Max(0, Math.Min(2, info.Address - 1));
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DisplayInfo info = new DisplayInfo();
            info.Read();
            foreach (DisplayInfo target in new[] { info, form.Info })
            {
                target.NameText = nameTextBox.Text.Trim();
                target.TelText = telTextBox.Text.Trim();
                target.AddressText = addressTextBox.Text.Trim();
                target.PostalCodeText = postalCodeTextBox.Text.Trim();
                target.EconomicalCodeText = economicalCodeTextBox.Text.Trim();
                target.NationalCodeText = nationalCodeTextBox.Text.Trim();
                target.SellerText = sellerTextBox.Text.Trim();
                target.CompanyType = companyTypeTextBox.Text.Trim();
                target.Name = nameComboBox.SelectedIndex + 1;
                target.Tel = telComboBox.SelectedIndex + 1;
                target.Address = addressComboBox.SelectedIndex + 1;
            }
            info.Save();
            Utils.ReadDisplayInfo();
            MessageBoxFa.Show("مشخصات ذخیره شد", "مشخصات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
