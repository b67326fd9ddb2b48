using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>The creditor/debtor report: for each person, what the treasury documents of a date range put to their credit
    /// (receipts, creditor documents, capital) and to their debit (payments, debtor documents, withdrawals), and the balance.
    /// Opened from FinancialListForm with DocTypes.Creditor (only creditors) or DocTypes.Debtor (only debtors); any other
    /// type lists every person with a balance.</summary>
    public partial class CreDebReportForm : LocalForm
    {
        private readonly DocTypes docType;

        /// <summary>The tables and the side of the person's account their documents stand on.</summary>
        private static readonly string[] CreditTables = { "Receive", "Creditor", "Fund" };
        private static readonly string[] DebitTables = { "Pay", "Debtor", "Harvest" };

        public CreDebReportForm(DocTypes docType)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.docType = docType;
            Text = docType == DocTypes.Creditor ? "گزارش بستانکاران" : docType == DocTypes.Debtor ? "گزارش بدهکاران" : "گزارش بدهکاران و بستانکاران";
            dateFrom.UsePersianFormat = dateTo.UsePersianFormat = Utils.DisplayData.DateLanguage != Constants.DateLanguage.English;
            dateFrom.Value = DateTime.Today.AddYears(-1);
            dateTo.Value = DateTime.Today;
        }

        private void CreDebReportForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private static string SideQuery(string[] tables, bool credit)
        {
            List<string> parts = new List<string>();
            foreach (string t in tables)
            {
                parts.Add("SELECT PersonID, " + (credit ? t + "Price" : "0") + " AS Cr, " + (credit ? "0" : t + "Price") + " AS Db, " + t + "Date AS DocDate FROM [" + t + "]");
            }
            return string.Join(" UNION ALL ", parts);
        }

        private void LoadData()
        {
            listView1.Items.Clear();
            double totalCredit = 0, totalDebit = 0;
            Utils.OpenConnection();
            string sql = "SELECT Person.PersonID, Person.PersonName, SUM(T.Cr) AS Credit, SUM(T.Db) AS Debit FROM (" + SideQuery(CreditTables, true) + " UNION ALL " + SideQuery(DebitTables, false) +
                         ") AS T INNER JOIN Person ON T.PersonID = Person.PersonID WHERE T.DocDate >= ? AND T.DocDate < ? GROUP BY Person.PersonID, Person.PersonName ORDER BY Person.PersonName";
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@from", (dateFrom.Value ?? new DateTime(1900, 1, 1)).Date);
            command.Parameters.AddWithValue("@to", (dateTo.Value ?? DateTime.Today).Date.AddDays(1));
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                double credit = double.Parse(reader["Credit"].ToString());
                double debit = double.Parse(reader["Debit"].ToString());
                double balance = credit - debit;
                if ((docType == DocTypes.Creditor && balance <= 0) || (docType == DocTypes.Debtor && balance >= 0))
                {
                    continue;
                }
                ListViewItem item = new ListViewItem(new string[] {
                    reader["PersonName"].ToString(), Utils.ToNumberStringList(credit, true), Utils.ToNumberStringList(debit, true),
                    Utils.ToNumberStringList(Math.Abs(balance), true), balance > 0 ? "بستانکار" : balance < 0 ? "بدهکار" : "بی‌حساب" });
                item.Tag = (int)reader["PersonID"];
                listView1.Items.Add(item);
                totalCredit += credit;
                totalDebit += debit;
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            labelTotal.Text = "جمع بستانکار: " + Utils.ToNumberStringList(totalCredit, true) + "   جمع بدهکار: " + Utils.ToNumberStringList(totalDebit, true) +
                              "   مانده: " + Utils.ToNumberStringList(totalCredit - totalDebit, true);
            labelRows.Text = listView1.Items.Count.ToString();
        }

        /// <summary>The report as the HTML table the other reports print.</summary>
        public string BuildReport()
        {
            List<string> columns = new List<string>();
            foreach (ColumnHeader column in listView1.Columns)
            {
                columns.Add(column.Text);
            }
            List<string[]> rows = new List<string[]>();
            foreach (ListViewItem item in listView1.Items)
            {
                string[] row = new string[item.SubItems.Count];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = item.SubItems[i].Text;
                }
                rows.Add(row);
            }
            return ReceiptPrinter.BuildTable(Text + " از " + PersianDateHelper.FormatPersianDateNumeric(dateFrom.Value ?? DateTime.Today) + " تا " + PersianDateHelper.FormatPersianDateNumeric(dateTo.Value ?? DateTime.Today),
                                             columns, rows, new string[] { labelTotal.Text }, true);
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            ControlTools.ShowWhenLoaded(webBrowser, webBrowser.ShowPrintPreviewDialog);
            webBrowser.DocumentText = BuildReport();
        }
    }
}
