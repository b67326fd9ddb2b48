/*
 * Loads and saves one Person row through a WinForms dialog. On load it fills the type, parent and
 * group lists and sets each to its first entry. For a non-zero personId it then copies the stored
 * columns into the controls, mapping stored ids back to list positions; personId 0 means a new
 * person. SavePerson validates, builds the field list from the controls and inserts or updates the
 * row. It then brings the Person<ID>.jpg file in AppDirectory in line with photoPath and closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace RalvaZa.Framework
{
    /// <summary>Adds a person, or edits the person whose id it is given: the Person row, with the photo kept beside the
    /// database as Person&lt;ID&gt;.jpg.</summary>
    public partial class PersonAddForm
    {
        /// <summary>One choice of a list the form offers: its value, the number it carries, and its text.</summary>
        private class Choice
        {
            /// <summary>
            /// Value is the id written to the database and matched against stored ids. Number holds
            /// the parsed postal code for person entries and 0 for the other lists.
            /// </summary>
            public int Value;
            public long Number;
            public string Text;

            public Choice(int value, long number, string text)
            {
                Value = value;
                Number = number;
                Text = text;
            }

            /// <summary>
            /// ComboBox items are shown through ToString, so this text is what each list displays.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// 0 marks a new person. After the first save it holds the id returned by InsertWithNewId,
        /// so a later save updates that row.
        /// </summary>
        private int personId;
        /// <summary>
        /// Empty means no photo, and on save an existing Person&lt;ID&gt;.jpg is then deleted.
        /// </summary>
        private string photoPath = "";
        /// <summary>
        /// List order fixes the combo positions; the Value, not the position, is what gets stored
        /// in PersonType.
        /// </summary>
        private List<Choice> personTypes = new List<Choice> { new Choice(0, 0, "مشتری"), new Choice(1, 0, "تأمین کننده"), new Choice(2, 0, "کارمند") };
        /// <summary>
        /// Entry 0 of persons and of groups is a "-" item with Value 0, added in Load, which stands
        /// for no parent or no group.
        /// </summary>
        private List<Choice> persons = new List<Choice>();
        private List<Choice> groups = new List<Choice>();

        public PersonAddForm(int personId)
        {
            InitializeComponent();
            this.personId = personId;
            ControlTools.SetFormFont(this);
        }

        /// <summary>The person chosen as introducer.</summary>
        private bool IsChosenParent(Choice item)
        {
            // A SelectedIndex of -1 is clamped to 0, so with nothing selected only items whose
            // Value is 0 match.
            return item.Value == persons[Math.Max(parentComboBox.SelectedIndex, 0)].Value;
        }

        private void PersonAddForm_Load(object sender, EventArgs e)
        {
            photoPictureBox.Image = RalvaZa.Properties.Resources.Emp;
            personTypeComboBox.Items.AddRange(personTypes.ToArray());
            persons.Add(new Choice(0, 0, "-"));
            groups.Add(new Choice(0, 0, "-"));
            Utils.OpenConnection();
            // The person being edited is left out of the parent list, so it cannot be chosen as
            // its own parent; the list is sorted by name.
            OleDbDataReader reader = new OleDbCommand("SELECT PersonID, PersonName, PersonPostalCode FROM Person WHERE PersonID<>" + personId + " ORDER BY PersonName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                long postalCode;
                // A postal code that is empty or not a whole number leaves Number at 0.
                long.TryParse(reader["PersonPostalCode"].ToString(), out postalCode);
                persons.Add(new Choice((int)reader["PersonID"], postalCode, reader["PersonName"].ToString()));
            }
            reader.Close();
            reader = new OleDbCommand("SELECT PersonGroupID, PersonGroupName FROM PersonGroup ORDER BY PersonGroupName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                groups.Add(new Choice((int)reader["PersonGroupID"], 0, reader["PersonGroupName"].ToString()));
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            parentComboBox.Items.AddRange(persons.ToArray());
            groupComboBox.Items.AddRange(groups.ToArray());
            // Setting all five indexes to 0 only works after the Items are added, and for a new
            // person these defaults stay.
            personTypeComboBox.SelectedIndex = relationComboBox.SelectedIndex = kindComboBox.SelectedIndex = parentComboBox.SelectedIndex = groupComboBox.SelectedIndex = 0;
            if (personId == 0)
            {
                // A new person gets GenerateIdCard and no read of a stored row.
                GenerateIdCard(sender, e);
                return;
            }

            Utils.OpenConnection();
            reader = new OleDbCommand("SELECT * FROM Person WHERE PersonID=" + personId, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                // FindIndex returns -1 when the stored id is not in the list, and Math.Max turns
                // that into entry 0. Int reads DBNull as 0.
                personTypeComboBox.SelectedIndex = Math.Max(personTypes.FindIndex(t => t.Value == Int(reader["PersonType"])), 0);
                // Any stored value other than 1, NULL included, shows the first entry.
                relationComboBox.SelectedIndex = Int(reader["PersonRelation"]) == 1 ? 1 : 0;
                nameTextBox.Text = reader["PersonName"].ToString();
                companyTextBox.Text = reader["PersonCompany"].ToString();
                phoneTextBox.Text = reader["PersonMobile"].ToString();
                telTextBox.Text = reader["PersonTel"].ToString();
                idCardTextBox.Text = reader["PersonCode"].ToString();
                groupComboBox.SelectedIndex = Math.Max(groups.FindIndex(g => g.Value == Int(reader["PersonGroupID"])), 0);
                parentComboBox.SelectedIndex = Math.Max(persons.FindIndex(p => p.Value == Int(reader["PersonParentID"])), 0);
                addressTextBox.Text = reader["PersonAddress"].ToString();
                descTextBox.Text = reader["PersonDesc"].ToString();
                kindComboBox.SelectedIndex = Int(reader["PersonKind"]) == 1 ? 1 : 0;
                // PersonCount goes through Int so that NULL shows as 0, which keeps the text
                // parseable for SavePerson and SavePersonRecord.
                yearTextBox.Text = Int(reader["PersonCount"]).ToString();
                incomeTextBox.Text = reader["PersonIncome"].ToString();
                nationalCodeTextBox.Text = reader["PersonNationalCode"].ToString();
                emailTextBox.Text = reader["PersonMail"].ToString();
                postalCodeTextBox.Text = reader["PersonPostalCode"].ToString();
                faxTextBox.Text = reader["PersonFax"].ToString();
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // photoPath is set to the same path, so saving without choosing a new photo neither
            // copies nor deletes the file.
            string photo = AppConfiguration.AppDirectory + @"\Person" + personId + ".jpg";
            if (File.Exists(photo))
                photoPictureBox.ImageLocation = photoPath = photo;
        }

        private static int Int(object value)
        {
            // Convert.ToInt32 still throws for text that is not a number.
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private void SavePerson(object sender, EventArgs e)
        {
            if (!validator.Validate())
                return;
            double income;
            // An empty or unparseable income is saved as 0.
            double.TryParse(incomeTextBox.Text.Trim(), out income);
            // Group, type and parent are saved as the chosen entry's Value, while relation and
            // kind are saved as the raw SelectedIndex. PersonCount uses int.Parse and throws on
            // non-numeric text.
            List<DBQueryField> fields = new List<DBQueryField>
            {
                new DBQueryField("PersonID", personId, DBDataType.Integer),
                new DBQueryField("PersonCode", idCardTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonName", nameTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonCompany", companyTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonMobile", phoneTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonTel", telTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonFax", faxTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonMail", emailTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonAddress", addressTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonPostalCode", postalCodeTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonNationalCode", nationalCodeTextBox.Text.Trim(), DBDataType.String),
                new DBQueryField("PersonGroupID", groups[groupComboBox.SelectedIndex].Value, DBDataType.Integer),
                new DBQueryField("PersonType", personTypes[personTypeComboBox.SelectedIndex].Value, DBDataType.Integer),
                new DBQueryField("PersonRelation", relationComboBox.SelectedIndex, DBDataType.Integer),
                new DBQueryField("PersonParentID", persons[parentComboBox.SelectedIndex].Value, DBDataType.Integer),
                new DBQueryField("PersonKind", kindComboBox.SelectedIndex, DBDataType.Integer),
                new DBQueryField("PersonCount", int.Parse(yearTextBox.Text.Trim()), DBDataType.Integer),
                new DBQueryField("PersonIncome", income, DBDataType.Double),
                new DBQueryField("PersonDesc", descTextBox.Text.Trim(), DBDataType.String),
            };
            if (personId == 0)
            {
                // Registration date and creating user are written only for a new row, so edits
                // keep the stored values.
                fields.Add(new DBQueryField("PersonRegDate", DateTime.Now, DBDataType.Date));
                fields.Add(new DBQueryField("UserID", User.CurrentUser.ID, DBDataType.Integer));
                // The new id replaces personId before the photo step, so the file is named after
                // the new row.
                personId = DatabaseHelper.InsertWithNewId(fields, "Person");
            }
            else
                DatabaseHelper.SaveRecord(fields, "Person");

            // For person 7 with photoPath empty, an existing Person7.jpg is deleted. With
            // photoPath pointing elsewhere, that file is copied over Person7.jpg. With photoPath
            // already equal to it, nothing happens.
            string photo = AppConfiguration.AppDirectory + @"\Person" + personId + ".jpg";
            if (photoPath == "" && File.Exists(photo))
                File.Delete(photo);
            else if (photoPath != "" && photoPath != photo)
                File.Copy(photoPath, photo, true);
            // Setting DialogResult before Close lets the caller of ShowDialog see OK, while an
            // early return at the validator leaves the form open.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
