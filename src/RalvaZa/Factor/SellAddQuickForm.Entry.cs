using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace RalvaZa.Factor
{
    /// <summary>The quick sale's load, line entry by name, code or barcode, and save buttons, around the first commit's
    /// SaveFactor, AddProductToList and ResetForm.</summary>
    public partial class SellAddQuickForm
    {
        private List<CustomerInfo> customers = new List<CustomerInfo>();
        private List<CustomerInfo> products = new List<CustomerInfo>();
        private List<CustomerInfo> lines;
        private List<Pos> posDevices = new List<Pos>();
        private double currentTotal;
        private double totalAmount;
        private double totalQuantity;
        private string factorNumber = "";
        private int lastSellId;
        private string posReference;

        public SellAddQuickForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            customers.Add(new CustomerInfo { ProductId = 0, Title = "مشتری نقدی", Note = "" });
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT PersonID, PersonName, PersonMobile FROM Person ORDER BY PersonName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                customers.Add(new CustomerInfo { ProductId = (int)reader["PersonID"], Title = reader["PersonName"].ToString(), Note = reader["PersonMobile"].ToString() });
            reader.Close();
            reader = new OleDbCommand("SELECT ProductID, Code, ProductName, BarCode, SPrice, TaxValue FROM Product WHERE Active = True ORDER BY ProductName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                products.Add(new CustomerInfo { ProductId = (int)reader["ProductID"], Title = reader["ProductName"].ToString(), Name = reader["ProductName"].ToString(),
                    Category = reader["Code"].ToString(), Code = reader["BarCode"].ToString(), Barcode = reader["BarCode"].ToString(),
                    Price = (double)reader["SPrice"], Stock = (double)reader["TaxValue"], Weight = 1 });
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            lines = products;
            posDevices = Pos.GetList(true, true).FindAll(pos => pos.Default == 1 || pos.Default == 2);
            firstPosButton.Visible = posDevices.Count > 0;
            secondPosButton.Visible = posDevices.Count > 1;
            foreach (CustomerInfo customer in customers)
                customerComboBox.Items.Add(customer);
            foreach (CustomerInfo product in products)
            {
                itemComboBox.Items.Add(product);
                codeComboBox.Items.Add(product.Category);
            }
            printCopyComboBox.SelectedIndex = 0;
            ResetForm();
        }

        private void OnSearchModeChanged(object sender, EventArgs e)
        {
            itemComboBox.Visible = nameRadio.Checked;
            codeComboBox.Visible = codeRadio.Checked;
            barcodeTextBox.Visible = barcodeRadio.Checked;
        }

        private void OnItemSelected(object sender, EventArgs e)
        {
            if (itemComboBox.SelectedIndex < 0)
                return;
            CustomerInfo product = products[itemComboBox.SelectedIndex];
            amountTextBox.Text = "1";
            priceTextBox.Text = product.Price.ToString();
            discountPercentBox.Text = "0";
            discountAmountBox.Text = "0";
            taxPercentBox.Text = product.Stock.ToString();
        }

        private void OnCodeSelected(object sender, EventArgs e)
        {
            itemComboBox.SelectedIndex = products.FindIndex(MatchesCategory);
        }

        /// <summary>A barcode (or a product name) read into the barcode box adds one of its product.</summary>
        private void OnBarcodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            int index = products.FindIndex(MatchesCodeOne);
            if (index < 0)
                index = products.FindIndex(MatchesNameOne);
            if (index < 0)
            {
                MessageBoxFa.Show("کالایی با این بارکد یافت نشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            itemComboBox.SelectedIndex = index;
            OnAddClick(sender, e);
            barcodeTextBox.Text = "";
        }

        /// <summary>Adds the chosen product with the count, price, discount and tax entered, through AddProductToList.</summary>
        private void OnAddClick(object sender, EventArgs e)
        {
            if (itemComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("کالایی انتخاب نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int index = itemComboBox.SelectedIndex;
            CustomerInfo saved = products[index], line = saved;
            double amount, price, discount, tax;
            if (!double.TryParse(amountTextBox.Text, out amount) || amount <= 0 || !double.TryParse(priceTextBox.Text, out price) ||
                !double.TryParse(discountAmountBox.Text, out discount) || !double.TryParse(taxPercentBox.Text, out tax))
            {
                MessageBoxFa.Show("مقدار وارد شده معتبر نیست", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            line.Weight = amount;
            line.Price = price;
            line.Cost = discount / amount;
            line.Stock = tax;
            products[index] = line;
            addButton.Tag = line.ProductId;
            AddProductToList(addButton, e);
            products[index] = saved;
            EnableListButtons();
        }

        /// <summary>A quick button adds one of its product at its price.</summary>
        private void OnQuickItemClick(object sender, EventArgs e)
        {
            AddProductToList(sender, e);
            EnableListButtons();
        }

        private void EnableListButtons()
        {
            saveButton.Enabled = printButton.Enabled = editButton.Enabled = removeButton.Enabled = clearButton.Enabled = autoSizeButton.Enabled = itemListView.Items.Count > 0;
        }

        private void OnEditClick(object sender, EventArgs e)
        {
            if (itemListView.SelectedItems.Count == 0)
                return;
            ListViewItem item = itemListView.SelectedItems[0];
            itemComboBox.SelectedIndex = products.FindIndex(MatchesProductIdOne);
            amountTextBox.Text = item.SubItems[3].Text;
            priceTextBox.Text = item.SubItems[4].Text;
            discountAmountBox.Text = item.SubItems[6].Text;
            OnRemoveClick(sender, e);
        }

        private void OnRemoveClick(object sender, EventArgs e)
        {
            if (itemListView.SelectedItems.Count == 0)
                return;
            ListViewItem item = itemListView.SelectedItems[0];
            totalAmount -= double.Parse(item.SubItems[8].Text);
            totalQuantity -= double.Parse(item.SubItems[3].Text);
            itemListView.Items.Remove(item);
            for (int i = 0; i < itemListView.Items.Count; i++)
                itemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            currentTotal = totalAmount;
            totalQuantityTextBox.Text = totalQuantity.ToString();
            totalButton.Text = Utils.ToNumberStringList(currentTotal, true) + Environment.NewLine + CurrencyLabel.Currency;
            EnableListButtons();
        }

        private void OnClearClick(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            SaveFactor(1);
        }

        private void OnSavePrintClick(object sender, EventArgs e)
        {
            SaveFactor(2);
        }

        /// <summary>Keeps the reference numbers of a payment the terminal approved for the sale: its payment is then the card
        /// payment (RegisterOthersFactor). A declined one was only shown.</summary>
        private void OnPosResult(string result)
        {
            string reference;
            if (Pos.IsApproved(result, out reference))
                posReference = reference;
        }

        /// <summary>Records the sale's payment, made at the counter: one cash (or card, when the terminal approved it or the settings say so) payment of
        /// the invoice's total, among the sell invoices' payments.</summary>
        private void RegisterOthersFactor()
        {
            CustomerInfo customer = customers[customerComboBox.SelectedIndex];
            Finance finance = new Finance { FinanceDate = DateTime.Today, FinancePrice = currentTotal, FinanceType = "RE", FinancePeygiri = posReference ?? "", BankName = "",
                FinanceDesc = posReference != null || Utils.DisplayData.BillPayEnable && Utils.DisplayData.BillPay == 1 ? "کارتخوان - فاکتور " + factorNumber : "نقدی - فاکتور " + factorNumber };
            Finance.FinanceAdd("frmSell", lastSellId, new List<Finance> { finance }, customer.ProductId, customer.Title);
        }
    }
}
