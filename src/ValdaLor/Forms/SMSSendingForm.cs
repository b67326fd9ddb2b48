using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>Sends the SMS messages a list form has made for the people of its chosen rows: each message can be read,
    /// edited or left out before sending, and shows the panel's answer once sent.</summary>
    public partial class SMSSendingForm : LocalForm
    {
        private readonly List<SMSMessage> messages;

        public SMSSendingForm(List<SMSMessage> messages)
        {
            InitializeComponent();
            this.messages = messages;
            foreach (SMSMessage message in messages)
            {
                ListViewItem item = new ListViewItem(new[] { message.Name, message.Mobile, message.Text, "" }) { Tag = message };
                item.Checked = message.Mobile != "";
                if (message.Mobile == "")
                    item.SubItems[3].Text = "شماره موبایل ثبت نشده است";
                messagesListView.Items.Add(item);
            }
            if (messagesListView.Items.Count > 0)
                messagesListView.Items[0].Selected = true;
        }

        private SMSMessage Selected
        {
            get { return messagesListView.SelectedItems.Count == 0 ? null : (SMSMessage)messagesListView.SelectedItems[0].Tag; }
        }

        private void MessagesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            textTextBox.Enabled = Selected != null;
            textTextBox.Text = Selected == null ? "" : Selected.Text;
        }

        private void TextTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Selected == null || Selected.Text == textTextBox.Text)
                return;
            Selected.Text = textTextBox.Text;
            messagesListView.SelectedItems[0].SubItems[2].Text = textTextBox.Text;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            int sent = 0, count = 0;
            foreach (ListViewItem item in messagesListView.CheckedItems)
            {
                SMSMessage message = (SMSMessage)item.Tag;
                string result;
                bool ok;
                try
                {
                    ok = SMS.SendSMS(message.Mobile, message.Text, out result);
                }
                catch (Exception)
                {
                    ok = false;
                    result = "اتصال به سامانه پیام کوتاه برقرار نشد.";
                }
                count++;
                if (ok)
                {
                    sent++;
                    item.Checked = false;
                }
                item.SubItems[3].Text = result;
            }
            MessageBoxFa.Show(sent + " پیام از " + count + " پیام ارسال شد", "ارسال پیام کوتاه", MessageBoxFaButtons.OK,
                sent == count ? MessageBoxFaIcon.Information : MessageBoxFaIcon.Warning);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
