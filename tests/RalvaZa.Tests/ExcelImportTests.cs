using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Forms;
using ExcelRow = ValdaLor.Forms.ExcelRow;
using Xunit;

namespace RalvaZa.Tests
{
    public class ExcelImportTests
    {
        internal static string WriteSheet(params object[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), "RalvaZa.Tests", Guid.NewGuid().ToString("N") + ".xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("اسناد");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cells[r + 1, c + 1].Value = rows[r][c];
                package.Save();
            }
            return file;
        }

        internal static ExcelImportWizardForm Run(ExcelData data, string file)
        {
            ExcelImportWizardForm form = new ExcelImportWizardForm(data, false);
            form.Show();
            form.Controls.Find("txtFile", true)[0].Text = file;
            Button next = (Button)form.Controls.Find("btnNext", true)[0];
            next.PerformClick();
            next.PerformClick();
            return form;
        }

        /// <summary>Runs a job that opens the wizard as a dialog, and drives the wizard through the given sheet.</summary>
        internal static List<ExcelRow> ImportThroughWizard(string file, Action job)
        {
            return ImportThroughWizard(wizard => file, job, false);
        }

        /// <summary>The same, with the sheet written for the open wizard and its update box ticked or not.</summary>
        internal static List<ExcelRow> ImportThroughWizard(Func<ExcelImportWizardForm, string> file, Action job, bool update)
        {
            List<ExcelRow> rows = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                ExcelImportWizardForm wizard = Application.OpenForms.OfType<ExcelImportWizardForm>().FirstOrDefault(f => f.Visible);
                if (wizard == null)
                    return;
                timer.Stop();
                wizard.Controls.Find("txtFile", true)[0].Text = file(wizard);
                ((CheckBox)wizard.Controls.Find("chkUpdate", true)[0]).Checked = update;
                Button next = (Button)wizard.Controls.Find("btnNext", true)[0];
                next.PerformClick();
                next.PerformClick();
                rows = wizard.Rows;
                next.PerformClick();
            };
            timer.Start();
            job();
            timer.Dispose();
            return rows;
        }

        [Fact]
        public void WizardReadsTheMatchedColumnsByTypeAndReportsTheRowsItCannotRead()
        {
            string file = WriteSheet(
                new object[] { "مبلغ", "نام", "تاریخ" },
                new object[] { 1500.0, "علی", "1403/01/15" },
                new object[] { "2,000", "رضا", new DateTime(2024, 5, 1) },
                new object[] { null, null, null },
                new object[] { "بیست", "مینا", "1403/02/01" });
            List<ExcelRow> saved = null;
            ExcelData data = new ExcelData(new string[,] { { "نام", "مبلغ" }, { "علی", "1000" } }, (rows, update) =>
            {
                saved = rows;
                foreach (ExcelRow row in rows.Where(r => r.IsValid))
                    row.AddResult = AddDBResult.Insert;
                return true;
            });
            data.Fields.Add(new ExcelField("نام", false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField("تاریخ", true, "", null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField("مبلغ", true, "", null, ExcelDataType.Double, 0.0));
            data.Fields.Add(new ExcelField("شرح", true, "", value => value.ToUpper(), ExcelDataType.String, "-"));

            ExcelImportWizardForm form = Run(data, file);

            Assert.Equal(3, saved.Count);
            Assert.Equal(new object[] { "علی", new DateTime(2024, 4, 3), 1500.0, "-" }, saved[0].Values);
            Assert.Equal(new object[] { "رضا", new DateTime(2024, 5, 1), 2000.0, "-" }, saved[1].Values);
            Assert.False(saved[2].IsValid);
            Assert.Equal(AddDBResult.Fail, saved[2].AddResult);
            Assert.Contains("مبلغ", saved[2].Desc);
            ListView result = (ListView)form.Controls.Find("lvResult", true)[0];
            Assert.Equal(new[] { "2", "3", "5" }, result.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("ناموفق", result.Items[2].SubItems[1].Text);
            form.Close();
        }
    }
}
