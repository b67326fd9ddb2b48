using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The tab of one paper (A4, A5 or the thermal roll): its logo size, the roll's width, and a preview of a
    /// sample invoice as MainSettingsForm.PrintMethod builds it with the settings of the other tabs.</summary>
    public partial class PaperSettings : UserControl
    {
        /// <summary>The page PrintMethod draws: 0 A4, 1 A5, 2 the thermal roll.</summary>
        private readonly int page;
        private MainSettingsForm form;

        public PaperSettings() : this(0)
        {
        }

        protected PaperSettings(int page)
        {
            this.page = page;
            InitializeComponent();
            widthLabel.Visible = widthTextBox.Visible = page == 2;
        }

        private string LogoSize
        {
            get { return page == 0 ? form.Info.LogoSizeA4 : page == 1 ? form.Info.LogoSizeA5 : form.Info.LogoSizeFish; }
        }

        public void Init(MainSettingsForm form)
        {
            this.form = form;
            logoSizeTextBox.Text = LogoSize;
            widthTextBox.Text = form.Info.FishWidth;
        }

        private void SetValues(DisplayInfo target)
        {
            string size = logoSizeTextBox.Text.Trim();
            if (page == 0)
                target.LogoSizeA4 = size;
            else if (page == 1)
                target.LogoSizeA5 = size;
            else
            {
                target.LogoSizeFish = size;
                target.FishWidth = widthTextBox.Text.Trim();
            }
        }

        private bool Check()
        {
            int value;
            if (int.TryParse(logoSizeTextBox.Text.Trim(), out value) && (page != 2 || int.TryParse(widthTextBox.Text.Trim(), out value)))
                return true;
            MessageBoxFa.Show("اندازه‌ها باید عدد باشند", "تنظیمات برگه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return false;
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            if (!Check())
                return;
            SetValues(form.Info);
            previewBrowser.DocumentText = form.PrintMethod(page);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!Check())
                return;
            DisplayInfo info = new DisplayInfo();
            info.Read();
            SetValues(info);
            SetValues(form.Info);
            info.Save();
            Utils.ReadDisplayInfo();
            MessageBoxFa.Show("تنظیمات برگه ذخیره شد", "تنظیمات برگه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
