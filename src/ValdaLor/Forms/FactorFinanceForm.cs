using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>One payment or receipt of an invoice (cash, cheque or contract), handed back to the invoice form
    /// that saves it with the invoice. PAddForm (payments) and RAddForm (receipts) are this form.</summary>
    public partial class FactorFinanceForm : LocalForm
    {
        private static readonly string[] FinanceTypes = { "RE", "C", "F" };

        protected Finance Result;

        public FactorFinanceForm(DocTypes docType, string title)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Text = title;
            typeBox.Items.AddRange(new object[] { Finance.GetFinanceType("RE"), Finance.GetFinanceType("C"), Finance.GetFinanceType("F") });
            typeBox.SelectedIndex = 0;
            dateBox.Value = DateTime.Today;
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (priceBox.GetValue() <= 0)
            {
                MessageBoxFa.Show("مبلغ را وارد نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Result = new Finance
            {
                FinanceDate = dateBox.Value,
                FinancePrice = priceBox.GetValue(),
                FinanceType = FinanceTypes[typeBox.SelectedIndex],
                FinanceDesc = descBox.Text,
                FinancePeygiri = peygiriBox.Text,
                BankID = -1,
                BankName = ""
            };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
