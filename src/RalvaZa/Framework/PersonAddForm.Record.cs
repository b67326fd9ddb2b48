/*
 * Records the registration subscriptions for one person id. It reads the Registration rows of one
 * Type and, for each of six year columns, keeps the Registration name of the last row whose column
 * contains a marker character; it also keeps the Price of the Year5 pick. Each picked name gets a
 * row in SDetails through concatenated SQL. Sales rows follow, with ids continuing from the
 * highest SDetails ID. Which sales rows are written depends on the number in yearTextBox, and the
 * Year2 pick is used only when kindComboBox has its first item selected.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Code;

namespace RalvaZa.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        private void SavePersonRecord(int personId)
        {
            Utils.OpenConnection();
            // Stays 0.0 when no row marks Year5, which makes the SubId computed for the Year7
            // sales row 0.
            double price = 0.0;
            // An empty string means no row was marked for that year. A Registration value that is
            // itself empty is treated the same way by every later "" test.
            string subscription5 = "";
            string subscription6 = "";
            string subscription7 = "";
            string subscription4 = "";
            string subscription3 = "";
            string subscription2 = "";
            OleDbCommand selectCommand = new OleDbCommand("select * from Registration where Type='تسجيل'", Database.DatabaseHelper.MainConnection);
            OleDbDataReader reader = selectCommand.ExecuteReader();
            // Rows are scanned in reader order and a later match overwrites an earlier one. If two
            // rows mark Year6, the second row's name is kept.
            while (reader.Read())
            {
                if (reader["Year5"].ToString().Contains("س"))
                {
                    subscription5 = reader["Registration"].ToString();
                    // double.Parse uses the current culture and throws on an empty or non-numeric
                    // Price, which aborts the method before anything is inserted.
                    price = double.Parse(reader["Price"].ToString());
                }
                if (reader["Year6"].ToString().Contains("س"))
                    subscription6 = reader["Registration"].ToString();
                if (reader["Year7"].ToString().Contains("س"))
                    subscription7 = reader["Registration"].ToString();
                if (reader["Year4"].ToString().Contains("س"))
                    subscription4 = reader["Registration"].ToString();
                if (reader["Year3"].ToString().Contains("س"))
                    subscription3 = reader["Registration"].ToString();
                if (reader["Year2"].ToString().Contains("س"))
                    subscription2 = reader["Registration"].ToString();
            }
            // Closed before the inserts below reuse the same connection.
            reader.Close();
            if (subscription5 != "")
            {
                // Doubling single quotes keeps a name such as O'Neil inside the SQL literal.
                // Date() is evaluated by the database, and Paid starts at 0.
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription5.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            if (subscription6 != "")
            {
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription6.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            // SDetails rows are inserted in the order Year5, Year6, Year7, Year4, Year3, Year2,
            // each only when its pick is non-empty.
            if (subscription7 != "")
            {
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription7.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            if (subscription4 != "")
            {
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription4.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            if (subscription3 != "")
            {
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription3.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            // The Year2 pick is skipped unless the first item of kindComboBox is selected; the
            // same gate guards its sales row below.
            if (this.kindComboBox.SelectedIndex == 0 && subscription2 != "")
            {
                OleDbCommand insertCommand = new OleDbCommand("insert into SDetails(SName,Total,Date,Paid) values('" + subscription2.Replace("'", "''") + "','" + personId.ToString() + "',Date(),0)", Database.DatabaseHelper.MainConnection);
                insertCommand.ExecuteNonQuery();
            }
            // Reads the maximum over SDetails including the rows just inserted, and uses it as the
            // seed for the sales ids.
            OleDbCommand maxCommand = new OleDbCommand("select Max(ID) from SDetails", Database.DatabaseHelper.MainConnection);
            int lastId = 0;
            try
            {
                // With no rows, ExecuteScalar returns DBNull and the cast throws; the empty catch
                // then leaves lastId at 0, so the first sales ID is 1. Any other failure here is
                // also swallowed.
                lastId = (int)maxCommand.ExecuteScalar();
            }
            catch
            {
            }
            // int.Parse throws on an empty or non-numeric year box. At that point the SDetails
            // rows are already written but no sales row is.
            int count = int.Parse(this.yearTextBox.Text);
            // Branches on count: 0 writes Year5 and Year6; 1 writes only Year6; 2 writes only
            // Year5; above 2 writes Year5, Year6 and Year7; a negative count writes none of them.
            if (count == 0)
            {
                if (subscription5 != "")
                {
                    // The id is incremented before each insert. With Max(ID) = 40 and both picks
                    // set, the rows get ids 41 and 42.
                    lastId++;
                    // OLE DB binds parameters by position, not by name, so the AddWithValue calls
                    // must stay in the same order as the placeholders.
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription5);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
                if (subscription6 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription6);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
            }
            else if (count == 1)
            {
                // When count is 1 the Year5 pick gets no sales row even if it was found.
                if (subscription6 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription6);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
            }
            else if (count == 2)
            {
                // When count is 2 only the Year5 pick gets a sales row, and Year6 and Year7 are
                // skipped.
                if (subscription5 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription5);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
            }
            else if (count > 2)
            {
                // For any count above 2, the Year5, Year6 and Year7 picks each get a sales row, in
                // that order.
                if (subscription5 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription5);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
                if (subscription6 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription6);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    insertCommand.Parameters.AddWithValue("@SubId", 0);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
                if (subscription7 != "")
                {
                    lastId++;
                    OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                    insertCommand.Parameters.AddWithValue("@ID", lastId);
                    insertCommand.Parameters.AddWithValue("@Subscription", subscription7);
                    insertCommand.Parameters.AddWithValue("@Date", personId);
                    // This is the only row with a non-zero SubId. It holds the Year5 price times
                    // count, so price 150 with count 3 stores 450.
                    insertCommand.Parameters.AddWithValue("@SubId", price * count);
                    insertCommand.Parameters.AddWithValue("@Paid", 0);
                    insertCommand.ExecuteNonQuery();
                }
            }
            // The Year4, Year3 and Year2 sales rows are written after the count branch whatever
            // its value, continuing the same id sequence.
            if (subscription4 != "")
            {
                lastId++;
                OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                insertCommand.Parameters.AddWithValue("@ID", lastId);
                insertCommand.Parameters.AddWithValue("@Subscription", subscription4);
                insertCommand.Parameters.AddWithValue("@Date", personId);
                insertCommand.Parameters.AddWithValue("@SubId", 0);
                insertCommand.Parameters.AddWithValue("@Paid", 0);
                insertCommand.ExecuteNonQuery();
            }
            if (subscription3 != "")
            {
                lastId++;
                OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                insertCommand.Parameters.AddWithValue("@ID", lastId);
                insertCommand.Parameters.AddWithValue("@Subscription", subscription3);
                insertCommand.Parameters.AddWithValue("@Date", personId);
                insertCommand.Parameters.AddWithValue("@SubId", 0);
                insertCommand.Parameters.AddWithValue("@Paid", 0);
                insertCommand.ExecuteNonQuery();
            }
            // Same kindComboBox gate as the SDetails insert for Year2, so the two tables get
            // matching Year2 rows.
            if (this.kindComboBox.SelectedIndex == 0 && subscription2 != "")
            {
                lastId++;
                OleDbCommand insertCommand = new OleDbCommand("insert into sales(ID,Subscription,Date,SubId,Paid) values(@ID,@Subscription,@Date,@SubId,@Paid)", Database.DatabaseHelper.MainConnection);
                insertCommand.Parameters.AddWithValue("@ID", lastId);
                insertCommand.Parameters.AddWithValue("@Subscription", subscription2);
                insertCommand.Parameters.AddWithValue("@Date", personId);
                insertCommand.Parameters.AddWithValue("@SubId", 0);
                insertCommand.Parameters.AddWithValue("@Paid", 0);
                insertCommand.ExecuteNonQuery();
            }
            // Closes the shared main connection. This is reached only when every step above
            // completes without throwing.
            Database.DatabaseHelper.MainConnection.Close();
        }
    }
}
