using System;
using System.Diagnostics;
using System.Reflection;
using App.Licensing;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>Tells that a newer version of the program is on the update server and opens its download page.</summary>
    public partial class UpdateForm : LocalForm
    {
        public UpdateForm(bool newVersionFound)
        {
            InitializeComponent();
            versionLabel.Text = "نسخه جاری نرم افزار: " + Assembly.GetExecutingAssembly().GetName().Version;
            messageLabel.Text = newVersionFound ? "نسخه جدید نرم افزار آماده دریافت است." : "برای دریافت آخرین نسخه نرم افزار به سایت مراجعه نمایید.";
        }

        private void DownloadButton_Click(object sender, EventArgs e)
        {
            Process.Start(AppConfiguration.ServerUrl);
            Close();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
