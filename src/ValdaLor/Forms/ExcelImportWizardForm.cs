using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>Imports the rows of an Excel sheet (.xlsx): pick the file and its sheet, match each field of the import to a
    /// column of the sheet, save the rows through the import's method and list what happened to each row.</summary>
    public partial class ExcelImportWizardForm : LocalForm
    {
        private readonly ExcelData data;
        private readonly bool showUpdate;
        private readonly List<ComboBox> columnBoxes = new List<ComboBox>();
        private List<string> headers = new List<string>();
        private int step;

        public List<ExcelRow> Rows { get; private set; }

        public ExcelImportWizardForm(ExcelData data) : this(data, true)
        {
        }

        public ExcelImportWizardForm(ExcelData data, bool showUpdate)
        {
            InitializeComponent();
            this.data = data;
            this.showUpdate = showUpdate;
            chkUpdate.Visible = showUpdate;
            ShowStep(0);
        }

        private void ShowStep(int index)
        {
            step = index;
            panelFile.Visible = step == 0;
            panelColumns.Visible = step == 1;
            panelResult.Visible = step == 2;
            btnBack.Enabled = step == 1;
            btnNext.Text = step == 2 ? "پایان" : "بعدی";
            btnCancel.Enabled = step != 2;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel (*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dialog.FileName;
            }
        }

        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            cmbSheet.Items.Clear();
            if (!File.Exists(txtFile.Text))
            {
                return;
            }
            try
            {
                using (ExcelPackage package = new ExcelPackage(new FileInfo(txtFile.Text)))
                {
                    foreach (ExcelWorksheet sheet in package.Workbook.Worksheets)
                    {
                        cmbSheet.Items.Add(sheet.Name);
                    }
                }
            }
            catch
            {
                MessageBoxFa.Show("فایل اکسل خوانده نشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            if (cmbSheet.Items.Count > 0)
            {
                cmbSheet.SelectedIndex = 0;
            }
        }

        private void btnSample_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel (*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            List<string> titles = new List<string>();
            List<string[]> rows = new List<string[]>();
            for (int j = 0; j < data.Titles.GetLength(1); j++)
            {
                titles.Add(data.Titles[0, j]);
            }
            for (int i = 1; i < data.Titles.GetLength(0); i++)
            {
                string[] row = new string[data.Titles.GetLength(1)];
                for (int j = 0; j < row.Length; j++)
                {
                    row[j] = data.Titles[i, j];
                }
                rows.Add(row);
            }
            ValdaLor.Code.Utils.ExportExcel(dialog.FileName, titles, rows);
        }

        private ExcelWorksheet OpenSheet(ExcelPackage package)
        {
            return package.Workbook.Worksheets[cmbSheet.Text];
        }

        private void LoadColumns()
        {
            headers = new List<string>();
            using (ExcelPackage package = new ExcelPackage(new FileInfo(txtFile.Text)))
            {
                ExcelWorksheet sheet = OpenSheet(package);
                if (sheet.Dimension != null)
                {
                    for (int c = 1; c <= sheet.Dimension.End.Column; c++)
                    {
                        headers.Add(CellText(sheet.Cells[1, c].Value));
                    }
                }
            }
            panelColumns.Controls.Clear();
            columnBoxes.Clear();
            for (int i = 0; i < data.Fields.Count; i++)
            {
                ExcelField field = data.Fields[i];
                Label label = new Label();
                label.Text = field.Name + (field.Required ? " *" : "");
                label.Location = new System.Drawing.Point(250, 8 + i * 30);
                label.Size = new System.Drawing.Size(180, 22);
                ComboBox box = new ComboBox();
                box.Name = "cmbColumn" + i;
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.Location = new System.Drawing.Point(20, 5 + i * 30);
                box.Size = new System.Drawing.Size(220, 22);
                box.Items.Add("");
                box.Items.AddRange(headers.ToArray());
                box.SelectedIndex = headers.IndexOf(field.Name.Trim()) + 1;
                toolTip1.SetToolTip(box, field.Caption);
                panelColumns.Controls.Add(label);
                panelColumns.Controls.Add(box);
                columnBoxes.Add(box);
            }
        }

        private static string CellText(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (value is double && (double)value == Math.Truncate((double)value) && Math.Abs((double)value) < 1e18)
            {
                return ((long)(double)value).ToString(CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        private static DateTime ParseDate(object value, string text)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            if (value is double)
            {
                return DateTime.FromOADate((double)value);
            }
            text = Formatting.PersianDateHelper.ConvertPersianDigitsToAscii(text).Replace('-', '/');
            string[] parts = text.Split('/');
            if (parts.Length == 3 && parts[0].Length == 4 && int.Parse(parts[0]) < 1700)
            {
                return Formatting.PersianDateHelper.ParsePersianDate(text);
            }
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private List<ExcelRow> ReadRows()
        {
            List<ExcelRow> rows = new List<ExcelRow>();
            using (ExcelPackage package = new ExcelPackage(new FileInfo(txtFile.Text)))
            {
                ExcelWorksheet sheet = OpenSheet(package);
                if (sheet.Dimension == null)
                {
                    return rows;
                }
                for (int r = 2; r <= sheet.Dimension.End.Row; r++)
                {
                    ExcelRow row = new ExcelRow(r, data.Fields.Count);
                    bool empty = true;
                    for (int i = 0; i < data.Fields.Count; i++)
                    {
                        ExcelField field = data.Fields[i];
                        int column = columnBoxes[i].SelectedIndex;
                        object value = column > 0 ? sheet.Cells[r, column].Value : null;
                        string text = CellText(value);
                        empty = empty && text == "";
                        if (text == "")
                        {
                            row.Values[i] = field.DefaultValue;
                            continue;
                        }
                        try
                        {
                            if (field.Converter != null)
                            {
                                row.Values[i] = field.Converter(text);
                            }
                            else if (field.DataType == ExcelDataType.Double)
                            {
                                row.Values[i] = value is double ? (double)value : double.Parse(Formatting.PersianDateHelper.ConvertPersianDigitsToAscii(text).Replace(",", ""), CultureInfo.InvariantCulture);
                            }
                            else if (field.DataType == ExcelDataType.Date)
                            {
                                row.Values[i] = ParseDate(value, text);
                            }
                            else
                            {
                                row.Values[i] = text;
                            }
                        }
                        catch
                        {
                            row.Values[i] = field.DefaultValue;
                            row.IsValid = false;
                            row.AddResult = AddDBResult.Fail;
                            row.Desc = "مقدار «" + field.Name + "» درست نیست";
                        }
                    }
                    if (!empty)
                    {
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private void Import()
        {
            Rows = ReadRows();
            data.Importer(Rows, showUpdate && chkUpdate.Checked);
            lvResult.Items.Clear();
            foreach (ExcelRow row in Rows)
            {
                ListViewItem item = new ListViewItem(row.RowNumber.ToString());
                item.SubItems.Add(ResultText(row.AddResult));
                item.SubItems.Add(row.Desc);
                item.Tag = row;
                lvResult.Items.Add(item);
            }
            lblSummary.Text = "ثبت: " + Rows.Count(r => r.AddResult == AddDBResult.Insert) +
                              "   به‌روز: " + Rows.Count(r => r.AddResult == AddDBResult.Update) +
                              "   ردشده: " + Rows.Count(r => r.AddResult == AddDBResult.Ignored) +
                              "   ناموفق: " + Rows.Count(r => r.AddResult == AddDBResult.Fail);
        }

        private static string ResultText(AddDBResult result)
        {
            switch (result)
            {
                case AddDBResult.Insert:
                    return "ثبت شد";
                case AddDBResult.Update:
                    return "به‌روز شد";
                case AddDBResult.Ignored:
                    return "رد شد";
                default:
                    return "ناموفق";
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (step == 0)
            {
                if (cmbSheet.SelectedIndex < 0)
                {
                    MessageBoxFa.Show("فایل اکسل و برگه آن را انتخاب کنید", "ورود از اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                    return;
                }
                LoadColumns();
                ShowStep(1);
            }
            else if (step == 1)
            {
                for (int i = 0; i < data.Fields.Count; i++)
                {
                    if (data.Fields[i].Required && columnBoxes[i].SelectedIndex <= 0)
                    {
                        MessageBoxFa.Show("ستون «" + data.Fields[i].Name + "» را انتخاب کنید", "ورود از اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                        return;
                    }
                }
                Cursor = Cursors.WaitCursor;
                Import();
                Cursor = Cursors.Default;
                ShowStep(2);
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            ShowStep(0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
