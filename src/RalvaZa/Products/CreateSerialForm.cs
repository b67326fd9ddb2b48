using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>Gives serial numbers, counting up from a start number, to the asked count of products that have none
    /// (all products or one sub-group's).</summary>
    public partial class CreateSerialForm : LocalForm
    {
        private List<int> sectionIds = new List<int>();

        public CreateSerialForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        internal static void LoadSections(ComboBox combo, List<int> ids)
        {
            combo.Items.Add("همه کالاها");
            ids.Add(0);
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT S.GId, G.GName & ' - ' & S.GName FROM PGroup AS S INNER JOIN PGroup AS G ON S.Connection=G.GId ORDER BY G.priority, S.priority, S.GId", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ids.Add((int)reader[0]);
                combo.Items.Add(reader[1].ToString());
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            combo.SelectedIndex = 0;
        }

        /// <summary>The products of the chosen sub-group (or all) whose column is empty, in their order.</summary>
        internal static List<int> ProductsWithout(string column, int sectionId, int count)
        {
            List<int> ids = new List<int>();
            string sql = "SELECT TOP " + count + " ProductID FROM Product WHERE Service=False AND (" + column + " IS NULL OR " + column + "='')";
            if (sectionId != 0)
            {
                sql += " AND ProductSubID=" + sectionId;
            }
            OleDbDataReader reader = new OleDbCommand(sql + " ORDER BY ProductID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ids.Add((int)reader[0]);
            }
            reader.Close();
            return ids;
        }

        private void CreateSerialForm_Load(object sender, EventArgs e)
        {
            LoadSections(sectionComboBox, sectionIds);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            long start = (long)startTextBox.GetValue();
            int count = (int)countTextBox.GetValue();
            if (count < 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show("تعداد سریالها را وارد کنید", "پیغام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            List<int> products = ProductsWithout("SerialCode", sectionIds[sectionComboBox.SelectedIndex], count);
            for (int i = 0; i < products.Count; i++)
            {
                OleDbCommand command = new OleDbCommand("UPDATE Product SET SerialCode=? WHERE ProductID=?", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@SerialCode", (start + i).ToString());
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
