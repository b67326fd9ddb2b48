using System;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>The program's version history on this computer: each version it was updated to (table Versions, which
    /// Internet.SendVersion fills) with its date, newest first. The start shows it after a newer build.</summary>
    public class HistoryForm : LocalForm
    {
        private Label lblCurrent;
        private ListView lvVersions;

        public HistoryForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void HistoryForm_Load(object sender, EventArgs e)
        {
            lblCurrent.Text = "نسخه جاری: " + Assembly.GetExecutingAssembly().GetName().Version;
            bool opened = DatabaseHelper.MainConnection.State != System.Data.ConnectionState.Open;
            if (opened) Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT VerTo, VerDate FROM Versions ORDER BY VerDate DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                lvVersions.Items.Add(new ListViewItem(new[] { reader["VerTo"].ToString(), PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["VerDate"]) }));
            reader.Close();
            if (opened) DatabaseHelper.MainConnection.Close();
        }

        private void InitializeComponent()
        {
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lvVersions = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            this.lblCurrent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(360, 26);
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lvVersions.Columns.Add("نسخه", 150);
            this.lvVersions.Columns.Add("تاریخ به روز رسانی", 150);
            this.lvVersions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVersions.FullRowSelect = true;
            this.lvVersions.GridLines = true;
            this.lvVersions.Name = "lvVersions";
            this.lvVersions.RightToLeftLayout = true;
            this.lvVersions.UseCompatibleStateImageBehavior = false;
            this.lvVersions.View = System.Windows.Forms.View.Details;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.lvVersions);
            this.Controls.Add(this.lblCurrent);
            this.Name = "HistoryForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تاریخچه نسخه‌ها";
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            this.ResumeLayout(false);
        }
    }
}
