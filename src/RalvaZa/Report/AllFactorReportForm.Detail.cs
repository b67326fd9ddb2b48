using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The parts of the invoice reports the first commit leaves out: the sort columns of the two column lists,
    /// the line-by-line (detail) report and the Excel export.</summary>
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>The report's columns, one for each item of ColumnsList, in its order.</summary>
        private static readonly string[] PrimaryFields = { "", "FactorNumber", "FactorRegDate", "Title", "Cnt", "Visitor", "PersonGroupName", "PersonCode", "PersonName", "date",
            "InsertDateTime", "Tozih", "tvtotalprice", "total_tvtaxprice", "total_nvat", "Reduct", "total_vat", "Paid", "Amount", "FactorType", "RestAmount" };

        /// <summary>The detail report's columns, one for each item of detailColumnsList, in its order.</summary>
        private static readonly string[] DetailFields = { "", "FactorNumber", "date", "PersonCode", "PersonName", "ProductCode", "ProductName", "Amount", "Price", "Discount", "Tax", "Total" };

        private string GetPrimarySortColumn(string column)
        {
            return GetSortColumn(ColumnsList, PrimaryFields, column);
        }

        private string GetDetailSortColumn(string column)
        {
            return GetSortColumn(detailColumnsList, DetailFields, column);
        }

        /// <summary>The field of the list's item named column, closed for Constants.Tic ("" for none).</summary>
        private static string GetSortColumn(CheckedListBox list, string[] fields, string column)
        {
            for (int i = 1; i < list.Items.Count; i++)
            {
                if (list.Items[i].ToString().StartsWith(column) && column != "")
                {
                    return fields[i] + "]";
                }
            }
            return "";
        }

        /// <summary>The invoices' lines with the detail columns, for the chosen person, product group, sub-group and product.</summary>
        private void GenerateSummaryReport()
        {
            if (detailColumnsList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ ستونی برای گزارش انتخاب نشده", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? from = FromDatePicker.Value;
            DateTime? to = ToDatePicker.Value;
            string where = "";
            string title = GetDocTypeName() + " - " + ReportKindCombo.Text;
            if (itemTypeSelector.SelectedIndex == 0 && codeFilterCombo.SelectedIndex > 0)
            {
                FilterItem person = (FilterItem)codeFilterCombo.SelectedItem;
                where += "PersonID = " + person.Code + " AND ";
                title += " - " + person.Label;
            }
            else if (itemTypeSelector.SelectedIndex == 1 && rangeFilterCombo.SelectedIndex > 0)
            {
                CodeEntry person = (CodeEntry)rangeFilterCombo.SelectedItem;
                where += "PersonID = " + person.Id + " AND ";
                title += " - " + person.Name;
            }
            if (personFilterCombo.Enabled && personFilterCombo.SelectedIndex > 0)
            {
                CodeEntry group = (CodeEntry)personFilterCombo.SelectedItem;
                where += "GroupID = " + group.Id + " AND ";
                title += " - " + group.Name;
            }
            if (groupFilterCombo.Enabled && groupFilterCombo.SelectedIndex > 0)
            {
                CodeEntry sub = (CodeEntry)groupFilterCombo.SelectedItem;
                where += "SubID = " + sub.Id + " AND ";
                title += " - " + sub.Name;
            }
            if (ThirdFilterCombo.SelectedIndex > 0)
            {
                FilterItem product = (FilterItem)ThirdFilterCombo.SelectedItem;
                where += "ProductID = " + product.Code + " AND ";
                title += " - " + product.Label;
            }
            if (itemTypeSelector.SelectedIndex == 2 && searchTextBox.Text.Trim() != "")
            {
                where += "PersonName LIKE '%" + searchTextBox.Text.Trim().Replace("'", "''") + "%' AND ";
            }
            if (from.HasValue)
            {
                title += " از تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(from.Value));
            }
            if (to.HasValue)
            {
                title += " تا تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(to.Value));
            }
            ColumnNames = new List<string>();
            ReportRows = new List<string[]>();
            foreach (object item in detailColumnsList.CheckedItems)
            {
                ColumnNames.Add(item.ToString());
            }
            double[] totals = new double[detailColumnsList.Items.Count];
            Utils.OpenConnection();
            string sql = "SELECT * FROM (" + GetDocTypeHeader() + ") WHERE " + where + "1=1" + BuildDetailSortText();
            OleDbDataReader reader = Utils.GetDateCmd(sql, "date", from, to).ExecuteReader();
            int row = 0;
            while (reader.Read())
            {
                row++;
                string[] values = new string[detailColumnsList.Items.Count];
                values[0] = row.ToString();
                for (int i = 1; i < DetailFields.Length; i++)
                {
                    object value = reader[DetailFields[i]];
                    if (i == 2)
                    {
                        values[i] = PersianDateHelper.FormatPersianDateNumeric((DateTime)value);
                    }
                    else if (i >= 7)
                    {
                        double number = value is DBNull ? 0 : Convert.ToDouble(value);
                        totals[i] += number;
                        values[i] = Utils.ToNumberString(number, i != 7);
                    }
                    else
                    {
                        values[i] = value.ToString();
                    }
                }
                ReportRows.Add(Checked(detailColumnsList, values));
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            string[] total = new string[detailColumnsList.Items.Count];
            total[0] = "جمع کل";
            for (int i = 1; i < total.Length; i++)
            {
                total[i] = i >= 7 && i != 8 ? Utils.ToNumberString(totals[i], i != 7) : "";
            }
            reportBrowser.Refresh();
            reportBrowser.DocumentText = ReceiptPrinter.BuildTableWithHeader(title, ColumnNames, ReportRows, Checked(detailColumnsList, total), ViewModeCombo.SelectedIndex != 1, null);
        }

        /// <summary>The values of the list's checked items.</summary>
        private static string[] Checked(CheckedListBox list, string[] values)
        {
            List<string> shown = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (list.GetItemChecked(i))
                {
                    shown.Add(values[i]);
                }
            }
            return shown.ToArray();
        }

        private void ExportClick(object sender, EventArgs e)
        {
            if (ReportRows == null || ColumnNames.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی برای ذخیره وجود ندارد", "ذخیره در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            saveReportDialog.FileName = Text + ".xlsx";
            if (saveReportDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveReportDialog.FileName, ColumnNames, ReportRows);
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
