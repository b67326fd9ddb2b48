using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>Gives EAN-13 barcodes (the prefix, a number counting up from the start, the check digit) to the products
    /// that have none (all products or one sub-group's).</summary>
    public partial class CreateBarcodeForm : LocalForm
    {
        private List<int> sectionIds = new List<int>();

        public CreateBarcodeForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void CreateBarcodeForm_Load(object sender, EventArgs e)
        {
            CreateSerialForm.LoadSections(sectionComboBox, sectionIds);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string prefix = prefixTextBox.Text.Trim();
            if (!Regex.IsMatch(prefix, "^[0-9]{1,11}$"))
            {
                MessageBoxFa.Show("پیشوند بارکد باید عددی تا ۱۱ رقم باشد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            long start = (long)startTextBox.GetValue();
            Utils.OpenConnection();
            List<int> products = CreateSerialForm.ProductsWithout("BarCode", sectionIds[sectionComboBox.SelectedIndex], int.MaxValue);
            for (int i = 0; i < products.Count; i++)
            {
                string body = prefix + (start + i).ToString().PadLeft(12 - prefix.Length, '0');
                if (body.Length != 12)
                {
                    break;
                }
                OleDbCommand command = new OleDbCommand("UPDATE Product SET BarCode=? WHERE ProductID=?", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@BarCode", body + Numeral.GetCheckSum(body));
                command.Parameters.AddWithValue("@ProductID", products[i]);
                command.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
