using System;
using ValdaLor.Forms;

namespace RalvaZa.Setting
{
    /// <summary>The print settings opened from the main menu and the invoice lists: the invoice template of each paper
    /// and what every printout adds, the same user controls as the main settings' tabs, each saving itself.</summary>
    public partial class PrintSettingForm : LocalForm
    {
        public PrintSettingForm()
        {
            InitializeComponent();
        }

        private void PrintSettingForm_Load(object sender, EventArgs e)
        {
            factorSettings.Init();
            printSettings.Init();
        }
    }
}
