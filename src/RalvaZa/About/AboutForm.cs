using System;
using System.Reflection;
using System.Windows.Forms;
using ActivationLicensing;
using App.Licensing;
using Database;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>About the program: its name, version, the company it serves and the licence state as LicenseManager
    /// reads it from the database.</summary>
    public class AboutForm : LocalForm
    {
        private PictureBox picLogo;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCompany;
        private Label lblLicense;
        private Button btnClose;

        public AboutForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            picLogo.Image = AppConfiguration.AppLogo;
            lblProduct.Text = AppConfiguration.ProductCode;
            lblVersion.Text = "نسخه " + Assembly.GetExecutingAssembly().GetName().Version;
            lblCompany.Text = Utils.DisplayData == null ? "" : Utils.DisplayData.NameText;
            DateTime? expiry = LicenseManager.ReadExpiryDate(DatabaseHelper.LocalConnection);
            lblLicense.Text = expiry.HasValue
                ? "اعتبار نسخه تا تاریخ " + Formatting.PersianDateHelper.FormatPersianDateNumeric(expiry.Value)
                : "این نسخه فعال نشده است";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblLicense = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(64, 64);
            this.lblProduct.Location = new System.Drawing.Point(90, 12);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(260, 22);
            this.lblVersion.Location = new System.Drawing.Point(90, 38);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(260, 20);
            this.lblCompany.Location = new System.Drawing.Point(90, 62);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(260, 20);
            this.lblLicense.Location = new System.Drawing.Point(90, 86);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(260, 20);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 116);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(362, 154);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblLicense);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "درباره برنامه";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
