using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The theme tab: the main window's background and the size of the toolbar images (DisplayInfo), which
    /// MainForm applies in SetBackground and SetToolbarImageSize.</summary>
    public partial class ThemeSettings : UserControl
    {
        private MainSettingsForm form;

        public ThemeSettings()
        {
            InitializeComponent();
        }

        public void Init(MainSettingsForm form)
        {
            this.form = form;
            DisplayInfo info = form.Info;
            backgroundComboBox.SelectedIndex = info.BackgroundIndex > 0 ? 1 : 0;
            backgroundLayoutComboBox.SelectedIndex = Math.Max(0, Math.Min(4, info.BackgroundLayoutIndex));
            mainToolbarComboBox.SelectedIndex = info.MainToolbarImageSize == 1 ? 0 : 1;
            toolbarComboBox.SelectedIndex = info.ToolbarImageSize == 1 ? 0 : 1;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            DisplayInfo info = new DisplayInfo();
            info.Read();
            foreach (DisplayInfo target in new[] { info, form.Info })
            {
                target.BackgroundIndex = backgroundComboBox.SelectedIndex;
                target.BackgroundLayoutIndex = backgroundLayoutComboBox.SelectedIndex;
                target.MainToolbarImageSize = mainToolbarComboBox.SelectedIndex + 1;
                target.ToolbarImageSize = toolbarComboBox.SelectedIndex + 1;
            }
            info.Save();
            Utils.ReadDisplayInfo();
            MessageBoxFa.Show("تنظیمات پوسته ذخیره شد", "پوسته برنامه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
