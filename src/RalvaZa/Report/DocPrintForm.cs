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

namespace RalvaZa.Report
{
    /// <summary>Prints the accounting document of one treasury document: the account debited and the account credited with
    /// its amount, date and description, in A4, A5 or thermal size.</summary>
    public partial class DocPrintForm : LocalForm
    {
        private readonly int id;
        private readonly DocTypes docType;
        private PrintTypes printType;

        /// <summary>The document as last built (HTML).</summary>
        public string DocumentHtml { get; private set; }

        public DocPrintForm(int id, DocTypes docType, PrintTypes printType)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.id = id;
            this.docType = docType;
            this.printType = printType;
            paperSizeComboBox.SelectedIndex = printType == PrintTypes.A4 ? 0 : 1;
        }

        /// <summary>The table of each document type and whether the person (or the type) stands on the debit side.</summary>
        internal static string TableOf(DocTypes type)
        {
            switch (type)
            {
                case DocTypes.Received: return "Receive";
                case DocTypes.Pay: return "Pay";
                case DocTypes.Fund: return "Fund";
                case DocTypes.Harvest: return "Harvest";
                case DocTypes.Income: return "Income";
                case DocTypes.Cost: return "Cost";
                case DocTypes.Creditor: return "Creditor";
                case DocTypes.Debtor: return "Debtor";
                default: return type.ToString();
            }
        }

        private static bool PartyIsDebited(DocTypes type)
        {
            return type == DocTypes.Pay || type == DocTypes.Harvest || type == DocTypes.Cost || type == DocTypes.Debtor || type == DocTypes.BuyCheck;
        }

        private void LoadReport()
        {
            string table = TableOf(docType);
            bool detailed = docType == DocTypes.Cost || docType == DocTypes.Income;
            Utils.OpenConnection();
            string sql = detailed
                ? "SELECT " + table + ".*, " + table + "Type." + table + "TypeName AS PartyName FROM [" + table + "] LEFT JOIN " + table + "Type ON [" + table + "]." + table + "TypeID = " + table + "Type." + table + "TypeID WHERE [" + table + "]." + table + "ID = " + id
                : "SELECT [" + table + "].*, Person.PersonName AS PartyName FROM [" + table + "] LEFT JOIN Person ON [" + table + "].PersonID = Person.PersonID WHERE [" + table + "]." + table + "ID = " + id;
            OleDbDataReader reader = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            if (!reader.Read())
            {
                reader.Close();
                DatabaseHelper.MainConnection.Close();
                DocumentHtml = "";
                return;
            }
            // the cheque tables name these columns CheckPrice, CheckDate and CheckDesc
            bool cheque = docType == DocTypes.SellCheck || docType == DocTypes.BuyCheck;
            string prefix = cheque ? "Check" : table;
            double price = double.Parse(reader[prefix + "Price"].ToString());
            DateTime date = DateTime.Parse(reader[prefix + "Date"].ToString());
            string desc = reader[prefix + "Desc"].ToString();
            string party = reader["PartyName"].ToString();
            string counter = "حساب‌های متفرقه";
            if (cheque)
            {
                counter = docType == DocTypes.SellCheck ? "اسناد دریافتنی" : "اسناد پرداختنی";
            }
            else if (docType != DocTypes.Creditor && docType != DocTypes.Debtor)
            {
                int kind = int.Parse("0" + reader[table + "Type"].ToString());
                counter = kind >= 2 && kind <= 4 ? FinanceAddForm.PayTypeNames[kind - 1] + " " + BankName(reader) : "صندوق";
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            string amount = Utils.ToNumberString(price, true);
            List<string> columns = new List<string> { "ردیف", "شرح حساب", "توضیحات", "بدهکار", "بستانکار" };
            List<string[]> rows = new List<string[]>();
            bool partyDebited = PartyIsDebited(docType);
            rows.Add(new[] { "1", partyDebited ? party : counter, desc, amount, "" });
            rows.Add(new[] { "2", partyDebited ? counter : party, desc, "", amount });
            string title = "سند حسابداری " + Title(docType) + " شماره " + id + " - تاریخ " + PersianDateHelper.FormatPersianDateNumeric(date);
            string[] footer = { "جمع", "", "", amount, amount };
            DocumentHtml = ReceiptPrinter.BuildTableDocument(title, columns, rows, footer, printType == PrintTypes.A4, null,
                                                             new[] { "مبلغ به حروف: " + PersianDateHelper.FormatMoneyAmount(price) }, null);
            webBrowser.DocumentText = DocumentHtml;
        }

        private static string BankName(OleDbDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i) == "BankName")
                {
                    return reader[i].ToString();
                }
            }
            return "";
        }

        private static string Title(DocTypes type)
        {
            switch (type)
            {
                case DocTypes.Received: return "دریافت";
                case DocTypes.Pay: return "پرداخت";
                case DocTypes.Fund: return "سرمایه";
                case DocTypes.Harvest: return "برداشت";
                case DocTypes.Income: return "درآمد";
                case DocTypes.Cost: return "هزینه";
                case DocTypes.Creditor: return "بستانکار";
                case DocTypes.Debtor: return "بدهکار";
                case DocTypes.BuyCheck: return "چک پرداختی";
                case DocTypes.SellCheck: return "چک دریافتی";
                default: return "";
            }
        }

        private void DocPrintForm_Load(object sender, EventArgs e)
        {
            LoadReport();
        }

        private void paperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            printType = paperSizeComboBox.SelectedIndex == 0 ? PrintTypes.A4 : PrintTypes.A5;
            if (Visible)
            {
                LoadReport();
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            Utils.ExportPdf(webBrowser);
        }
    }
}
