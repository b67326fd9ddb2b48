/*
 * Event handlers for a form that adds or edits a person record. ValidateControl is a single
 * validation callback that checks fields one at a time by control name against text and database
 * lookups, and reports the first failure through its event arguments. The other handlers show or
 * hide tab pages by person type, copy or delete a photo file under the application directory, fill
 * the id card field with the next number from the database, fill the postal code from the chosen
 * parent, and enable or disable parent fields by relation. The duplicate checks pass personId so
 * that the record being edited is not counted against itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.IO;
using ValdaLor.Code;
using System.Drawing;
using App.Licensing;
using Database;

namespace RalvaZa.Framework
{
    public partial class PersonAddForm : ValdaLor.Forms.LocalForm
    {
        
        /// <summary>
        /// Each branch below turns off default handling and checks one control. On the first
        /// failing check it sets ErrorString, clears ValidateOK and returns, so only one message is
        /// reported per call. A control whose name matches no branch is left to the default
        /// handling.
        /// </summary>
        private void ValidateControl(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014696815))
            {
                // With default handling off, this branch alone decides whether the value is valid.
                e.PerformDefault = false;
                if (this.nameTextBox.Text.Trim() == "")
                {
                    // Index 0 is selected before reporting, so the page shown is the one this code
                    // links to the failing field.
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616846289);
                    e.ValidateOK = false;
                    return;
                }

                // The duplicate lookup runs only when both company and phone are empty, passing
                // empty strings for them. A name-only match is an error only when nothing else
                // tells the records apart.
                if (this.companyTextBox.Text.Trim() == "" && this.phoneTextBox.Text.Trim() == "" && DatabaseHelper.RecordExistsWithRange(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163766483), StringTable.StringDecoder.Lookup(~1616439396 ^ -1616571655), this.nameTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(2029107516 ^ 2029239462), "", StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140968426), "", StringTable.StringDecoder.Lookup(~-743672600 ^ 743542161), this.personId) == true)
                {
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156034327);
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(1705203789 ^ 1705939565))
            {
                e.PerformDefault = false;
                // The company requirement applies only on machines whose MachineId matches one of
                // two looked-up values, and only when the tab control holds exactly 4 pages. The
                // page count changes as PersonTypeChanged removes and adds pages.
                if (AppConfiguration.MachineId == StringTable.StringDecoder.Lookup(-1365633708 ^ -1365778668) || AppConfiguration.MachineId == StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871192649))
                    if (this.inputTabControl.TabCount == 4 && this.companyTextBox.Text.Trim() == "")
                    {
                        inputTabControl.SelectedIndex = 0;
                        e.ErrorString = StringTable.StringDecoder.Lookup(-369521761 ^ -369197525);
                        e.ValidateOK = false;
                        return;
                    }

                // Same duplicate lookup as in the name branch, but with the trimmed company text,
                // and only when the phone is empty.
                if (this.phoneTextBox.Text.Trim() == "" && DatabaseHelper.RecordExistsWithRange(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149203453), StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748403362), this.nameTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(~1830991101 ^ -1830859112), this.companyTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(1524631828 ^ 1524763656), "", StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642433227), this.personId) == true)
                {
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(1503966762 ^ 1503874884);
                    e.ValidateOK = false;
                    return;
                }
            }
            

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(-903627286 ^ -903708052))
            {
                e.PerformDefault = false;

                // Runs whether or not the fields are filled and compares name, company and phone
                // together. Any match other than personId is rejected.
                if (DatabaseHelper.RecordExistsWithRange(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513379430), StringTable.StringDecoder.Lookup(1553791176 ^ 1553923498), this.nameTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023524860), this.companyTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(-1167675373 ^ -1167805169), this.phoneTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121400300), this.personId) == true)
                {
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(1923304432 ^ 1924039044);
                    e.ValidateOK = false;
                    return;
                }

                
            }

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(1561915210 ^ 1561666998))
            {
                e.PerformDefault = false;
                // An id card number is required and must not belong to another record, checked
                // with RecordExists against personId.
                if (this.idCardTextBox.Text.Trim() == "")
                {
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(735564787 ^ 735061575);
                    e.ValidateOK = false;
                    return;
                }

                if (DatabaseHelper.RecordExists(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 407970541), StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156063025), this.idCardTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826105107), this.personId) == true)
                {
                    inputTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245704642);
                    e.ValidateOK = false;
                    return;
                }


            }

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(~1830991101 ^ -1831829374))
            {
                e.PerformDefault = false;
                if (this.yearTextBox.Text.Trim() == "")
                {
                    // Both year failures select page index 2 rather than 0.
                    inputTabControl.SelectedIndex = 2;
                    e.ErrorString = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177202445);
                    e.ValidateOK = false;
                    return;
                }

                Int32 _val = 0;
                // TryParse rejects text that is not a whole number or is outside the Int32 range,
                // so "19x" or "99999999999" both fail here.
                if (!Int32.TryParse(this.yearTextBox.Text.Trim(), out _val))
                {
                    inputTabControl.SelectedIndex = 2;
                    e.ErrorString = StringTable.StringDecoder.Lookup(2029107516 ^ 2029106524);
                    e.ValidateOK = false;
                    return;
                }
            }

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78628612))
            {
                e.PerformDefault = false;
                // An empty email skips the check, so the field is optional. A filled one must not
                // already belong to another record.
                if (this.emailTextBox.Text.Trim() != "")
                    if (DatabaseHelper.RecordExists(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141083308), StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356457508), this.emailTextBox.Text.Trim(), StringTable.StringDecoder.Lookup(~1830991101 ^ -1830859388), this.personId))
                    {
                        // Unlike the other branches, this failure leaves the selected tab page
                        // unchanged.
                        e.ErrorString = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141086554);
                        e.ValidateOK = false;
                        return;
                    }
            }

            else if (e.Control.Name == StringTable.StringDecoder.Lookup(~2103904859 ^ -2104149576))
            {
                e.PerformDefault = false;

                // Accepts an empty value or a value of exactly 6 characters after trimming, so
                // "12345" fails while "" and "123456" pass. Only the length is checked, not
                // whether the characters are digits.
                if (this.postalCodeTextBox.Text.Trim().Length != 6 && this.postalCodeTextBox.Text.Trim() != "")
                {
                    e.ErrorString = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530347269);
                    // No return is needed because this is the last check in the method.
                    e.ValidateOK = false;
                }
            }
        }

        private void PersonTypeChanged(object sender, EventArgs e)
        {
            // Both optional pages are removed first and then re-added only for a type value of 2.
            // Re-adding after removal puts them at the end of the tab order, and repeated changes
            // never add a page twice.
            int personType = personTypes[personTypeComboBox.SelectedIndex].Value;
            this.inputTabControl.TabPages.Remove(detailsTabPage);
            this.inputTabControl.TabPages.Remove(contactTabPage);
            // The year and income fields are disabled for every type except 2.
            this.yearTextBox.Enabled = this.incomeTextBox.Enabled = false;

            if (personType == 2)
            {
                this.inputTabControl.TabPages.Add(detailsTabPage);
                this.inputTabControl.TabPages.Add(contactTabPage);
                this.yearTextBox.Enabled = this.incomeTextBox.Enabled = true;
            }
        }
        
        private void BrowsePhoto(object sender, EventArgs e)
        {
            if (photoOpenFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The chosen file is copied over any existing file at the target path, since overwrite
            // is true. The stored path points into the application directory, not at the original
            // file.
            System.IO.File.Copy(photoOpenFileDialog.FileName, AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63569119), true);
            // The same path goes into photoPath and into ImageLocation, so the picture box loads
            // the copied file.
            this.photoPath = this.photoPictureBox.ImageLocation = AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377436107);
        }

        private void DeletePhoto(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (ValdaLor.Controls.MessageBoxFa.Show (StringTable.StringDecoder.Lookup(-1865673342 ^ -1866343976), StringTable.StringDecoder.Lookup(-655715979 ^ -655714431), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) != ValdaLor.Controls.MBFDialogResult.Yes )return;
            // The file name is built from personId between two looked-up strings. File.Delete does
            // nothing if the file does not exist.
            System.IO.File.Delete(AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176543347) + this.personId.ToString() + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232848884));
            // The picture falls back to the Emp resource image and photoPath is cleared, so no
            // photo path remains on the form.
            photoPictureBox.Image = RalvaZa.Properties.Resources.Emp;
            this.photoPath = "";
        }

        private void OnEmptyClick(object sender, EventArgs e) { }

        private void GenerateIdCard(object sender, EventArgs e)
        {
                this.loadButton.Enabled = false;
                ValdaLor.Code.Utils.OpenConnection();
                // The load button stays disabled while the connection is open and the next number
                // is read, then re-enabled after the connection is closed.
                idCardTextBox.Text = DatabaseHelper.GetNextPatternNumber(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1022119325), StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233050816), StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466994388), StringTable.StringDecoder.Lookup(404862922 ^ 405274242), ValdaLor.Classes.Constants.FactorPatterns.Member);
                DatabaseHelper.MainConnection.Close();
                this.loadButton.Enabled = true;
        }

        private void ShowPostalCode(object sender, EventArgs e)
        {
            TextBox _target = this.postalCodeTextBox;
            // List.Find returns the first row that the IsChosenParent predicate accepts.
            var _row = persons.Find(IsChosenParent);
            // The row's Number is written as text using a looked-up format string.
            _target.Text = _row.Number.ToString(StringTable.StringDecoder.Lookup(-690839235 ^ -690738069));
        }

        private void RelationChanged(object sender, EventArgs e)
        {
            // Every index other than 1 enables the parent and company fields. Index 1 disables
            // them and resets the parent selection to its first entry, so no stale parent stays
            // selected.
            if (this.relationComboBox.SelectedIndex != 1)
            {
                this.fieldLabel.Text = StringTable.StringDecoder.Lookup(371085336 ^ 371074920);
                this.secondaryLabel.Text = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616192765);
                this.parentLabel.Enabled = this.companyTextBox.Enabled = true;
                this.parentComboBox.Enabled = true;
            }
            else
            {
                this.fieldLabel.Text = StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -8218612);
                this.secondaryLabel.Text = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397399539);
                this.parentLabel.Enabled = this.companyTextBox.Enabled = false;
                this.parentComboBox.SelectedIndex = 0;
                this.parentComboBox.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only during explicit disposal, and the base form is
            // always disposed afterward.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }        
}
