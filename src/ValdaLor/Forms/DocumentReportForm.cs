using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Database;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>The base of the reports the first commit names but does not hold (finance, person, kardex, service...): the
    /// documents of a date range as rows, one column a field of the report's query after the row number, dates shown as Persian
    /// dates and amounts summed in the total row; printed through ReceiptPrinter and sent to Excel as the other reports are.
    /// A report with a choice (a product, a person) lists it in cmbFilter and reads it as the query's third parameter.</summary>
    public partial class DocumentReportForm : LocalForm
    {
        /// <summary>The captions of the report's columns after the row number, one for each field of the query.</summary>
        protected string[] Columns = new string[0];

        /// <summary>The query: @from and @to are the start of the first day and of the day after the last, @id cmbFilter's choice,
        /// each first named in that order.</summary>
        protected string Query = "";

        /// <summary>The query that lists cmbFilter's choices (id, name), or "" for a report with no choice.</summary>
        protected string FilterQuery = "";

        /// <summary>The printable document of the last report.</summary>
        public string DocumentHtml { get; private set; } = "";

        public DocumentReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            fromDate.Value = PersianDateHelper.GetPersianMonthStartDate(PersianDateHelper.GetPersianYear(DateTime.Today), 1);
            toDate.Value = DateTime.Today;
        }

        private void DocumentReportForm_Load(object sender, EventArgs e)
        {
            lvReport.Columns.Add("ردیف", 45);
            foreach (string column in Columns)
            {
                lvReport.Columns.Add(column, 110);
            }
            Utils.EditListViewCurrency(ref lvReport);
            lblFilter.Visible = cmbFilter.Visible = FilterQuery != "";
            if (FilterQuery == "")
            {
                return;
            }
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(FilterQuery, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                cmbFilter.Items.Add(new KeyValuePair<int, string>((int)reader[0], reader[1].ToString()));
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            cmbFilter.DisplayMember = "Value";
            if (cmbFilter.Items.Count > 0)
            {
                cmbFilter.SelectedIndex = 0;
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            if (FilterQuery != "" && cmbFilter.SelectedIndex < 0)
            {
                MessageBoxFa.Show(lblFilter.Text.TrimEnd(':') + " را انتخاب کنید", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            List<object[]> rows = new List<object[]>();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(Query, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@from", fromDate.Value.Date);
            command.Parameters.AddWithValue("@to", toDate.Value.Date.AddDays(1));
            if (FilterQuery != "")
            {
                command.Parameters.AddWithValue("@id", ((KeyValuePair<int, string>)cmbFilter.SelectedItem).Key);
            }
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            ShowRows(Arrange(rows));
        }

        /// <summary>The rows as the report shows them; a report that adds a running balance overrides it.</summary>
        protected virtual List<object[]> Arrange(List<object[]> rows)
        {
            return rows;
        }

        private void ShowRows(List<object[]> rows)
        {
            lvReport.Items.Clear();
            double?[] totals = new double?[Columns.Length];
            foreach (object[] row in rows)
            {
                string[] cells = new string[Columns.Length + 1];
                cells[0] = (lvReport.Items.Count + 1).ToString();
                for (int i = 0; i < Columns.Length; i++)
                {
                    object value = row[i];
                    if (value is DateTime)
                    {
                        cells[i + 1] = PersianDateHelper.FormatPersianDateNumeric((DateTime)value);
                    }
                    else if (value is double)
                    {
                        totals[i] = (totals[i] ?? 0) + (double)value;
                        cells[i + 1] = Utils.ToNumberString((double)value, IsMoney(i));
                    }
                    else
                    {
                        cells[i + 1] = value.ToString();
                    }
                }
                lvReport.Items.Add(new ListViewItem(cells));
            }
            string[] footer = new string[Columns.Length + 1];
            footer[0] = "جمع";
            for (int i = 0; i < totals.Length; i++)
            {
                footer[i + 1] = totals[i].HasValue && !NoTotal(i) ? Utils.ToNumberString(totals[i].Value, IsMoney(i)) : "";
            }
            lblTotal.Text = string.Join("   ", Enumerable.Range(0, Columns.Length).Where(i => footer[i + 1] != "").Select(i => Columns[i].Replace(" ریال", "") + ": " + footer[i + 1]));
            string title = Text + (FilterQuery != "" ? " - " + cmbFilter.Text : "") + " از " + PersianDateHelper.FormatPersianDateNumeric(fromDate.Value) + " تا " + PersianDateHelper.FormatPersianDateNumeric(toDate.Value);
            DocumentHtml = ReceiptPrinter.BuildTableWithHeader(title, Headers(), Rows(), footer, true, null);
            wb.DocumentText = DocumentHtml;
        }

        /// <summary>Whether a column holds money (its caption names the currency) rather than a quantity.</summary>
        private bool IsMoney(int column)
        {
            return Columns[column].EndsWith(" ریال");
        }

        /// <summary>Whether a money column is left out of the total row (a running balance).</summary>
        protected virtual bool NoTotal(int column)
        {
            return false;
        }

        private List<string> Headers()
        {
            return lvReport.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList();
        }

        private List<string[]> Rows()
        {
            return lvReport.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") wb.ShowPrintDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") wb.ShowPrintPreviewDialog();
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") Utils.ExportPdf(wb);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (lvReport.Items.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی برای ذخیره وجود ندارد", "ذخیره در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = Text + ".xlsx" })
            {
                if (dialog.ShowDialog() == DialogResult.OK && Utils.ExportExcel(dialog.FileName, Headers(), Rows()))
                    MessageBoxFa.Show("گزارش در فایل اکسل ذخیره شد.", Text);
            }
        }
    }
}
