using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>The add/edit form of one financial document (receipt, payment, capital, withdrawal, income, cost, creditor,
    /// debtor): the shared base of ReceiveAddForm ... DebtorAddForm, which differ only in their table. mode is "add",
    /// "edit" (the row id) or "copy" (a new row filled from id).</summary>
    public partial class FinanceAddForm : LocalForm
    {
        protected readonly DocTypes docType;
        protected readonly string table;
        protected readonly int id;
        protected readonly string mode;

        /// <summary>The payment kinds, stored in &lt;T&gt;Type as 1..4.</summary>
        public static readonly string[] PayTypeNames = { "نقدی", "بانک", "چک", "کارت" };

        public FinanceAddForm()
        {
            InitializeComponent();
        }

        public FinanceAddForm(DocTypes docType, string table, string title, int id, string mode)
        {
            InitializeComponent();
            this.docType = docType;
            this.table = table;
            this.id = id;
            this.mode = mode;
            Text = title;
            ControlTools.SetFormFont(this);
            dateBox.UsePersianFormat = Utils.DisplayData.DateLanguage != Constants.DateLanguage.English;
            bool simple = docType == DocTypes.Creditor || docType == DocTypes.Debtor;
            cmbPayType.Items.AddRange(PayTypeNames);
            cmbPayType.SelectedIndex = 0;
            lblPayType.Visible = cmbPayType.Visible = lblBank.Visible = cmbBank.Visible = lblPeygiri.Visible = txtPeygiri.Visible = !simple;
            if (IsDetailed)
            {
                lblPerson.Text = docType == DocTypes.Cost ? "نوع هزینه:" : "نوع درآمد:";
            }
        }

        protected bool IsDetailed
        {
            get { return docType == DocTypes.Cost || docType == DocTypes.Income; }
        }

        protected bool HasPersonName
        {
            get { return docType == DocTypes.Received || docType == DocTypes.Pay; }
        }

        protected bool HasBankName
        {
            get { return HasPayType; }
        }

        protected bool HasPayType
        {
            get { return docType != DocTypes.Creditor && docType != DocTypes.Debtor; }
        }

        /// <summary>Fills a combo box with (id, name) rows; the id of each item is kept in its Tag list.</summary>
        internal static void FillCombo(ComboBox box, string sql)
        {
            List<int> ids = new List<int>();
            box.Items.Clear();
            OleDbDataReader reader = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ids.Add(int.Parse(reader[0].ToString()));
                box.Items.Add(reader[1].ToString());
            }
            reader.Close();
            box.Tag = ids;
        }

        internal static int ComboId(ComboBox box, int empty)
        {
            List<int> ids = (List<int>)box.Tag;
            return box.SelectedIndex < 0 ? empty : ids[box.SelectedIndex];
        }

        internal static void SelectId(ComboBox box, int value)
        {
            box.SelectedIndex = ((List<int>)box.Tag).IndexOf(value);
        }

        protected string PartySql
        {
            get
            {
                return IsDetailed ? "SELECT " + table + "TypeID, " + table + "TypeName FROM " + table + "Type ORDER BY " + table + "TypeName"
                                  : "SELECT PersonID, PersonName FROM Person ORDER BY PersonName";
            }
        }

        private void FinanceAddForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            FillCombo(cmbPerson, PartySql);
            FillCombo(cmbBank, "SELECT BankID, BankName FROM Bank ORDER BY BankName");
            txtNumber.Text = NextId().ToString();
            if (id != 0 && mode != "add")
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM [" + table + "] WHERE " + table + "ID = " + id, DatabaseHelper.MainConnection).ExecuteReader();
                if (reader.Read())
                {
                    if (mode == "edit")
                    {
                        txtNumber.Text = id.ToString();
                    }
                    dateBox.Value = (DateTime)reader[table + "Date"];
                    SelectId(cmbPerson, (int)reader[IsDetailed ? table + "TypeID" : "PersonID"]);
                    txtPrice.Text = ((double)reader[table + "Price"]).ToString("#,0.##");
                    txtDesc.Text = reader[table + "Desc"].ToString();
                    if (HasPayType)
                    {
                        cmbPayType.SelectedIndex = Math.Max(0, (int)reader[table + "Type"] - 1);
                        SelectId(cmbBank, (int)reader["BankID"]);
                        txtPeygiri.Text = reader[table + "Peygiri"].ToString();
                    }
                }
                reader.Close();
            }
            DatabaseHelper.MainConnection.Close();
        }

        protected int NextId()
        {
            object max = new OleDbCommand("SELECT MAX(" + table + "ID) FROM [" + table + "]", DatabaseHelper.MainConnection).ExecuteScalar();
            return (max == DBNull.Value ? 0 : (int)max) + 1;
        }

        private void cmbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBank.Enabled = cmbPayType.SelectedIndex > 0;
        }

        /// <summary>Checks the form and saves one document for the party; false (with a message) when it can't.</summary>
        protected bool CheckInput(int party)
        {
            if (party < 0)
            {
                MessageBoxFa.Show(IsDetailed ? "نوع را انتخاب کنید" : "طرف حساب را انتخاب کنید", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return false;
            }
            if (txtPrice.GetValue() <= 0)
            {
                MessageBoxFa.Show("مبلغ را وارد کنید", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>Inserts a document (docId 0: a new one) or updates docId, for the party (person or type) given.</summary>
        protected void SaveDocument(int docId, int party, string partyName)
        {
            List<string> columns = new List<string> { table + "Date", IsDetailed ? table + "TypeID" : "PersonID" };
            List<object> values = new List<object> { dateBox.Value.Date, party };
            if (HasPersonName)
            {
                columns.Add("PersonName");
                values.Add(partyName);
            }
            columns.Add(table + "Price");
            values.Add(txtPrice.GetValue());
            columns.Add(table + "Desc");
            values.Add(txtDesc.Text);
            int bank = cmbBank.Enabled ? ComboId(cmbBank, -1) : -1;
            string bankName = bank == -1 ? "" : cmbBank.Text;
            if (HasPayType)
            {
                columns.Add(table + "Type");
                values.Add(cmbPayType.SelectedIndex + 1);
                columns.Add("BankID");
                values.Add(bank);
                if (HasBankName)
                {
                    columns.Add("BankName");
                    values.Add(bankName);
                }
                columns.Add(table + "Peygiri");
                values.Add(txtPeygiri.Text);
            }
            columns.Add("UserID");
            values.Add(User.CurrentUser.ID);
            string sql;
            if (docId != 0)
            {
                sql = "UPDATE [" + table + "] SET " + string.Join(", ", columns.ConvertAll(c => c + " = ?")) + " WHERE " + table + "ID = ?";
                values.Add(docId);
            }
            else
            {
                columns.Insert(0, table + "ID");
                values.Insert(0, docId = NextId());
                sql = "INSERT INTO [" + table + "] (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.ConvertAll(c => "?")) + ")";
            }
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            for (int i = 0; i < values.Count; i++)
            {
                command.Parameters.AddWithValue("p" + i, values[i]);
            }
            command.ExecuteNonQuery();
            if (HasPayType && HasPersonName)
            {
                SaveCheque(docId, party, partyName, bank, bankName);
            }
        }

        /// <summary>A payment or receipt of pay type چک keeps its one cheque, in hand, in its side's cheque table (BuyCheck for
        /// a payment, SellCheck for a receipt; the cheque list of FinancialListForm's cheque button), linked by DocType/ID as
        /// the lists select it; the number is the tracking number. An edit writes it anew. The other documents' tables share
        /// that link (Check.GetFinanceType gives them all -1), so only these two keep cheques, each in a table of its own.</summary>
        private void SaveCheque(int docId, int party, string partyName, int bank, string bankName)
        {
            string cheques = docType == DocTypes.Pay ? "BuyCheck" : "SellCheck";
            int link = Check.GetFinanceType(table);
            DatabaseHelper.ExecuteSql("DELETE FROM " + cheques + " WHERE DocType = " + link + " AND ID = " + docId);
            if (cmbPayType.SelectedIndex != 2)
            {
                return;
            }
            DatabaseHelper.InsertRecord(new List<DBQueryField>
            {
                new DBQueryField(cheques + "ID", DatabaseHelper.GetNextId(cheques, cheques + "ID"), DBDataType.Integer),
                new DBQueryField(cheques + "Number", txtPeygiri.Text, DBDataType.String),
                new DBQueryField("PersonID", party, DBDataType.Integer),
                new DBQueryField("PersonName", partyName, DBDataType.String),
                new DBQueryField("BankID", bank, DBDataType.Integer),
                new DBQueryField("BankName", bankName, DBDataType.String),
                new DBQueryField("CheckDate", dateBox.Value.Date, DBDataType.Date),
                new DBQueryField("CheckDate2", dateBox.Value.Date, DBDataType.Date),
                new DBQueryField("CheckPrice", txtPrice.GetValue(), DBDataType.Double),
                new DBQueryField("CheckStatus", "1", DBDataType.String),
                new DBQueryField("CheckDesc", txtDesc.Text, DBDataType.String),
                new DBQueryField("DocType", link, DBDataType.Integer),
                new DBQueryField("ID", docId, DBDataType.Integer),
                new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer)
            }, cheques);
        }

        protected virtual bool Save()
        {
            int party = ComboId(cmbPerson, -1);
            if (!CheckInput(party))
            {
                return false;
            }
            Utils.OpenConnection();
            SaveDocument(mode == "edit" ? id : 0, party, cmbPerson.Text);
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
