using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace RalvaZa.Factor
{
    public partial class BackAddForm
    {
        private List<LineItem> AccountItems = new List<LineItem>();
        private List<LineItem> ProductItems = new List<LineItem>();
        private List<Finance> Finances = new List<Finance>();
        private int LastSavedId;
        private double MaxAmount = double.MaxValue;
        private double FactorTotal;
        private int financeTagCounter;
        private readonly string mode;

        public BackAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            LastSavedId = id;
            this.mode = mode;
            Validator.SetRequired(NumberBox, true);
            Validator.SetRequired(AccountComboBox, true);
            Validator.SetRequired(BankBox, true);
            Validator.SetRequired(AmountBox, true);
            Validator.SetRequired(DiscountTotalBox, true);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            ModeBox.SelectedIndex = 0;
            BankBox.Items.Add(new LineItem { Id = 0, DisplayName = "صندوق" });
            BankBox.SelectedIndex = 0;
            Utils.OpenConnection();
            FactorEntry.LoadPersons(AccountItems, AccountComboBox);
            FactorEntry.LoadProducts(ProductItems, ProductComboBox, false);
            NumberBox.Text = DatabaseHelper.GetNextPatternNumber("BackFactor", "BackFactorID", "InsertDateTime", "FactorNumber", Constants.FactorPatterns.SellBack);
            if (LastSavedId != 0)
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM BackFactor_Detail WHERE BackFactorID = " + LastSavedId + " ORDER BY ROW_NUMBER", DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    ProductComboBox.SelectedIndex = -1;
                    LineItem product = new LineItem { Id = (int)reader["FRESH_ID"], DisplayName = reader["TITLE"].ToString() };
                    FactorEntry.AddLine(ItemsList, product, (double)reader["Count"], (double)reader["SellPrice"], (double)reader["Reduction"], (double)reader["TokePriceSum"], reader["TokePrice"].ToString());
                }
                reader.Close();
                reader = new OleDbCommand("SELECT * FROM BackFactor WHERE BackFactorID = " + LastSavedId, DatabaseHelper.MainConnection).ExecuteReader();
                if (reader.Read())
                {
                    if (mode != "copy")
                        NumberBox.Text = reader["FactorNumber"].ToString();
                    DateBox.Value = (DateTime)reader["InsertDateTime"];
                    int personId = (int)reader["CusID"];
                    AccountComboBox.SelectedIndex = AccountItems.FindIndex(p => p.Id == personId);
                    NoteBox.Text = reader["Comment"].ToString();
                    int saleType = (int)reader["SaleType"];
                    ModeBox.SelectedIndex = saleType > 1 ? saleType - 1 : 0;
                }
                reader.Close();
                if (mode == "copy")
                    LastSavedId = 0;
                else
                    Finances = Finance.FinanceFill("frmSellBack", LastSavedId);
                financeTagCounter = Finances.Count;
                for (int i = 0; i < Finances.Count; i++)
                    Finances[i].FinanceTag = i + 1;
            }
            DatabaseHelper.MainConnection.Close();
            UpdateTotals();
        }

        private void OnProductChanged(object sender, EventArgs e)
        {
            if (ProductComboBox.SelectedIndex >= 0)
                PriceBox.Text = ProductItems[ProductComboBox.SelectedIndex].Amount.ToString();
        }

        private void OnAddLineClick(object sender, EventArgs e)
        {
            LineItem product = ProductComboBox.SelectedIndex >= 0 ? ProductItems[ProductComboBox.SelectedIndex] : null;
            if (FactorEntry.AddLine(ItemsList, product, QuantityBox.GetValue(), PriceBox.GetValue(), DiscountBox.GetValue(), TaxBox.GetValue(), ""))
            {
                QuantityBox.Text = "";
                UpdateTotals();
            }
        }

        private void OnRemoveLineClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ItemsList.SelectedItems)
                ItemsList.Items.Remove(item);
            FactorEntry.Renumber(ItemsList);
            UpdateTotals();
        }

        /// <summary>The invoice's totals: AmountBox its net sum (FinalSum), DiscountTotalBox its discounts (AllReduction).</summary>
        private void UpdateTotals()
        {
            FactorTotal = FactorEntry.Sum(ItemsList, 8);
            AmountBox.Text = FactorTotal.ToString();
            DiscountTotalBox.Text = FactorEntry.Sum(ItemsList, 6).ToString();
            RefreshFinanceList();
        }

        /// <summary>Replaces the invoice's payments in FINANCE by those of the form.</summary>
        private void MakeNullFinancialEffects()
        {
            DatabaseHelper.ExecuteSql("DELETE FROM FINANCE WHERE FACTORTYPE = " + Finance.GetFactorType("frmSellBack") + " AND FACTORID = " + LastSavedId);
            LineItem person = AccountItems[AccountComboBox.SelectedIndex];
            Finance.FinanceAdd("frmSellBack", LastSavedId, Finances, person.Id, person.DisplayName);
        }
    }
}
