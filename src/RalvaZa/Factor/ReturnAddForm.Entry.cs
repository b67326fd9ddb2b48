using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Formatting;

namespace RalvaZa.Factor
{
    public partial class ReturnAddForm
    {
        private List<LineItem> AccountOptions = new List<LineItem>();
        private List<LineItem> ProductList = new List<LineItem>();
        private List<Finance> Finances = new List<Finance>();
        private List<Pos> PosDevices = new List<Pos>();
        private int FactorId;
        private int FinanceTagCounter;
        private readonly string mode;

        public ReturnAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            FactorId = id;
            this.mode = mode;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            PosDevices = Pos.GetList(true, true).FindAll(pos => pos.Default == 1 || pos.Default == 2);
            PosButton.Visible = PosDevices.Count > 0;
            SecondPosButton.Visible = PosDevices.Count > 1;
            Utils.OpenConnection();
            FactorEntry.LoadPersons(AccountOptions, AccountComboBox);
            FactorEntry.LoadProducts(ProductList, ProductComboBox, true);
            if (FactorId != 0)
            {
                var reader = FactorEntry.LoadFactor("Return", FactorId, ItemListView);
                if (reader != null)
                {
                    if (mode != "copy")
                        numberBox.Text = reader["ReturnNumber"].ToString();
                    DateBox.Value = (DateTime)reader["ReturnDate"];
                    int personId = (int)reader["PersonID"];
                    AccountComboBox.SelectedIndex = AccountOptions.FindIndex(p => p.Id == personId);
                    DescriptionBox.Text = reader["ReturnDesc"].ToString();
                    reader.Close();
                }
                if (mode == "copy")
                    FactorId = 0;
                else
                    Finances = Finance.FinanceFill("frmBuyBack", FactorId);
                FinanceTagCounter = Finances.Count;
                for (int i = 0; i < Finances.Count; i++)
                    Finances[i].FinanceTag = i + 1;
            }
            DatabaseHelper.MainConnection.Close();
            UpdateFactorTotal();
        }

        private void OnProductChanged(object sender, EventArgs e)
        {
            if (ProductComboBox.SelectedIndex >= 0)
                PriceBox.Text = ProductList[ProductComboBox.SelectedIndex].Amount.ToString();
        }

        private void OnAddLineClick(object sender, EventArgs e)
        {
            LineItem product = ProductComboBox.SelectedIndex >= 0 ? ProductList[ProductComboBox.SelectedIndex] : null;
            if (FactorEntry.AddLine(ItemListView, product, QuantityBox.GetValue(), PriceBox.GetValue(), DiscountAmountBox.GetValue(), TaxAmountBox.GetValue(), ""))
            {
                QuantityBox.Text = "";
                UpdateFactorTotal();
            }
        }

        private void OnRemoveLineClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ItemListView.SelectedItems)
                ItemListView.Items.Remove(item);
            FactorEntry.Renumber(ItemListView);
            UpdateFactorTotal();
        }

        private void UpdateFactorTotal()
        {
            RefreshFinanceList();
        }

        /// <summary>Lists the receipts of the invoice, their sum and what remains of its net total; the remainder is
        /// what the card terminal is asked for.</summary>
        private void RefreshFinanceList()
        {
            double paid = 0;
            FinanceListView.Items.Clear();
            foreach (Finance finance in Finances)
            {
                ListViewItem item = new ListViewItem(new[] { finance.FinanceID == 0 ? "" : finance.FinanceID.ToString(), PersianDateHelper.FormatPersianDateNumeric(finance.FinanceDate),
                    Utils.ToNumberStringList(finance.FinancePrice, true), Finance.GetFinanceType(finance.FinanceType), finance.BankName, finance.FinanceDesc });
                item.Tag = finance.FinanceTag;
                FinanceListView.Items.Add(item);
                paid += finance.FinancePrice;
            }
            double total = FactorEntry.Sum(ItemListView, 8);
            TotalLabel.Text = "جمع دریافتی ها: " + Utils.ToNumberStringList(paid, true) + " " + CurrencyLabel.Currency;
            BalanceLabel.Text = "مانده: " + Utils.ToNumberStringList(total - paid, true) + " " + CurrencyLabel.Currency;
            PosRequestSource.Text = Math.Max(total - paid, 0).ToString();
            DeleteToolStripItem.Enabled = false;
        }

        /// <summary>Puts a payment the terminal approved among the return's receipts, with the terminal's reference numbers;
        /// a declined one was only shown. The answer comes on the terminal's thread.</summary>
        private void AddPosFinance(string result, Pos pos)
        {
            string reference;
            if (!Pos.IsApproved(result, out reference))
                return;
            Invoke(new MethodInvoker(() =>
            {
                Finances.Add(new Finance { FinanceDate = DateBox.Value, FinancePrice = PosRequestSource.GetValue(), FinanceType = "RE", FinanceDesc = "کارتخوان " + pos.Name,
                    FinancePeygiri = reference, BankID = -1, BankName = "", FinanceTag = ++FinanceTagCounter });
                RefreshFinanceList();
            }));
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (AccountComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("فروشنده را انتخاب نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (ItemListView.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالای برگشتی انتخاب نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            bool isNew = FactorId == 0;
            FactorId = FactorEntry.SaveFactor("Return", FactorId, numberBox.Text, DateBox.Value, AccountOptions[AccountComboBox.SelectedIndex], ItemListView,
                DescriptionBox.Text, Finances, "frmBuyBack", false);
            if (isNew)
                AutoStoreAddList();
            else
                AutoStoreAdd();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
