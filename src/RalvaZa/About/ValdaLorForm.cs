using System;
using System.Diagnostics;
using System.Windows.Forms;
using App.Licensing;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>About the program's maker, with a link to its web site.</summary>
    public class ValdaLorForm : LocalForm
    {
        private Label lblMaker;
        private LinkLabel lnkSite;
        private Button btnClose;

        public ValdaLorForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            lnkSite.Text = AppConfiguration.ServerPort;
        }

        private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://" + lnkSite.Text);
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMaker = new System.Windows.Forms.Label();
            this.lnkSite = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblMaker.Location = new System.Drawing.Point(12, 12);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(330, 60);
            this.lblMaker.Text = "گروه نرم افزاری رالوازا\r\nتولید کننده نرم افزارهای حسابداری، فروشگاهی و اداری";
            this.lnkSite.Location = new System.Drawing.Point(12, 78);
            this.lnkSite.Name = "lnkSite";
            this.lnkSite.Size = new System.Drawing.Size(330, 20);
            this.lnkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSite_LinkClicked);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 106);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(354, 144);
            this.Controls.Add(this.lblMaker);
            this.Controls.Add(this.lnkSite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValdaLorForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "درباره سازنده";
            this.ResumeLayout(false);
        }
    }
}
