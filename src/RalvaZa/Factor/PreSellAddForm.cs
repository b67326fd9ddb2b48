using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Factor
{
    /// <summary>A pre-sell (proforma) invoice: a Sell row with SellPreFactor set, its lines in SellDetail; it has no
    /// payments and makes no warehouse document.</summary>
    public partial class PreSellAddForm : LocalForm
    {
        private readonly List<LineItem> persons = new List<LineItem>();
        private readonly List<LineItem> products = new List<LineItem>();
        private int factorId;
        private readonly string mode;

        public PreSellAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            factorId = id;
            this.mode = mode;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            FactorEntry.LoadPersons(persons, personBox);
            FactorEntry.LoadProducts(products, productBox, false);
            if (factorId != 0)
            {
                var reader = FactorEntry.LoadFactor("Sell", factorId, itemsList);
                if (reader != null)
                {
                    numberBox.Text = reader["SellNumber"].ToString();
                    dateBox.Value = (DateTime)reader["SellDate"];
                    int personId = (int)reader["PersonID"];
                    personBox.SelectedIndex = persons.FindIndex(p => p.Id == personId);
                    descBox.Text = reader["SellDesc"].ToString();
                    reader.Close();
                }
                if (mode == "copy")
                    factorId = 0;
            }
            if (factorId == 0)
                numberBox.Text = DatabaseHelper.GetNextPatternNumber("Sell", "SellNumber", "SellDate", "SellNumber", Constants.FactorPatterns.Sell);
            DatabaseHelper.MainConnection.Close();
            UpdateTotal();
        }

        private void OnProductChanged(object sender, EventArgs e)
        {
            if (productBox.SelectedIndex >= 0)
                priceBox.Text = products[productBox.SelectedIndex].Amount.ToString();
        }

        private void OnLineChanged(object sender, EventArgs e)
        {
            double gross = amountBox.GetValue() * priceBox.GetValue();
            double discount = gross * Math.Min(discountPercentBox.GetValue(), 100) / 100;
            discountBox.Text = discount.ToString();
            taxBox.Text = ((gross - discount) * taxPercentBox.GetValue() / 100).ToString();
        }

        private void OnAddLineClick(object sender, EventArgs e)
        {
            LineItem product = productBox.SelectedIndex >= 0 ? products[productBox.SelectedIndex] : null;
            if (FactorEntry.AddLine(itemsList, product, amountBox.GetValue(), priceBox.GetValue(), discountBox.GetValue(), taxBox.GetValue(), ""))
            {
                amountBox.Text = "";
                UpdateTotal();
            }
        }

        private void OnRemoveLineClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in itemsList.SelectedItems)
                itemsList.Items.Remove(item);
            FactorEntry.Renumber(itemsList);
            UpdateTotal();
        }

        private void UpdateTotal()
        {
            totalLabel.Text = "جمع پیش فاکتور: " + Utils.ToNumberStringList(FactorEntry.Sum(itemsList, 8), true) + " " + CurrencyLabel.Currency;
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (personBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("خریدار را انتخاب نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (itemsList.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالایی در پیش فاکتور ثبت نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            bool isNew = factorId == 0;
            factorId = FactorEntry.SaveFactor("Sell", factorId, numberBox.Text, dateBox.Value, persons[personBox.SelectedIndex], itemsList, descBox.Text, new List<Finance>(), null, true);
            DatabaseHelper.MainConnection.Close();
            if (isNew)
                Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
