using System;
using System.Windows.Forms;
using ValdaLor.ToolsUC;

namespace ValdaLor.Forms
{
    /// <summary>The tools: one tab for each tool user control (Sheba from an account number, Sheba check, date and clock),
    /// as MainSettingsForm holds the settings controls.</summary>
    public class MainToolsForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl formTools;
        private TabPage tabShaba;
        private TabPage tabShabaValidate;
        private TabPage tabZaman;
        private ShabaTools shabaTools1;
        private ShabaValidateTools shabaValidateTools1;
        private ZamanTools zamanTools1;

        public MainToolsForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void MainToolsForm_Load(object sender, EventArgs e)
        {
            shabaTools1.Init();
            shabaValidateTools1.Init();
            zamanTools1.Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.formTools = new System.Windows.Forms.TabControl();
            this.tabShaba = new System.Windows.Forms.TabPage();
            this.tabShabaValidate = new System.Windows.Forms.TabPage();
            this.tabZaman = new System.Windows.Forms.TabPage();
            this.shabaTools1 = new ValdaLor.ToolsUC.ShabaTools();
            this.shabaValidateTools1 = new ValdaLor.ToolsUC.ShabaValidateTools();
            this.zamanTools1 = new ValdaLor.ToolsUC.ZamanTools();
            this.formTools.SuspendLayout();
            this.tabShaba.SuspendLayout();
            this.tabShabaValidate.SuspendLayout();
            this.tabZaman.SuspendLayout();
            this.SuspendLayout();
            // 
            // formTools
            // 
            this.formTools.Controls.Add(this.tabShaba);
            this.formTools.Controls.Add(this.tabShabaValidate);
            this.formTools.Controls.Add(this.tabZaman);
            this.formTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formTools.Name = "formTools";
            this.formTools.RightToLeftLayout = true;
            this.formTools.SelectedIndex = 0;
            this.formTools.TabIndex = 0;
            // 
            // tabShaba
            // 
            this.tabShaba.Controls.Add(this.shabaTools1);
            this.tabShaba.Name = "tabShaba";
            this.tabShaba.Padding = new System.Windows.Forms.Padding(3);
            this.tabShaba.Text = "محاسبه شبا";
            this.tabShaba.UseVisualStyleBackColor = true;
            // 
            // tabShabaValidate
            // 
            this.tabShabaValidate.Controls.Add(this.shabaValidateTools1);
            this.tabShabaValidate.Name = "tabShabaValidate";
            this.tabShabaValidate.Padding = new System.Windows.Forms.Padding(3);
            this.tabShabaValidate.Text = "بررسی شبا";
            this.tabShabaValidate.UseVisualStyleBackColor = true;
            // 
            // tabZaman
            // 
            this.tabZaman.Controls.Add(this.zamanTools1);
            this.tabZaman.Name = "tabZaman";
            this.tabZaman.Padding = new System.Windows.Forms.Padding(3);
            this.tabZaman.Text = "تاریخ و ساعت";
            this.tabZaman.UseVisualStyleBackColor = true;
            // 
            // shabaTools1, shabaValidateTools1, zamanTools1
            // 
            this.shabaTools1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shabaTools1.Name = "shabaTools1";
            this.shabaValidateTools1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shabaValidateTools1.Name = "shabaValidateTools1";
            this.zamanTools1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zamanTools1.Name = "zamanTools1";
            // 
            // MainToolsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 270);
            this.Controls.Add(this.formTools);
            this.Name = "MainToolsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ابزارها";
            this.Load += new System.EventHandler(this.MainToolsForm_Load);
            this.formTools.ResumeLayout(false);
            this.tabShaba.ResumeLayout(false);
            this.tabShabaValidate.ResumeLayout(false);
            this.tabZaman.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
