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
        private List<Finance> Jxv22apLsyE = new List<Finance>();
        private List<LineItem> sZS22Ii0Djx = new List<LineItem>();
        private List<LineItem> vn1225DlE7X = new List<LineItem>();
        private int Qin22J1Gx80;
        private double Luu22BuFUAY;
        private int tGo22y0mvHD;
        private readonly string mode;

        public BuyAddForm(int id, string mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Qin22J1Gx80 = id;
            this.mode = mode;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            FactorEntry.LoadPersons(vn1225DlE7X, AccountComboBox);
            FactorEntry.LoadProducts(sZS22Ii0Djx, ProductComboBox, true);
            if (Qin22J1Gx80 != 0)
            {
                var reader = FactorEntry.LoadFactor("Buy", Qin22J1Gx80, ItemsList);
                if (reader != null)
                {
                    numberBox.Text = reader["BuyNumber"].ToString();
                    DateBox.Value = (DateTime)reader["BuyDate"];
                    int personId = (int)reader["PersonID"];
                    AccountComboBox.SelectedIndex = vn1225DlE7X.FindIndex(p => p.Id == personId);
                    DescriptionBox.Text = reader["BuyDesc"].ToString();
                    reader.Close();
                }
                if (mode == "copy")
                    Qin22J1Gx80 = 0;
                else
                    Jxv22apLsyE = Finance.FinanceFill("frmBuy", Qin22J1Gx80);
                tGo22y0mvHD = Jxv22apLsyE.Count;
                for (int i = 0; i < Jxv22apLsyE.Count; i++)
                    Jxv22apLsyE[i].FinanceTag = i + 1;
            }
            Database.DatabaseHelper.MainConnection.Close();
            UpdateFactorTotal();
        }

        private void OnProductChanged(object sender, EventArgs e)
        {
            if (ProductComboBox.SelectedIndex >= 0)
                PriceBox.Text = sZS22Ii0Djx[ProductComboBox.SelectedIndex].Amount.ToString();
        }

        private void OnAddLineClick(object sender, EventArgs e)
        {
            LineItem product = ProductComboBox.SelectedIndex >= 0 ? sZS22Ii0Djx[ProductComboBox.SelectedIndex] : null;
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
            Luu22BuFUAY = FactorEntry.Sum(ItemsList, 8);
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
            bool isNew = Qin22J1Gx80 == 0;
            Qin22J1Gx80 = FactorEntry.SaveFactor("Buy", Qin22J1Gx80, numberBox.Text, DateBox.Value, vn1225DlE7X[AccountComboBox.SelectedIndex], ItemsList,
                DescriptionBox.Text, Jxv22apLsyE, "frmBuy", false);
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
