using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Database;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The backups taken in a date range (the event log's rows of type 1, which every backup writes):
    /// when, what kind, where the file went and who took it. Only the system's manager opens it.</summary>
    public partial class BackupReportForm : LocalForm
    {
        /// <summary>The printable document of the rows shown.</summary>
        public string DocumentHtml { get; private set; } = "";

        public BackupReportForm()
        {
            InitializeComponent();
        }

        private void BackupReportForm_Load(object sender, EventArgs e)
        {
            FromDateTime.Value = DateTime.Today.AddMonths(-1);
            ToDateTime.Value = DateTime.Today;
            ShowButton_Click(sender, e);
        }

        private void ShowButton_Click(object sender, EventArgs e)
        {
            BackupsListView.Items.Clear();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT f_log.LogDateAndTime, f_log.LogName, f_log.LogDesc, f_users.UserName FROM f_log LEFT JOIN f_users ON f_users.UserID=f_log.UserID WHERE f_log.LogType=1 AND f_log.LogDateAndTime>=? AND f_log.LogDateAndTime<? ORDER BY f_log.LogDateAndTime DESC", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@From", FromDateTime.Value.Date);
            command.Parameters.AddWithValue("@To", ToDateTime.Value.Date.AddDays(1));
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                DateTime date = (DateTime)reader["LogDateAndTime"];
                BackupsListView.Items.Add(new ListViewItem(new[] { PersianDateHelper.FormatPersianDateNumeric(date), date.ToString("HH:mm"), reader["LogName"].ToString(), reader["LogDesc"].ToString(), reader["UserName"].ToString() }));
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            string title = Text + " از " + PersianDateHelper.FormatPersianDateNumeric(FromDateTime.Value) + " تا " + PersianDateHelper.FormatPersianDateNumeric(ToDateTime.Value);
            DocumentHtml = ReceiptPrinter.BuildTableWithHeader(title, BackupsListView.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList(),
                BackupsListView.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToList(),
                new[] { "تعداد", BackupsListView.Items.Count.ToString() }, true, null);
            PrintBrowser.DocumentText = DocumentHtml;
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "")
                PrintBrowser.ShowPrintDialog();
        }
    }
}
