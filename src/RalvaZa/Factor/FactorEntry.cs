using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace RalvaZa.Factor
{
    /// <summary>What the invoice entry forms share: the persons and products they offer, their lines
    /// (0 row, 1 product, 2 unit or store, 3 amount, 4 price, 5 amount x price, 6 discount, 7 tax, 8 net, 9 note; Tag = product id)
    /// and the saving of an invoice of the tables Buy, Sell and Return with its lines and its FINANCE rows.</summary>
    internal static class FactorEntry
    {
        public static void LoadPersons(List<LineItem> items, ComboBox box)
        {
            OleDbDataReader reader = new OleDbCommand("SELECT PersonID, PersonName, PersonMobile FROM Person ORDER BY PersonName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                LineItem item = new LineItem { Id = (int)reader["PersonID"], DisplayName = reader["PersonName"].ToString(), CellNumber = reader["PersonMobile"].ToString() };
                items.Add(item);
                box.Items.Add(item);
            }
            reader.Close();
        }

        public static void LoadProducts(List<LineItem> items, ComboBox box, bool buyPrice)
        {
            OleDbDataReader reader = new OleDbCommand("SELECT ProductID, ProductName, BPrice, SPrice, DiscountAmount, Service FROM Product WHERE Active = True ORDER BY ProductName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                LineItem item = new LineItem { Id = (int)reader["ProductID"], DisplayName = reader["ProductName"].ToString() };
                item.Amount = double.Parse(reader[buyPrice ? "BPrice" : "SPrice"].ToString());
                item.Rate = double.Parse(reader["DiscountAmount"].ToString());
                item.Flags = (bool)reader["Service"] ? 0 : 1;
                items.Add(item);
                box.Items.Add(item);
            }
            reader.Close();
        }

        /// <summary>Adds a line, or tells why it can't (no product, no amount).</summary>
        public static bool AddLine(ListView list, LineItem product, double amount, double price, double discount, double tax, string note)
        {
            if (product == null)
            {
                MessageBoxFa.Show("کالا را انتخاب نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (amount <= 0)
            {
                MessageBoxFa.Show("تعداد را وارد نمایید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            string[] cells = new string[Math.Max(10, list.Columns.Count)];
            cells[1] = product.DisplayName;
            cells[2] = "";
            cells[3] = amount.ToString();
            cells[4] = price.ToString();
            cells[5] = (amount * price).ToString();
            cells[6] = discount.ToString();
            cells[7] = tax.ToString();
            cells[8] = (amount * price - discount + tax).ToString();
            cells[9] = note;
            list.Items.Add(new ListViewItem(cells) { Tag = product.Id });
            Renumber(list);
            return true;
        }

        public static void Renumber(ListView list)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.Items[i].SubItems[0].Text = (i + 1).ToString();
        }

        /// <summary>Sum of one column of the lines.</summary>
        public static double Sum(ListView list, int column)
        {
            double sum = 0;
            foreach (ListViewItem item in list.Items)
                sum += double.Parse(item.SubItems[column].Text);
            return sum;
        }

        /// <summary>Reads an invoice's header row (null when there is none) and puts its lines into the list.</summary>
        public static OleDbDataReader LoadFactor(string table, int id, ListView list)
        {
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM [" + table + "Detail] WHERE " + table + "ID = " + id + " ORDER BY " + table + "DetailID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                double amount = (double)reader["Amount"], price = (double)reader["Price"], discount = (double)reader["Discount"], tax = (double)reader["Tax"];
                string[] cells = new string[Math.Max(10, list.Columns.Count)];
                cells[1] = reader["ProductName"].ToString();
                cells[2] = "";
                cells[3] = amount.ToString();
                cells[4] = price.ToString();
                cells[5] = (amount * price).ToString();
                cells[6] = discount.ToString();
                cells[7] = tax.ToString();
                cells[8] = reader["Total"].ToString();
                cells[9] = "";
                list.Items.Add(new ListViewItem(cells) { Tag = (int)reader["ProductID"] });
            }
            reader.Close();
            Renumber(list);
            reader = new OleDbCommand("SELECT * FROM [" + table + "] WHERE " + table + "ID = " + id, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
                return reader;
            reader.Close();
            return null;
        }

        /// <summary>Saves the invoice (a new one when id is 0) with its lines and payments; returns its id.
        /// Its discount and tax are those of its lines and the invoice's own (extraDiscount, extraTax); pre is the pre-sell flag of a Sell row.</summary>
        public static int SaveFactor(string table, int id, string number, DateTime date, LineItem person, ListView lines, string desc,
            List<Finance> finances, string financeType, bool pre, double extraDiscount = 0, double extraTax = 0)
        {
            double total = Sum(lines, 5), discount = Sum(lines, 6) + extraDiscount, tax = Sum(lines, 7) + extraTax, price = Sum(lines, 8) - extraDiscount + extraTax, paid = 0;
            foreach (Finance finance in finances)
                paid += finance.FinancePrice;
            bool isNew = id == 0;
            if (isNew)
            {
                object max = DatabaseHelper.ExecuteScalarSql("SELECT MAX(" + table + "ID) FROM [" + table + "]");
                id = (max is DBNull ? 0 : (int)max) + 1;
            }
            string sql = isNew
                ? "INSERT INTO [" + table + "] (" + table + "Number, " + table + "Date, PersonID, PersonName, " + table + "Total, " + table + "Discount, " + table + "Tax, " +
                  table + "Price, " + table + "Type, " + table + "Desc, " + table + "Star, UserID, " + table + "ID" + (table == "Sell" ? ", SellPreFactor" : "") + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, False, ?, ?" + (table == "Sell" ? ", ?" : "") + ")"
                : "UPDATE [" + table + "] SET " + table + "Number = ?, " + table + "Date = ?, PersonID = ?, PersonName = ?, " + table + "Total = ?, " + table + "Discount = ?, " +
                  table + "Tax = ?, " + table + "Price = ?, " + table + "Type = ?, " + table + "Desc = ?, UserID = ? WHERE " + table + "ID = ?";
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@Number", number);
            command.Parameters.AddWithValue("@Date", date);
            command.Parameters.AddWithValue("@PersonID", person.Id);
            command.Parameters.AddWithValue("@PersonName", person.DisplayName);
            command.Parameters.AddWithValue("@Total", total);
            command.Parameters.AddWithValue("@Discount", discount);
            command.Parameters.AddWithValue("@Tax", tax);
            command.Parameters.AddWithValue("@Price", price);
            command.Parameters.AddWithValue("@Type", paid >= price && price > 0 ? 1 : 0);
            command.Parameters.AddWithValue("@Desc", desc);
            command.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            command.Parameters.AddWithValue("@ID", id);
            if (isNew && table == "Sell")
                command.Parameters.AddWithValue("@PreFactor", pre);
            command.ExecuteNonQuery();

            DatabaseHelper.ExecuteSql("DELETE FROM [" + table + "Detail] WHERE " + table + "ID = " + id);
            object maxDetail = DatabaseHelper.ExecuteScalarSql("SELECT MAX(" + table + "DetailID) FROM [" + table + "Detail]");
            int detailId = maxDetail is DBNull ? 0 : (int)maxDetail;
            foreach (ListViewItem line in lines.Items)
            {
                command = new OleDbCommand("INSERT INTO [" + table + "Detail] (" + table + "DetailID, " + table + "ID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@DetailID", ++detailId);
                command.Parameters.AddWithValue("@ID", id);
                command.Parameters.AddWithValue("@ProductID", Convert.ToInt32(line.Tag));
                command.Parameters.AddWithValue("@ProductName", line.SubItems[1].Text);
                for (int column = 3; column <= 8; column++)
                {
                    if (column == 5)
                        continue;
                    command.Parameters.AddWithValue("@C" + column, double.Parse(line.SubItems[column].Text));
                }
                command.ExecuteNonQuery();
            }

            if (financeType != null)
            {
                DatabaseHelper.ExecuteSql("DELETE FROM FINANCE WHERE FACTORTYPE = " + Finance.GetFactorType(financeType) + " AND FACTORID = " + id);
                Finance.FinanceAdd(financeType, id, finances, person.Id, person.DisplayName);
            }
            return id;
        }
    }
}
