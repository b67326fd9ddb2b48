namespace RalvaZa.Report
{
    partial class BackupReportForm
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
            this.FromLabel = new System.Windows.Forms.Label();
            this.FromDateTime = new ValdaLor.EasyDateTime();
            this.ToLabel = new System.Windows.Forms.Label();
            this.ToDateTime = new ValdaLor.EasyDateTime();
            this.ShowButton = new System.Windows.Forms.Button();
            this.BackupsListView = new System.Windows.Forms.ListView();
            this.PrintButton = new System.Windows.Forms.Button();
            this.PrintBrowser = new System.Windows.Forms.WebBrowser();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TimeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.KindColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.UserColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // FromLabel
            // 
            this.FromLabel.AutoSize = true;
            this.FromLabel.Location = new System.Drawing.Point(700, 15);
            this.FromLabel.Name = "FromLabel";
            this.FromLabel.Text = "از تاریخ:";
            // 
            // FromDateTime
            // 
            this.FromDateTime.Location = new System.Drawing.Point(590, 12);
            this.FromDateTime.Name = "FromDateTime";
            this.FromDateTime.Size = new System.Drawing.Size(100, 21);
            this.FromDateTime.TabIndex = 0;
            // 
            // ToLabel
            // 
            this.ToLabel.AutoSize = true;
            this.ToLabel.Location = new System.Drawing.Point(530, 15);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Text = "تا تاریخ:";
            // 
            // ToDateTime
            // 
            this.ToDateTime.Location = new System.Drawing.Point(420, 12);
            this.ToDateTime.Name = "ToDateTime";
            this.ToDateTime.Size = new System.Drawing.Size(100, 21);
            this.ToDateTime.TabIndex = 1;
            // 
            // ShowButton
            // 
            this.ShowButton.Location = new System.Drawing.Point(330, 11);
            this.ShowButton.Name = "ShowButton";
            this.ShowButton.Size = new System.Drawing.Size(80, 23);
            this.ShowButton.TabIndex = 2;
            this.ShowButton.Text = "نمایش";
            this.ShowButton.Click += new System.EventHandler(this.ShowButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(244, 11);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(80, 23);
            this.PrintButton.TabIndex = 4;
            this.PrintButton.Text = "چاپ";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // PrintBrowser
            // 
            this.PrintBrowser.Location = new System.Drawing.Point(0, 0);
            this.PrintBrowser.Name = "PrintBrowser";
            this.PrintBrowser.Size = new System.Drawing.Size(0, 0);
            this.PrintBrowser.Visible = false;
            // 
            // BackupsListView
            // 
            this.BackupsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BackupsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.DateColumnHeader, this.TimeColumnHeader, this.KindColumnHeader, this.FileColumnHeader, this.UserColumnHeader });
            this.BackupsListView.FullRowSelect = true;
            this.BackupsListView.Location = new System.Drawing.Point(12, 42);
            this.BackupsListView.Name = "BackupsListView";
            this.BackupsListView.RightToLeftLayout = true;
            this.BackupsListView.Size = new System.Drawing.Size(740, 350);
            this.BackupsListView.TabIndex = 3;
            this.BackupsListView.View = System.Windows.Forms.View.Details;
            // 
            // DateColumnHeader
            // 
            this.DateColumnHeader.Text = "تاریخ";
            this.DateColumnHeader.Width = 80;
            // 
            // TimeColumnHeader
            // 
            this.TimeColumnHeader.Text = "ساعت";
            this.TimeColumnHeader.Width = 50;
            // 
            // KindColumnHeader
            // 
            this.KindColumnHeader.Text = "نوع پشتیبان";
            this.KindColumnHeader.Width = 150;
            // 
            // FileColumnHeader
            // 
            this.FileColumnHeader.Text = "فایل";
            this.FileColumnHeader.Width = 300;
            // 
            // UserColumnHeader
            // 
            this.UserColumnHeader.Text = "کاربر";
            this.UserColumnHeader.Width = 80;
            // 
            // BackupReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 404);
            this.Controls.Add(this.FromLabel);
            this.Controls.Add(this.FromDateTime);
            this.Controls.Add(this.ToLabel);
            this.Controls.Add(this.ToDateTime);
            this.Controls.Add(this.ShowButton);
            this.Controls.Add(this.BackupsListView);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.PrintBrowser);
            this.Name = "BackupReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش پشتیبان گیری ها";
            this.Load += new System.EventHandler(this.BackupReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ValdaLor.EasyDateTime FromDateTime;
        private ValdaLor.EasyDateTime ToDateTime;
        private System.Windows.Forms.Label FromLabel;
        private System.Windows.Forms.Label ToLabel;
        private System.Windows.Forms.Button ShowButton;
        private System.Windows.Forms.ListView BackupsListView;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.WebBrowser PrintBrowser;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader TimeColumnHeader;
        private System.Windows.Forms.ColumnHeader KindColumnHeader;
        private System.Windows.Forms.ColumnHeader FileColumnHeader;
        private System.Windows.Forms.ColumnHeader UserColumnHeader;
    }
}
