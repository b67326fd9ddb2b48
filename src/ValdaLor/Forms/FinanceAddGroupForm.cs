using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>Adds one document of the same amount, date and kind for each person checked: the shared base of
    /// ReceiveAddGroupForm ... DebtorAddGroupForm.</summary>
    public class FinanceAddGroupForm : FinanceAddForm
    {
        protected CheckedListBox lstPersons;

        public FinanceAddGroupForm(DocTypes docType, string table, string title) : base(docType, table, title + " گروهی", 0, "add")
        {
            lstPersons = new CheckedListBox();
            lstPersons.CheckOnClick = true;
            lstPersons.Location = new System.Drawing.Point(20, 340);
            lstPersons.Name = "lstPersons";
            lstPersons.Size = new System.Drawing.Size(360, 150);
            Controls.Add(lstPersons);
            lblPerson.Text = "اشخاص (پایین):";
            cmbPerson.Visible = false;
            lblNumber.Visible = txtNumber.Visible = false;
            btnSave.Top = btnCancel.Top = 500;
            ClientSize = new System.Drawing.Size(400, 540);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lstPersons.Items.Clear();
            foreach (object name in cmbPerson.Items)
            {
                lstPersons.Items.Add(name);
            }
        }

        protected override bool Save()
        {
            if (lstPersons.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show("اشخاص را انتخاب کنید", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return false;
            }
            if (!CheckInput(0))
            {
                return false;
            }
            List<int> ids = (List<int>)cmbPerson.Tag;
            Utils.OpenConnection();
            foreach (int index in lstPersons.CheckedIndices)
            {
                SaveDocument(0, ids[index], lstPersons.Items[index].ToString());
            }
            DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
