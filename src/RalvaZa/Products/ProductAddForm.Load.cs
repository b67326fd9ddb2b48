/*
 * Fills an add/edit product dialog from the database. It opens the shared connection and loads the
 * primary combo and the category list from lookup tables, then works out a suggested code. When
 * EditId is nonzero it reads that product's row into the fields, picking tables and columns by
 * AppConfiguration.SelectedSoftware. Each reader is closed before the next command runs, and the
 * connection is closed before the combo selections are restored from PrimaryValue and
 * SecondaryValue.
 */
using App.Licensing;
using Database;
using ValdaLor.Code;
using ValdaLor.Forms;
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Software = ValdaLor.Classes.Constants.Softwares;

namespace RalvaZa.Products
{
    public partial class ProductAddForm : LocalForm
    {
        private void OnFormLoad(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            string sql = "SELECT code, cation FROM products_courses";
            // The Order software keeps this list in a different table with different column names.
            if (AppConfiguration.SelectedSoftware == Software.Order)
            {
                sql = "SELECT Cod, Nome FROM ProdLotes";
            }
            OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                var item = default(ComboOption);
                // Unboxing with (int) needs the column to come back as a 32-bit integer, or the
                // cast throws InvalidCastException.
                item.Id = (int)dr[0];
                item.Name = dr[1].ToString();
                PrimaryItems.Add(item);
                PrimaryCombo.Items.Add(item);
            }
            dr.Close();
            sql = "SELECT code, caty FROM products_category";
            cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                var item = default(ComboOption);
                item.Id = (int)dr[0];
                item.Name = dr[1].ToString();
                CategoryItems.Add(item);
                // The box holds names only; CategoryItems keeps the id-name pairs so the category
                // id of an edited row can be turned back into a name further down.
                CategoryBox.Items.Add(dr[1].ToString());
            }
            dr.Close();
            sql = "SELECT max(code) FROM products_extended";
            cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            int suggCode = 1;
            try
            {
                // If the maximum is 41 the suggestion is 42. On an empty table max returns DBNull,
                // the cast throws, and the empty catch leaves suggCode at 1.
                suggCode = (int)cmd.ExecuteScalar() + 1;
            }
            catch
            {
            }

            // The suggestion is capped at 99, so a maximum of 150 gives 151 and then 99.
            if (suggCode > 99)
            {
                suggCode = 99;
            }

            if (CategoryBox.Items.Count > 0)
            {
                CategoryBox.SelectedIndex = 0;
            }

            if (EditId != 0)
            {
                var obj = new IdMatchFilter();
                sql = "SELECT * FROM products_extended WHERE code = " + EditId;
                if (AppConfiguration.SelectedSoftware == Software.Order)
                {
                    sql = "SELECT * FROM ProdProds WHERE Cod = " + EditId;
                }
                cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                dr = cmd.ExecuteReader();
                // Only the first matching row is read. Most fields are taken by column position,
                // so they depend on the column order of the table.
                dr.Read();
                CodeBox.Text = dr[1].ToString();
                NameBox.Text = dr[2].ToString();
                // Cost comes from column 6 only for software other than these four; Order reads it
                // by name below.
                if (AppConfiguration.SelectedSoftware != Software.AccountingPlus && AppConfiguration.SelectedSoftware != Software.AS && AppConfiguration.SelectedSoftware != Software.Inventory && AppConfiguration.SelectedSoftware != Software.Order)
                {
                    CostBox.Text = dr[6].ToString();
                }

                if (AppConfiguration.SelectedSoftware == Software.Order)
                {
                    CostBox.Text = dr["Purchase_Price"].ToString();
                    PrimaryValue = dr["ProductDept"].ToString();
                    SecondaryValue = dr["ProductCat"].ToString();
                }
                else
                {
                    PrimaryValue = dr["Cation"].ToString();
                    SecondaryValue = dr["caty"].ToString();
                }

                if (AppConfiguration.SelectedSoftware != Software.Inventory && AppConfiguration.SelectedSoftware != Software.Order)
                {
                    QuantityBox.Text = dr[4].ToString();
                    MinStock.Text = dr[5].ToString();
                }

                if (AppConfiguration.SelectedSoftware != Software.Inventory)
                {
                    PriceBox.Text = dr[9].ToString();
                    MaxStock.Text = dr[10].ToString();
                }

                DescriptionBox.Text = dr[3].ToString();
                if (AppConfiguration.SelectedSoftware == Software.Order)
                {
                    ReferenceBox.Text = dr["NoteForOrder"].ToString();
                }
                else
                {
                    ReferenceBox.Text = dr[11].ToString();
                }

                Brand.Text = dr[12].ToString();
                // Column 13 holds the category id, matched against CategoryItems through
                // obj.MatchesId to show its name.
                obj.TargetId = int.Parse(dr[13].ToString());
                CategoryBox.Text = CategoryItems.Find(obj.MatchesId).Name;
                // The empty-string test comes before int.Parse, so a blank value skips the
                // discount instead of throwing. Only a positive value turns the discount on and
                // fills its type and amount.
                if (dr[19].ToString() != "" && int.Parse(dr[19].ToString()) > 0)
                {
                    DiscountCheck.Checked = true;
                    DiscountTypeBox.Text = dr[20].ToString();
                    DiscountAmountBox.Text = dr[21].ToString();
                }
                else
                {
                    // With no discount set, DiscountTypeBox shows the suggested code, as in add
                    // mode.
                    DiscountTypeBox.Text = suggCode.ToString();
                }

                if (AppConfiguration.SelectedSoftware != Software.Inventory && AppConfiguration.SelectedSoftware != Software.Order)
                {
                    Color.Text = dr[16].ToString();
                    Discount.Text = dr[17].ToString();
                }

                dr.Close();
            }
            else
            {
                DiscountTypeBox.Text = suggCode.ToString();
            }

            // The combo handling below uses only values already read, so the connection is no
            // longer needed.
            DatabaseHelper.MainConnection.Close();
            // With no primary value, both combos fall back to their first entry, if they have any.
            if (PrimaryValue == "")
            {
                if (PrimaryCombo.Items.Count > 0)
                {
                    PrimaryCombo.SelectedIndex = 0;
                }
                if (SecondaryCombo.Items.Count > 0)
                {
                    SecondaryCombo.SelectedIndex = 0;
                }
            }
            else if (SecondaryValue == "")
            {
                // The primary value is restored; the secondary combo falls back to its first
                // entry.
                PrimaryCombo.Text = PrimaryValue;
                if (SecondaryCombo.Items.Count > 0)
                {
                    SecondaryCombo.SelectedIndex = 0;
                }
            }
            else
            {
                PrimaryCombo.Text = PrimaryValue;
                SecondaryCombo.Text = SecondaryValue;
            }

            if (PendingCode == "1")
            {
                // After the fields are filled, EditId is cleared and DiscountTypeBox gets the
                // suggested code again.
                EditId = 0;
                DiscountTypeBox.Text = suggCode.ToString();
            }
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // The dialog result is set before Close so the caller sees Cancel.
            base.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
