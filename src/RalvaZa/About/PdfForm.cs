using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>A help or learning PDF that ships beside the program: opens it with the system's PDF viewer, or says that
    /// it is not there.</summary>
    public class PdfForm : LocalForm
    {
        private readonly string path;
        private Label lblMessage;
        private Button btnOpen;
        private Button btnClose;

        public PdfForm(string title, string file)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            Text = title;
            path = Path.Combine(AppConfiguration.AppDirectory ?? "", file);
        }

        private void PdfForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(path))
            {
                lblMessage.Text = "فایل " + Path.GetFileName(path) + " با نمایشگر PDF سیستم باز می‌شود.";
                btnOpen_Click(this, EventArgs.Empty);
            }
            else
            {
                lblMessage.Text = "فایل " + Path.GetFileName(path) + " در پوشه برنامه یافت نشد.";
                btnOpen.Enabled = false;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                lblMessage.Text = "باز کردن فایل ممکن نشد: " + ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(380, 44);
            this.btnOpen.Location = new System.Drawing.Point(108, 64);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 27);
            this.btnOpen.Text = "باز کردن";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnClose.Location = new System.Drawing.Point(12, 64);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 102);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClose);
            this.Name = "PdfForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.PdfForm_Load);
            this.ResumeLayout(false);
        }
    }
}
