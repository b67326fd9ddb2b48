using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using LabelPrinting;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>Prints product labels (name, code, barcode, sell price) for one product or all, on A4 sheets or the
    /// receipt roll, through LabelHtmlBuilder.</summary>
    public partial class ProductPrintForm : LocalForm
    {
        private int productId;
        private List<int> productIds = new List<int>();

        /// <summary>The labels last shown.</summary>
        internal string LabelHtml { get; private set; }

        public ProductPrintForm(int productId)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.productId = productId;
        }

        private void ProductPrintForm_Load(object sender, EventArgs e)
        {
            productComboBox.Items.Add("همه کالاها");
            productIds.Add(0);
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT PId, Name FROM PS WHERE Service=False ORDER BY PId", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                productIds.Add((int)reader[0]);
                productComboBox.Items.Add(reader[1].ToString());
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            productComboBox.SelectedIndex = Math.Max(0, productIds.IndexOf(productId));
            paperComboBox.SelectedIndex = 0;
            barcodeTypeComboBox.SelectedIndex = 0;
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            List<string> columns = new List<string>();
            if (nameCheckBox.Checked)
            {
                columns.Add("نام");
            }
            if (codeCheckBox.Checked)
            {
                columns.Add("کد");
            }
            if (barcodeCheckBox.Checked)
            {
                columns.Add("1");
            }
            if (priceCheckBox.Checked)
            {
                columns.Add("قیمت");
            }
            List<string[]> rows = new List<string[]>();
            int id = productIds[productComboBox.SelectedIndex];
            int count = Math.Max(1, (int)countTextBox.GetValue());
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT Name, Code, BarCode, SPrice FROM PS WHERE Service=False" + (id == 0 ? "" : " AND PId=" + id) + " ORDER BY PId", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                List<string> row = new List<string>();
                if (nameCheckBox.Checked)
                {
                    row.Add(reader["Name"].ToString());
                }
                if (codeCheckBox.Checked)
                {
                    row.Add(reader["Code"].ToString());
                }
                if (barcodeCheckBox.Checked)
                {
                    row.Add(reader["BarCode"].ToString());
                }
                if (priceCheckBox.Checked)
                {
                    row.Add(Utils.ToNumberStringList((double)reader["SPrice"], true) + " " + CurrencyLabel.Currency);
                }
                for (int i = 0; i < count; i++)
                {
                    rows.Add(row.ToArray());
                }
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            int barcodeType = new[] { 0, 2, 4 }[barcodeTypeComboBox.SelectedIndex];
            int perRow = Math.Max(1, (int)columnsTextBox.GetValue());
            if (paperComboBox.SelectedIndex == 0)
            {
                LabelHtml = LabelHtmlBuilder.BuildSheetLabels(columns, rows, true, captionsCheckBox.Checked, perRow, barcodeType, 0, 0, 0, 0);
            }
            else
            {
                LabelHtml = LabelHtmlBuilder.BuildReceiptLabels(columns, rows, captionsCheckBox.Checked, perRow, barcodeType, 0, 0, 0, 0);
            }
            webBrowser.DocumentText = LabelHtml;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            ControlTools.ShowWhenLoaded(webBrowser, webBrowser.ShowPrintDialog);
            showButton_Click(sender, e);
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            ControlTools.ShowWhenLoaded(webBrowser, webBrowser.ShowPrintPreviewDialog);
            showButton_Click(sender, e);
        }
    }
}
