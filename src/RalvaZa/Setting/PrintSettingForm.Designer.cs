namespace RalvaZa.Setting
{
    partial class PrintSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.settingsTabControl = new System.Windows.Forms.TabControl();
            this.factorTabPage = new System.Windows.Forms.TabPage();
            this.factorSettings = new ValdaLor.SettingsUC.FactorSettings();
            this.printTabPage = new System.Windows.Forms.TabPage();
            this.printSettings = new ValdaLor.SettingsUC.PrintSettings();
            this.settingsTabControl.SuspendLayout();
            this.factorTabPage.SuspendLayout();
            this.printTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Controls.Add(this.factorTabPage);
            this.settingsTabControl.Controls.Add(this.printTabPage);
            this.settingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabControl.Name = "settingsTabControl";
            this.settingsTabControl.RightToLeftLayout = true;
            this.settingsTabControl.TabIndex = 0;
            // 
            // factorTabPage
            // 
            this.factorTabPage.Controls.Add(this.factorSettings);
            this.factorTabPage.Name = "factorTabPage";
            this.factorTabPage.Text = "چاپ فاکتور";
            this.factorTabPage.UseVisualStyleBackColor = true;
            // 
            // factorSettings
            // 
            this.factorSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.factorSettings.Name = "factorSettings";
            this.factorSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // printTabPage
            // 
            this.printTabPage.Controls.Add(this.printSettings);
            this.printTabPage.Name = "printTabPage";
            this.printTabPage.Text = "تنظیمات چاپ";
            this.printTabPage.UseVisualStyleBackColor = true;
            // 
            // printSettings
            // 
            this.printSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printSettings.Name = "printSettings";
            this.printSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // PrintSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 521);
            this.Controls.Add(this.settingsTabControl);
            this.Name = "PrintSettingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تنظیمات چاپ";
            this.Load += new System.EventHandler(this.PrintSettingForm_Load);
            this.settingsTabControl.ResumeLayout(false);
            this.factorTabPage.ResumeLayout(false);
            this.printTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl settingsTabControl;
        private System.Windows.Forms.TabPage factorTabPage;
        private ValdaLor.SettingsUC.FactorSettings factorSettings;
        private System.Windows.Forms.TabPage printTabPage;
        private ValdaLor.SettingsUC.PrintSettings printSettings;
    }
}
