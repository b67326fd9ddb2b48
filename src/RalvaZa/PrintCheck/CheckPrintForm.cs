using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.PrintCheck
{
    /// <summary>Prints a cheque leaf: the due date in figures and in words, the amount in figures and in words and the payee.
    /// Opened on a received (DocTypes.SellCheck) or paid (DocTypes.BuyCheck) cheque it takes them from its row; with id 0 they
    /// are typed in.</summary>
    public class CheckPrintForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlEdit;
        private EasyDateTime CheckDate;
        private NumericTextBox CheckPrice;
        private TextBox CheckTo;
        private Button btnShow;
        private Button btnPrint;
        private WebBrowser webBrowser;

        /// <summary>The cheque as last built (HTML).</summary>
        public string DocumentHtml { get; private set; }

        public CheckPrintForm(int id, DocTypes type)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            CheckDate.Value = DateTime.Today;
            if (id == 0) return;
            string table = type == DocTypes.SellCheck ? "SellCheck" : "BuyCheck";
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT CheckDate2, CheckPrice, CheckTo, PersonName FROM " + table + " WHERE " + table + "ID = " + id, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                CheckDate.Value = (DateTime)reader["CheckDate2"];
                CheckPrice.Text = ((double)reader["CheckPrice"]).ToString("0.##");
                CheckTo.Text = reader["CheckTo"].ToString() != "" ? reader["CheckTo"].ToString() : reader["PersonName"].ToString();
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void BuildCheck()
        {
            DateTime date = CheckDate.Value;
            double price = CheckPrice.GetValue();
            DocumentHtml = "<html dir=\"rtl\"><body>"
                + "<div style=\"text-align:left\">" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(date)) + "</div>"
                + "<div>" + PersianDateHelper.FormatPersianDateSpelled(date) + "</div>"
                + "<div>مبلغ " + PersianDateHelper.FormatMoneyAmount(price) + " " + CurrencyLabel.Currency + "</div>"
                + "<div>در وجه " + CheckTo.Text.Trim() + "</div>"
                + "<div style=\"text-align:left\">" + PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(price, true)) + "</div>"
                + "</body></html>";
            webBrowser.DocumentText = DocumentHtml;
        }

        private void CheckPrintForm_Load(object sender, EventArgs e)
        {
            BuildCheck();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            BuildCheck();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ControlTools.ShowWhenLoaded(webBrowser, webBrowser.ShowPrintDialog);
            BuildCheck();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.CheckDate = new ValdaLor.EasyDateTime();
            this.CheckPrice = new ValdaLor.Controls.NumericTextBox();
            this.CheckTo = new System.Windows.Forms.TextBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(640, 72);
            this.CheckDate.Name = "CheckDate";
            this.CheckPrice.Name = "CheckPrice";
            this.CheckTo.Name = "CheckTo";
            RalvaZa.Framework.BankListForm.AddField(this.pnlEdit, "تاریخ:", this.CheckDate, 440, 8, 110);
            RalvaZa.Framework.BankListForm.AddField(this.pnlEdit, "مبلغ:", this.CheckPrice, 230, 8, 110);
            RalvaZa.Framework.BankListForm.AddField(this.pnlEdit, "در وجه:", this.CheckTo, 10, 8, 130);
            this.btnShow = RalvaZa.Framework.BankListForm.AddButton(this.pnlEdit, "btnShow", "نمایش", 530, 38, this.btnShow_Click);
            this.btnPrint = RalvaZa.Framework.BankListForm.AddButton(this.pnlEdit, "btnPrint", "چاپ", 420, 38, this.btnPrint_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            // 
            // CheckPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.pnlEdit);
            this.Name = "CheckPrintForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ چک";
            this.Load += new System.EventHandler(this.CheckPrintForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
