using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace RalvaZa.Factor
{
    public partial class BuyAddForm
    {
        private List<Finance> Finances = new List<Finance>();
        private List<LineItem> Products = new List<LineItem>();
        private List<LineItem> Accounts = new List<LineItem>();
        private int FactorId;
        private double FactorTotal;
        private int FinanceTagCounter;
        private readonly string mode;

        public BuyAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            FactorId = id;
            this.mode = mode;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            FactorEntry.LoadPersons(Accounts, AccountComboBox);
            FactorEntry.LoadProducts(Products, ProductComboBox, true);
            if (FactorId != 0)
            {
                var reader = FactorEntry.LoadFactor("Buy", FactorId, ItemsList);
                if (reader != null)
                {
                    numberBox.Text = reader["BuyNumber"].ToString();
                    DateBox.Value = (DateTime)reader["BuyDate"];
                    int personId = (int)reader["PersonID"];
                    AccountComboBox.SelectedIndex = Accounts.FindIndex(p => p.Id == personId);
                    DescriptionBox.Text = reader["BuyDesc"].ToString();
                    reader.Close();
                }
                if (mode == "copy")
                    FactorId = 0;
                else
                    Finances = Finance.FinanceFill("frmBuy", FactorId);
                FinanceTagCounter = Finances.Count;
                for (int i = 0; i < Finances.Count; i++)
                    Finances[i].FinanceTag = i + 1;
            }
            Database.DatabaseHelper.MainConnection.Close();
            UpdateFactorTotal();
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
                UpdateFactorTotal();
            }
        }

        private void OnRemoveLineClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ItemsList.SelectedItems)
                ItemsList.Items.Remove(item);
            FactorEntry.Renumber(ItemsList);
            UpdateFactorTotal();
        }

        private void UpdateFactorTotal()
        {
            FactorTotal = FactorEntry.Sum(ItemsList, 8);
            FillFinances();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (AccountComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("فروشنده را انتخاب نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (ItemsList.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالایی در فاکتور ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            bool isNew = FactorId == 0;
            FactorId = FactorEntry.SaveFactor("Buy", FactorId, numberBox.Text, DateBox.Value, Accounts[AccountComboBox.SelectedIndex], ItemsList,
                DescriptionBox.Text, Finances, "frmBuy", false);
            if (isNew)
                SaveFactorSMS();
            else
                SaveFactorSMSDiscount();
            Database.DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
