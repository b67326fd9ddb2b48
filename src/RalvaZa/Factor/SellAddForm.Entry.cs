using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace RalvaZa.Factor
{
    /// <summary>A sell invoice: lines, the invoice's own discount and tax, and how it is paid (paymentCombo: 0 on
    /// credit, 1 by card or bank, 2 in cash, 3 in several payments listed in FinanceList). Cash and bank are kept as one
    /// FINANCE row of the whole amount; SellType keeps the way (0, 1, 3 (cash), 4 (several)).</summary>
    public partial class SellAddForm
    {
        private static readonly int[] PaymentModes = { 0, 1, 3, 4 };

        private List<LineItem> bankItems = new List<LineItem>();
        private int bankIndex = -1;
        private List<LineItem> itemRows = new List<LineItem>();
        private double itemsTotal;
        private double netTotal;
        private readonly string mode;
        private int paymentMode;
        private int termDays;
        private double financeAmount;
        private DateTime financeDate;

        /// <summary>The reader HandleFormLoad is on, and its matches of the invoice's person and bank.</summary>
        private class SellContext
        {
            public SellAddForm owner;
            public OleDbDataReader reader;

            public bool MatchAccount(LineItem item)
            {
                return item.Id == (int)reader["PersonID"];
            }

            public bool MatchBank(LineItem item)
            {
                return item.Id == owner.bankIndex;
            }

            public bool MatchFinanceBank(LineItem item)
            {
                return item.Id == owner.Finances[0].BankID;
            }
        }

        public SellAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            FactorId = id;
            this.mode = mode;
            Finances = new List<Finance>();
            Accounts = new List<LineItem>();
            Products = new List<LineItem>();
            PosDevices = Pos.GetList(true, true).FindAll(pos => pos.Default == 1);
            PosButton.Visible = PosDevices.Count > 0;
            Load += OnCopyLoaded;
        }

        /// <summary>A copy is a new invoice: it takes the next number (HandleFormLoad read the copied one's).</summary>
        private void OnCopyLoaded(object sender, EventArgs e)
        {
            if (mode != "copy")
                return;
            Utils.OpenConnection();
            invoiceNumberBox.Text = DatabaseHelper.GetNextPatternNumber("Sell", "SellNumber", "SellDate", "SellNumber", Constants.FactorPatterns.Sell);
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>The payments saved with the invoice.</summary>
        private void FillMoreInformation()
        {
            Finances = Finance.FinanceFill("frmSell", FactorId);
            for (int i = 0; i < Finances.Count; i++)
            {
                Finances[i].FinanceTag = ++FinanceSequence;
                if (Finances[i].CheckList == null)
                    Finances[i].CheckList = new List<Check>();
            }
        }

        private void FillFinanceList()
        {
            double paid = 0;
            FinanceList.Items.Clear();
            foreach (Finance finance in Finances)
            {
                ListViewItem item = new ListViewItem(new[] { finance.FinanceID == 0 ? "" : finance.FinanceID.ToString(), PersianDateHelper.FormatPersianDateNumeric(finance.FinanceDate),
                    Utils.ToNumberStringList(finance.FinancePrice, true), Finance.GetFinanceType(finance.FinanceType), finance.BankName, finance.FinanceDesc });
                item.Tag = finance.FinanceTag;
                FinanceList.Items.Add(item);
                paid += finance.FinancePrice;
            }
            statusLabel.Text = StringTable.StringDecoder.Lookup(951956) + Utils.ToNumberStringList(AmountBox.GetValue() - paid, true) + " " + CurrencyLabel.Currency;
            DeleteButton.Enabled = false;
        }

        /// <summary>Puts a payment the terminal approved among the invoice's payments (several payments), with the terminal's
        /// reference numbers; a declined one was only shown. The answer comes on the terminal's thread.</summary>
        private void AddPosFinance(string result)
        {
            string reference;
            if (!Pos.IsApproved(result, out reference))
                return;
            Invoke(new MethodInvoker(() =>
            {
                paymentCombo.SelectedIndex = 3;
                Finances.Add(new Finance { FinanceDate = FactorDate.Value, FinancePrice = AmountBox.GetValue(), FinanceType = "RE", FinanceDesc = "کارتخوان " + PosDevices[0].Name,
                    FinancePeygiri = reference, BankID = -1, BankName = "", FinanceTag = ++FinanceSequence });
                FillFinanceList();
            }));
        }

        /// <summary>Shows what the chosen way of payment asks for: the bank for a card or bank payment, the list for several.</summary>
        private void ApplyPaymentType()
        {
            bankCombo.Enabled = paymentCombo.SelectedIndex == 1;
            financeStrip.Enabled = FinanceList.Enabled = paymentCombo.SelectedIndex == 3;
            if (paymentCombo.SelectedIndex != 3)
                Finances.Clear();
            FillFinanceList();
        }

        private void OnPaymentTypeChanged(object sender, EventArgs e)
        {
            ApplyPaymentType();
        }

        private void OnRemoveFinanceClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in FinanceList.SelectedItems)
                Finances.RemoveAll(f => f.FinanceTag == (int)item.Tag);
            FillFinanceList();
        }

        private void OnProductChanged(object sender, EventArgs e)
        {
            if (ProductComboBox.SelectedIndex >= 0)
                PriceBox.Text = Products[ProductComboBox.SelectedIndex].Amount.ToString();
        }

        private void OnAddLineClick(object sender, EventArgs e)
        {
            LineItem product = ProductComboBox.SelectedIndex >= 0 ? Products[ProductComboBox.SelectedIndex] : null;
            if (FactorEntry.AddLine(ItemsList, product, QuantityBox.GetValue(), PriceBox.GetValue(), DiscountBox.GetValue(), TaxBox.GetValue(), ""))
            {
                QuantityBox.Text = "";
                OnFactorTotalChanged(sender, e);
            }
        }

        private void OnRemoveLineClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ItemsList.SelectedItems)
                ItemsList.Items.Remove(item);
            FactorEntry.Renumber(ItemsList);
            OnFactorTotalChanged(sender, e);
        }

        private void OnFactorTotalChanged(object sender, EventArgs e)
        {
            itemsTotal = FactorEntry.Sum(ItemsList, 8);
            subtotalBox.Text = itemsTotal.ToString();
            netTotal = itemsTotal - discountBox.GetValue() + taxBox.GetValue();
            AmountBox.Text = netTotal.ToString();
            FillFinanceList();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (AccountComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("خریدار را انتخاب نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (ItemsList.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالایی در فاکتور ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int bankId = -1;
            if (paymentCombo.SelectedIndex == 1 || paymentCombo.SelectedIndex == 2)
            {
                Finance finance = new Finance { FinanceDate = FactorDate.Value, FinancePrice = AmountBox.GetValue(), FinanceType = "RE", FinanceDesc = "", FinancePeygiri = "", BankID = -1, BankName = "" };
                if (paymentCombo.SelectedIndex == 1 && bankCombo.SelectedIndex >= 0)
                {
                    finance.BankID = bankId = bankItems[bankCombo.SelectedIndex].Id;
                    finance.BankName = bankItems[bankCombo.SelectedIndex].DisplayName;
                }
                Finances = new List<Finance> { finance };
            }
            Utils.OpenConnection();
            bool isNew = FactorId == 0;
            LineItem account = Accounts[AccountComboBox.SelectedIndex];
            string mobileSuffix = StringTable.StringDecoder.Lookup(107062) + account.CellNumber;
            LineItem customer = new LineItem { Id = account.Id, DisplayName = account.CellNumber != "" && account.DisplayName.EndsWith(mobileSuffix) ? account.DisplayName.Substring(0, account.DisplayName.Length - mobileSuffix.Length) : account.DisplayName };
            FactorId = FactorEntry.SaveFactor("Sell", FactorId, invoiceNumberBox.Text, FactorDate.Value, customer, ItemsList, NoteTextBox.Text,
                Finances, "frmSell", false, discountBox.GetValue(), taxBox.GetValue());
            OleDbCommand command = new OleDbCommand("UPDATE Sell SET SellType = ?, SellBankID = ?, SellFactorDiscount = ?, SellFactorTax = ? WHERE SellID = ?", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@SellType", PaymentModes[Math.Max(paymentCombo.SelectedIndex, 0)]);
            command.Parameters.AddWithValue("@SellBankID", bankId);
            command.Parameters.AddWithValue("@SellFactorDiscount", discountBox.GetValue());
            command.Parameters.AddWithValue("@SellFactorTax", taxBox.GetValue());
            command.Parameters.AddWithValue("@SellID", FactorId);
            command.ExecuteNonQuery();
            if (isNew)
                StoreSellItems();
            else
                StoreSellFactor();
            DatabaseHelper.MainConnection.Close();
            if (isNew)
                Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
