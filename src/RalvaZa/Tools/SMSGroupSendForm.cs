using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>Sends one SMS text to every person of a group (or to everyone) who has a mobile number, and lists the
    /// panel's answer for each.</summary>
    public partial class SMSGroupSendForm : LocalForm
    {
        public SMSGroupSendForm()
        {
            InitializeComponent();
            groupComboBox.Items.Add(new Group { ID = -1, Name = "همه اشخاص" });
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT PersonGroupID, PersonGroupName FROM PersonGroup ORDER BY PersonGroupName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                groupComboBox.Items.Add(new Group { ID = (int)reader["PersonGroupID"], Name = reader["PersonGroupName"].ToString() });
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            groupComboBox.SelectedIndex = 0;
        }

        private class Group
        {
            public int ID;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            string text = textTextBox.Text.Trim();
            if (text == "")
            {
                MessageBoxFa.Show("متن پیام وارد نشده است.", "ارسال گروهی پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int group = ((Group)groupComboBox.SelectedItem).ID;
            OleDbCommand command = new OleDbCommand("SELECT PersonName, PersonMobile FROM Person WHERE PersonMobile <> ''" +
                (group < 0 ? "" : " AND PersonGroupID = ?") + " ORDER BY PersonName", DatabaseHelper.MainConnection);
            if (group >= 0)
                command.Parameters.AddWithValue("@PersonGroupID", group);
            Utils.OpenConnection();
            OleDbDataReader reader = command.ExecuteReader();
            resultListView.Items.Clear();
            while (reader.Read())
                resultListView.Items.Add(new ListViewItem(new[] { reader["PersonName"].ToString(), reader["PersonMobile"].ToString().Trim(), "" }));
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            int sent = 0;
            foreach (ListViewItem item in resultListView.Items)
            {
                string result;
                try
                {
                    if (SMS.SendSMS(item.SubItems[1].Text, text, out result))
                        sent++;
                }
                catch (Exception)
                {
                    result = "اتصال به سامانه پیام کوتاه برقرار نشد.";
                }
                item.SubItems[2].Text = result;
            }
            MessageBoxFa.Show(sent + " پیام از " + resultListView.Items.Count + " پیام ارسال شد", "ارسال گروهی پیام کوتاه", MessageBoxFaButtons.OK,
                sent == resultListView.Items.Count ? MessageBoxFaIcon.Information : MessageBoxFaIcon.Warning);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
