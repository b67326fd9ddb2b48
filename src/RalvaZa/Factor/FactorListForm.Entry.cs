using System;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace RalvaZa.Factor
{
    public partial class FactorListForm
    {
        /// <summary>Shows the invoices read by RefreshList that hold the searched text in one of their cells.</summary>
        private void ApplyListFilter()
        {
            string text = searchBox.Text.Trim();
            il_Items.BeginUpdate();
            il_Items.Items.Clear();
            foreach (ListViewItem item in ItemCache)
            {
                bool found = text == "";
                for (int i = 1; !found && i < item.SubItems.Count; i++)
                    found = item.SubItems[i].Text.Contains(text);
                if (found)
                    il_Items.Items.Add(item);
            }
            il_Items.EndUpdate();
            CountLabel.Text = il_Items.Items.Count.ToString();
        }

        private void OnShowClick(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>Removes the lines of the warehouse document the invoice made (DeleteFactors removes the invoice
        /// and, for a sell invoice or a customer return, the document's head; a buy invoice and a return to a supplier
        /// lose both here).</summary>
        private void CheckStoreSequence(int factorId)
        {
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    DatabaseHelper.ExecuteSql("DELETE FROM EntryDetail WHERE EntryID IN (SELECT EntryID FROM Entry WHERE FactorID = " + factorId + ")");
                    DatabaseHelper.ExecuteSql("DELETE FROM Entry WHERE FactorID = " + factorId);
                    break;
                case DocTypes.ReturnFactor:
                    DatabaseHelper.ExecuteSql("DELETE FROM InBackDetail WHERE InBackID IN (SELECT InBackID FROM InBack WHERE FactorID = " + factorId + ")");
                    DatabaseHelper.ExecuteSql("DELETE FROM InBack WHERE FactorID = " + factorId);
                    break;
                case DocTypes.SellFactor:
                    DatabaseHelper.ExecuteSql("DELETE FROM ExitDetail WHERE ExitID IN (SELECT ExitID FROM Exit WHERE FactorID = " + factorId + ")");
                    break;
                case DocTypes.BackFactor:
                    DatabaseHelper.ExecuteSql("DELETE FROM DocFactorDetail WHERE IDFactor IN (SELECT IDFactor FROM DocFactor WHERE NumberType = " + factorId + ")");
                    break;
            }
        }

        /// <summary>Deletes the selected pre-sell invoices (they have no payments).</summary>
        private void DeleteSelectedFactor(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("آیا می خواهید پیش فاکتورهای انتخابی حذف شوند؟", "تایید حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            foreach (ListViewItem item in il_Items.SelectedItems)
            {
                DatabaseHelper.ExecuteSql("DELETE FROM SellDetail WHERE SellID = " + item.Tag);
                DatabaseHelper.ExecuteSql("DELETE FROM Sell WHERE SellID = " + item.Tag);
            }
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        /// <summary>Prints each selected invoice.</summary>
        private void PrintSelectedFactor(object sender, EventArgs e)
        {
            foreach (ListViewItem item in il_Items.SelectedItems)
                new FactorPrintForm((int)item.Tag, 1, docType).ShowDialog();
        }

        /// <summary>Sends the SMS of the invoice type's section to the person of each selected invoice.</summary>
        private void SendSmsToSelected(object sender, EventArgs e)
        {
            SMSSection section = Array.Find(AppConfiguration.SmsSections, MatchesDocType);
            if (!SMS.Enable || section == null)
            {
                MessageBoxFa.Show("ارسال پیامک فعال نیست", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            foreach (ListViewItem item in il_Items.SelectedItems)
            {
                object mobile = DatabaseHelper.ExecuteScalarSql("SELECT PersonMobile FROM Person WHERE PersonID = (SELECT firstCustomer FROM invoiceData WHERE doc = '" + accessTag + "' AND invoice = " + item.Tag + ")");
                if (mobile != null && mobile.ToString() != "")
                    SMS.SendSectionSMS(section.ID, mobile.ToString(), section.Text);
            }
            DatabaseHelper.MainConnection.Close();
        }
    }
}
