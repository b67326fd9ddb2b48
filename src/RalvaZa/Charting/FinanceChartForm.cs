using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ChartReports;
using Database;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Charting
{
    /// <summary>The treasury documents of one type summed by day, month, season or year, drawn as a chart or listed as a table
    /// through the report classes the invoice charts use (FactorChartForm).</summary>
    public partial class FinanceChartForm : LocalForm
    {
        /// <summary>The document tables in the order of docTypeComboBox.</summary>
        private static readonly string[] Tables = { "Receive", "Pay", "Fund", "Harvest", "Income", "Cost" };

        private List<string> columnTitles = new List<string>();
        private List<string[]> tableRows = new List<string[]>();

        /// <summary>The printable document of the last chart or table.</summary>
        public string DocumentHtml { get; private set; } = "";

        public FinanceChartForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            docTypeComboBox.SelectedIndex = 0;
            periodComboBox.SelectedIndex = 1;
            outputComboBox.SelectedIndex = 0;
            chartTypeComboBox.SelectedIndex = 0;
            fromDate.Value = DateTime.Today.AddMonths(-6);
            toDate.Value = DateTime.Today;
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            string table = Tables[docTypeComboBox.SelectedIndex];
            DateTime from = (fromDate.Value ?? DateTime.Today).Date, to = (toDate.Value ?? DateTime.Today).Date;
            List<ChartData> documents = new List<ChartData>();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT " + table + "Date, " + table + "Price FROM [" + table + "] WHERE " + table + "Date >= ? AND " + table + "Date < ? ORDER BY " + table + "Date",
                                                    DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@from", from);
            command.Parameters.AddWithValue("@to", to.AddDays(1));
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                documents.Add(new ChartData { date = (DateTime)reader[0], amount = (double)reader[1] });
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            int period = periodComboBox.SelectedIndex + 1;
            List<ChartData> points = Chart.GetChartData(period, documents, from, to);
            columnTitles = new List<string> { "ردیف", periodComboBox.Text, "مبلغ (" + CurrencyLabel.Currency + ")" };
            tableRows = new List<string[]>();
            foreach (ChartData point in points)
            {
                string when = period == 1 ? PersianDateHelper.FormatPersianDateNumeric(point.date)
                    : period == 2 ? (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English ? PersianDateHelper.SpellHundredsNumber(point.month) : PersianDateHelper.SpellHundredsWithTwoDigits(point.month))
                    : period == 3 ? (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English ? PersianDateHelper.SpellTensNumber(point.season) : PersianDateHelper.SpellTensWithUnits(point.season))
                    : point.year.ToString();
                tableRows.Add(new[] { (tableRows.Count + 1).ToString(), when, Utils.ToNumberString(point.amount, true) });
            }
            string title = "نمودار " + periodComboBox.Text + " " + docTypeComboBox.Text + " از " + PersianDateHelper.FormatPersianDateNumeric(from) + " تا " + PersianDateHelper.FormatPersianDateNumeric(to);
            if (outputComboBox.SelectedIndex == 0)
            {
                if (points.Count < 3)
                {
                    MessageBoxFa.Show("برای رسم نمودار دست کم سه دوره در بازه تاریخ لازم است.", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                DocumentHtml = ReportBuilder.BuildChartReport(title, columnTitles, points, true, (Chart.ChartModel)chartTypeComboBox.SelectedIndex, period);
            }
            else
            {
                DocumentHtml = ReceiptPrinter.BuildTable(title, columnTitles, tableRows, null, true);
            }
            webBrowser1.DocumentText = DocumentHtml;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") webBrowser1.ShowPrintDialog();
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") webBrowser1.ShowPrintPreviewDialog();
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") Utils.ExportPdf(webBrowser1);
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            if (tableRows.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی برای ذخیره وجود ندارد", "ذخیره در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = Text + ".xlsx" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    Utils.ExportExcel(dialog.FileName, columnTitles, tableRows);
            }
        }

        private void outputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            chartTypeComboBox.Enabled = outputComboBox.SelectedIndex == 0;
        }
    }
}
