using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>The company's profile as the settings (DisplayInfo) hold it: name, kind, address, phone, postal code,
    /// economic and national codes.</summary>
    public class ProfileForm : LocalForm
    {
        private ListView lvProfile;
        private Button btnClose;

        public ProfileForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void ProfileForm_Load(object sender, EventArgs e)
        {
            DisplayInfo info = Utils.DisplayData;
            string[,] rows =
            {
                { "نام شرکت", info.NameText }, { "نوع فعالیت", info.CompanyType }, { "نشانی", info.AddressText },
                { "تلفن", info.TelText }, { "کد پستی", info.PostalCodeText }, { "کد اقتصادی", info.EconomicalCodeText },
                { "شناسه ملی", info.NationalCodeText }
            };
            for (int i = 0; i < rows.GetLength(0); i++)
                lvProfile.Items.Add(new ListViewItem(new[] { rows[i, 0], rows[i, 1] }));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lvProfile = new System.Windows.Forms.ListView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lvProfile.Columns.Add("عنوان", 110);
            this.lvProfile.Columns.Add("مقدار", 250);
            this.lvProfile.FullRowSelect = true;
            this.lvProfile.GridLines = true;
            this.lvProfile.Location = new System.Drawing.Point(12, 12);
            this.lvProfile.Name = "lvProfile";
            this.lvProfile.RightToLeftLayout = true;
            this.lvProfile.Size = new System.Drawing.Size(370, 180);
            this.lvProfile.UseCompatibleStateImageBehavior = false;
            this.lvProfile.View = System.Windows.Forms.View.Details;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(394, 238);
            this.Controls.Add(this.lvProfile);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشخصات شرکت";
            this.Load += new System.EventHandler(this.ProfileForm_Load);
            this.ResumeLayout(false);
        }
    }
}
