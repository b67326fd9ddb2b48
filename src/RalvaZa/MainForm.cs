/*
 * Main window of an MDI application, holding the startup menu restrictions and the click handlers
 * that open child forms and dialogs. ApplyUserAccessRestrictions runs only for users whose ID is
 * not 1: it hides admin menus, hides items whose Tag matches the current user's access entries,
 * then hides top-level menus left with nothing enabled. Most list handlers pass a key to
 * ActivateChildForm and build a new form only when it returns true. Report handlers and financial
 * list handlers skip that check and open a fresh instance on every click. Dialogs are shown
 * modally with ShowDialog and get no MdiParent.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;
namespace RalvaZa
{
    public partial class MainForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Hides and disables menu items, toolbar buttons and context-menu entries for a non-admin
        /// user. It works in three passes: fixed admin-only items first, then Tag matching against
        /// every entry in CurrentUser.AccessList, then a cleanup pass that hides empty top-level
        /// menus. The order matters because the cleanup pass reads the Enabled state the first two
        /// passes leave behind.
        /// </summary>
        private void ApplyUserAccessRestrictions()
        {
            // The last six top-level items are left out of both scans. With 10 items, for example,
            // menuCount is 4 and only indexes 0 to 3 are examined. With fewer than six items
            // menuCount is negative, so both loops are skipped.
            int menuCount = menuStrip1.Items.Count - 6;
            // User ID 1 skips the whole method, so every item keeps the Visible and Enabled state
            // it was given at design time.
            if (ValdaLor.Classes.User.CurrentUser.ID != 1)
            {
                // Each chained assignment sets Enabled to false and then assigns that same false
                // to Visible, so the item is both hidden and unusable.
                backupTopMenu.Visible = backupTopMenu.Enabled = false;
                userManagementMenu.Visible = userManagementMenu.Enabled = false;
                backupMenu.Visible = backupMenu.Enabled = false;
                userLogReportMenu.Visible = userLogReportMenu.Enabled = false;
                newFiscalYearMenu.Visible = newFiscalYearMenu.Enabled = false;
                resetDatabaseMenu.Visible = resetDatabaseMenu.Enabled = false;
                optimiseDatabaseMenu.Visible = optimiseDatabaseMenu.Enabled = false;
                backupReportMenu.Visible = backupReportMenu.Enabled = false;
                // Each access entry is checked against every scanned item, so the work grows with
                // entries times items. An item is hidden only when its Tag equals the entry's
                // FormTag and TypesEnable[0] is true.
                foreach (ValdaLor.Classes.UserAccess access in ValdaLor.Classes.User.CurrentUser.AccessList)
                {
                    for (int menuIndex = 0; menuIndex < menuCount; menuIndex++)
                    {
                        // The cast requires every scanned top-level item to be a
                        // ToolStripMenuItem; any other item type throws InvalidCastException here.
                        ToolStripMenuItem menu = (ToolStripMenuItem)menuStrip1.Items[menuIndex];
                        for (int itemIndex = 0; itemIndex < menu.DropDownItems.Count; itemIndex++)
                        {
                            ToolStripMenuItem item = (ToolStripMenuItem)menu.DropDownItems[itemIndex];
                            // Null and empty Tags are ruled out before the comparison, so untagged
                            // items are never matched. There is no break here, so every item
                            // across all scanned menus that carries the same Tag is hidden.
                            if (item.Tag != null && item.Tag.ToString() != "" && item.Tag.ToString() == access.FormTag && access.TypesEnable[0])
                            {
                                item.Visible = false;
                                item.Enabled = false;
                            }
                        }
                    }
                    // The toolbar scan covers every item on mainToolStrip, including any beyond
                    // the menu's last-six cutoff.
                    for (int buttonIndex = 0; buttonIndex < mainToolStrip.Items.Count; buttonIndex++)
                    {
                        ToolStripButton button = (ToolStripButton)mainToolStrip.Items[buttonIndex];
                        // Unlike the menu scan, the Tag is read here without a null check, so
                        // every toolbar item needs a non-null Tag and must be a ToolStripButton,
                        // or the loop throws.
                        if (button.Tag.ToString() == access.FormTag && access.TypesEnable[0])
                        {
                            button.Visible = false;
                            button.Enabled = false;
                            // The break stops at the first match, so for each access entry only
                            // the first button with that Tag is hidden.
                            break;
                        }
                    }
                    for (int contextIndex = 0; contextIndex < mdiContextMenu.Items.Count; contextIndex++)
                    {
                        ToolStripMenuItem contextItem = (ToolStripMenuItem)mdiContextMenu.Items[contextIndex];
                        // The same rules as the toolbar apply: every context-menu item needs a Tag
                        // and must be a ToolStripMenuItem, and only the first match per entry is
                        // hidden.
                        if (contextItem.Tag.ToString() == access.FormTag && access.TypesEnable[0])
                        {
                            contextItem.Visible = false;
                            contextItem.Enabled = false;
                            break;
                        }
                    }
                }
                // This pass runs only after all access entries have been applied, so it sees the
                // final Enabled state of every dropdown item, including items turned off by the
                // admin block above.
                for (int menuIndex = 0; menuIndex < menuCount; menuIndex++)
                {
                    ToolStripMenuItem menu = (ToolStripMenuItem)menuStrip1.Items[menuIndex];
                    bool hasEnabledItem = false;
                    for (int itemIndex = 0; itemIndex < menu.DropDownItems.Count; itemIndex++)
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem)menu.DropDownItems[itemIndex];
                        // Items whose text is "-" count as separators and are ignored. Otherwise a
                        // menu holding only separators and disabled items would stay visible.
                        if (item.Text != "-" && item.Enabled) hasEnabledItem = true;
                    }
                    // Only Visible is cleared here. Enabled is left as it was on a top-level menu
                    // whose items are all disabled.
                    if (!hasEnabledItem) menu.Visible = false;
                }
                // The quick-sale shortcut in the top bar follows the Enabled state quickSaleMenu
                // has after the passes above. If an access entry disabled quickSaleMenu, the
                // shortcut becomes hidden and disabled as well.
                quickSaleTopMenu.Visible = quickSaleTopMenu.Enabled = quickSaleMenu.Enabled;
            }
        }
        private void OpenPersonList(object a, EventArgs c)
        {
            // The string is the key that ActivateChildForm checks. A new child form is created and
            // given this window as its MDI parent only when the call returns true.
            if (ActivateChildForm("PersonListForm"))
                new Framework.PersonListForm() { MdiParent = this }.Show();
        }
        private void ExitApplication(object a, EventArgs c)
        {
            // Closing the MDI parent also closes every open child form through the standard
            // WinForms closing sequence.
            Close();
        }
        private void OpenUserList(object a, EventArgs c)
        {
            if (ActivateChildForm("UserListForm"))
                new Framework.UserListForm() { MdiParent = this }.Show();
        }
        private void ShowAboutDialog(object a, EventArgs c)
        {
            // Modal dialogs are gated by the same ActivateChildForm check but are shown with
            // ShowDialog and no MdiParent.
            if (ActivateChildForm("About"))
                new About.AboutForm().ShowDialog();
        }
        private void ShowValdaLorDialog(object a, EventArgs c)
        {
            if (ActivateChildForm("ValriLioSoft"))
                new About.ValdaLorForm().ShowDialog();
        }
        private void ShowBackupDialog(object a, EventArgs c)
        {
            if (ActivateChildForm("Backup"))
                new Backup.BackupForm().ShowDialog();
        }
        private void ShowRestoreDialog(object a, EventArgs c)
        {
            if (ActivateChildForm("Restore"))
                new Backup.RestoreForm().ShowDialog();
        }
        private void OpenBankList(object a, EventArgs c)
        {
            if (ActivateChildForm("BankListForm"))
                new Framework.BankListForm() { MdiParent = this }.Show();
        }
        private void OpenProductList(object a, EventArgs c)
        {
            if (ActivateChildForm("ProductListForm"))
                new Products.ProductListForm() { MdiParent = this }.Show();
        }
        private void OpenGroupList(object a, EventArgs c)
        {
            if (ActivateChildForm("GroupListForm"))
                new Products.GroupListForm() { MdiParent = this }.Show();
        }
        private void OpenBuyFactorList(object a, EventArgs c)
        {
            // Factor lists use title text rather than a class name as the key. Each DocTypes value
            // has its own key, so the buy, sell, pre-sell, back and return lists are gated
            // separately even though they share FactorListForm.
            if (ActivateChildForm("فاکتورهای خرید"))
                new Factor.FactorListForm(DocTypes.BuyFactor) { MdiParent = this }.Show();
        }
        private void OpenSubList(object a, EventArgs c)
        {
            if (ActivateChildForm("SubListForm"))
                new Products.SubListForm() { MdiParent = this }.Show();
        }
        private void OpenSellFactorList(object a, EventArgs c)
        {
            if (ActivateChildForm("فاکتورهای فروش و خدمات"))
                new Factor.FactorListForm(DocTypes.SellFactor) { MdiParent = this }.Show();
        }
        private void OpenPersonReport(object a, EventArgs c)
        {
            // Report handlers have no ActivateChildForm check, so every click opens another report
            // window.
            new Report.PersonReportForm() { MdiParent = this }.Show();
        }
        private void OpenProductReport(object a, EventArgs c)
        {
            new Report.ProductReportForm() { MdiParent = this }.Show();
        }
        private void OpenBuyFactorReport(object a, EventArgs c)
        {
            new Report.AllFactorReportForm(DocTypes.BuyFactor) { MdiParent = this }.Show();
        }
        private void OpenSellFactorReport(object a, EventArgs c)
        {
            new Report.AllFactorReportForm(DocTypes.SellFactor) { MdiParent = this }.Show();
        }
        private void OpenSellCheckList(object a, EventArgs c)
        {
            // The check lists and the financial lists are opened with the arguments 0 and "", the
            // same pair each of these handlers passes.
            new Evidence.SellCheckListForm(0, "") { MdiParent = this }.Show();
        }
        private void OpenSellCheckReport(object a, EventArgs c)
        {
            new Report.SellCheckReportForm() { MdiParent = this }.Show();
        }
        private void OpenPreSellFactorList(object a, EventArgs c)
        {
            if (ActivateChildForm("پیش فاکتورهای فروش"))
                new Factor.FactorListForm(DocTypes.PreSellFactor) { MdiParent = this }.Show();
        }
        private void OpenBuyCheckList(object a, EventArgs c)
        {
            new Evidence.BuyCheckListForm(0, "") { MdiParent = this }.Show();
        }
        private void OpenTellList(object a, EventArgs c)
        {
            if (ActivateChildForm("TellListForm"))
                new Tools.TellListForm() { MdiParent = this }.Show();
        }
        private void OpenBuyCheckReport(object a, EventArgs c)
        {
            new Report.BuyCheckReportForm() { MdiParent = this }.Show();
        }
        private void OpenDebtorList(object a, EventArgs c)
        {
            // FinancialListForm serves Debtor, Creditor, Received, Pay, Cost, Income, Harvest and
            // Fund; only the DocTypes argument differs, and none of these calls is gated.
            new Financial.FinancialListForm(DocTypes.Debtor, 0, "") { MdiParent = this }.Show();
        }
        private void OpenCreditorList(object a, EventArgs c)
        {
            new Financial.FinancialListForm(DocTypes.Creditor, 0, "") { MdiParent = this }.Show();
        }
        private void OpenAllBankList(object a, EventArgs c)
        {
            if (ActivateChildForm("AllBankListForm"))
                new Tools.AllBankListForm() { MdiParent = this }.Show();
        }
        private void OpenReceivedList(object a, EventArgs c)
        {
            new Financial.FinancialListForm(DocTypes.Received, 0, "") { MdiParent = this }.Show();
        }
        private void OpenPayList(object a, EventArgs c)
        {
            new Financial.FinancialListForm(DocTypes.Pay, 0, "") { MdiParent = this }.Show();
        }
        private void OpenCostList(object a, EventArgs e)
        {
            new Financial.FinancialListForm(DocTypes.Cost, 0, "") { MdiParent = this }.Show();
        }
        private void OpenTransferList(object a, EventArgs c)
        {
            if (ActivateChildForm("TransferListForm"))
                new Evidence.TransferListForm() { MdiParent = this }.Show();
        }
        private void OpenTransferReport(object a, EventArgs c)
        {
            new Report.TransferReportForm() { MdiParent = this }.Show();
        }
        private void OpenReceivedReport(object a, EventArgs c)
        {
            new Report.AllFinanceReportForm(DocTypes.Received) { MdiParent = this }.Show();
        }
        private void OpenPayReport(object a, EventArgs c)
        {
            new Report.AllFinanceReportForm(DocTypes.Pay) { MdiParent = this }.Show();
        }
        private void OpenCostReport(object a, EventArgs c)
        {
            new Report.CostReportForm() { MdiParent = this }.Show();
        }
        private void OpenBankReport(object a, EventArgs c)
        {
            new Report.BankReportForm() { MdiParent = this }.Show();
        }
        private void OpenProfitReport(object a, EventArgs c)
        {
            new Report.ProfitReportForm() { MdiParent = this }.Show();
        }
        private void OpenMainSettings(object sender, EventArgs e)
        {
            // This handler and OpenMainSettingsTab share the key "MainSettingsForm", so they share
            // one gate. The constructor argument is 0 here and 7 there.
            if (ActivateChildForm("MainSettingsForm"))
                new ValdaLor.Forms.MainSettingsForm(0) { MdiParent = this }.Show();
        }
        private void OpenReminderList(object sender, EventArgs e)
        {
            if (ActivateChildForm("ReminderListForm"))
                new Tools.ReminderListForm() { MdiParent = this }.Show();
        }
        private void ShowActivationDialog(object a, EventArgs c)
        {
            // Identical to ShowExtensionActivation: both open the activation dialog in Extension
            // mode with the bootstrap license and the local database connection.
            new LicensingSupport.ActivationForm(ValdaLor.EasyLock.ActivationType.Extension, Launcher.AppBootstrap.License, Database.DatabaseHelper.LocalConnection).ShowDialog();
        }
        private void OpenPdfAbout(object a, EventArgs c)
        {
            // The title passed to PdfForm is also the ActivateChildForm key, and the second
            // argument names the PDF file to show.
            if (ActivateChildForm("آموزش برنامه Cyvelin Afzar"))
                new About.PdfForm("آموزش برنامه Cyvelin Afzar", "CyvelinAfzarHelp.pdf") { MdiParent = this }.Show();
        }
        private void OpenPdfDocument(object a, EventArgs c)
        {
            if (ActivateChildForm("فایل های آموزشی"))
                new About.PdfForm("فایل های آموزشی", "Learning.pdf") { MdiParent = this }.Show();
        }
        private void ShowUpdateDialog(object a, EventArgs c)
        {
            // UpdateForm is opened with false and shown modally without a gate, so it opens on
            // every click.
            new About.UpdateForm(false).ShowDialog();
        }
        private void OpenKardeksReport(object a, EventArgs c)
        {
            new Report.KardeksReportForm() { MdiParent = this }.Show();
        }
        private void OpenCostTypeList(object a, EventArgs c)
        {
            // Cost types and income types are gated by title text, like the factor lists.
            if (ActivateChildForm("انواع هزینه"))
                new Framework.CostTypeListForm() { MdiParent = this }.Show();
        }
        private void OpenBackFactorList(object a, EventArgs c)
        {
            if (ActivateChildForm("فاکتورهای برگشت از فروش"))
                new Factor.FactorListForm(DocTypes.BackFactor) { MdiParent = this }.Show();
        }
        private void OpenBackFactorReport(object a, EventArgs c)
        {
            new Report.AllFactorReportForm(DocTypes.BackFactor) { MdiParent = this }.Show();
        }
        private void OpenUnitList(object a, EventArgs c)
        {
            if (ActivateChildForm("UnitListForm"))
                new Framework.UnitListForm() { MdiParent = this }.Show();
        }
        private void OpenFullReport(object a, EventArgs c)
        {
            // FullReportForm follows the same ungated pattern as the other reports.
            new Report.FullReportForm(){MdiParent = this}.Show();
        }
        private void OpenHistory(object a, EventArgs c)
        {
            if (ActivateChildForm("HistoryForm"))
                new About.HistoryForm() { MdiParent = this }.Show();
        }
        private void ShowCheckingDialog(object a, EventArgs c)
        {
            // This modal dialog's gate key "FinalChecking" differs from its class name,
            // CheckingForm.
            if (ActivateChildForm("FinalChecking"))
                new Tools.CheckingForm().ShowDialog();
        }
        private void OpenCommentList(object a, EventArgs c)
        {
            if (ActivateChildForm("CommentListForm"))
                new About.CommentListForm() { MdiParent = this }.Show();
        }
        private void OpenCreditorDebtorReport(object a, EventArgs c)
        {
            new Report.CreditorDebtorReportForm() { MdiParent = this }.Show();
        }
        private void OpenDaftarMoeenReport(object a, EventArgs c)
        {
            // Both DaftarMoeenReportForm and ProfitFactorReportForm take 0 as their only
            // constructor argument.
            new Dafater.DaftarMoeenReportForm(0) { MdiParent = this }.Show();
        }
        private void OpenDaftarKolReport(object a, EventArgs c)
        {
            new Dafater.DaftarKolReportForm() { MdiParent = this }.Show();
        }
        private void OpenDaftarRooznamehReport(object a, EventArgs c)
        {
            new Dafater.DaftarRooznamehReportForm() { MdiParent = this }.Show();
        }
        private void ShowAutoBackupDialog(object a, EventArgs c)
        {
            new Backup.AutoBackupForm().ShowDialog();
        }
        private void ResetDatabase(object a, EventArgs c)
        {
            // The handler repeats the ID 1 check itself, so a non-admin who reaches it gets an
            // information message box and returns before DatabaseResetForm opens, even though the
            // restriction pass has already hidden resetDatabaseMenu.
            if (ValdaLor.Classes.User.CurrentUser.ID != 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show("فقط مدیر سیستم می تواند از این قابلیت استفاده کند", "توجه !!!", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // The reset dialog opens without an ActivateChildForm check.
            new Backup.DatabaseResetForm().ShowDialog();
        }
        private void OpenProfitFactorReport(object a, EventArgs c)
        {
            new Report.ProfitFactorReportForm(0) { MdiParent = this }.Show();
        }
        private void OpenServiceList(object a, EventArgs c)
        {
            if (ActivateChildForm("ServiceListForm"))
                new Products.ServiceListForm() { MdiParent = this }.Show();
        }
        private void OpenServiceReport(object a, EventArgs c)
        {
            new Report.ServiceReportForm() { MdiParent = this }.Show();
        }
        private void ShowProfileDialog(object a, EventArgs c)
        {
            // Profile follows the gated modal pattern.
            if (ActivateChildForm("Profile"))
                new About.ProfileForm().ShowDialog();
        }
        private void OpenSellAddFast(object a, EventArgs c)
        {
            // The quick-sale form is ungated, so each click opens another instance.
            new Factor.SellAddFastForm() { MdiParent = this }.Show();
        }
        private void OpenFinancialReport(object a, EventArgs c)
        {
            new Report.FinancialReportForm() { MdiParent = this }.Show();
        }
        private void OpenIncomeTypeList(object a, EventArgs c)
        {
            if (ActivateChildForm("انواع درآمد"))
                new Framework.IncomeTypeListForm() { MdiParent = this }.Show();
        }
        private void OpenIncomeList(object a, EventArgs c)
        {
            new Financial.FinancialListForm(DocTypes.Income, 0, "") { MdiParent = this }.Show();
        }
        private void OpenIncomeReport(object a, EventArgs c)
        {
            new Report.IncomeReportForm() { MdiParent = this }.Show();
        }
        private void ShowPrintSettings(object a, EventArgs c)
        {
            // Print settings are shown modally on every click, without a gate.
            new Setting.PrintSettingForm().ShowDialog();
        }
        private void ShowExtensionActivation(object a, EventArgs c)
        {
            new LicensingSupport.ActivationForm(ValdaLor.EasyLock.ActivationType.Extension, Launcher.AppBootstrap.License, Database.DatabaseHelper.LocalConnection).ShowDialog();
        }
        private void OpenMainSettingsTab(object a, EventArgs e)
        {
            // Shares the "MainSettingsForm" gate with OpenMainSettings, so if that key is already
            // in use, neither handler creates a new settings form, whichever tab it would have
            // opened.
            if (ActivateChildForm("MainSettingsForm"))
                new ValdaLor.Forms.MainSettingsForm(7) { MdiParent = this }.Show();
        }
        private void OptimiseDatabase(object a, EventArgs c)
        {
            // The same admin guard as ResetDatabase: only user ID 1 reaches DatabaseOptimiseForm,
            // and everyone else gets the information message and returns.
            if (ValdaLor.Classes.User.CurrentUser.ID != 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show("فقط مدیر سیستم می تواند از این قابلیت استفاده کند", "توجه !!!", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            new Backup.DatabaseOptimiseForm().ShowDialog();
        }
        private void ShowSmsGroupSend(object a, EventArgs c)
        {
            // The group SMS dialog is modal and ungated.
            new Tools.SMSGroupSendForm().ShowDialog();
        }
        private void OpenPersonGroupList(object a, EventArgs c)
        {
            if (ActivateChildForm("PersonGroupListForm"))
                new Framework.PersonGroupListForm() { MdiParent = this }.Show();
        }
        private void OpenReturnFactorList(object a, EventArgs c)
        {
            // Return factors get their own title key, separate from the back-from-sale list, even
            // though both use FactorListForm.
            if (ActivateChildForm("فاکتورهای برگشت از خرید"))
                new Factor.FactorListForm(DocTypes.ReturnFactor) { MdiParent = this }.Show();
        }
        private void OpenHarvestList(object a, EventArgs c)
        {
            // Harvest and Fund lists reuse FinancialListForm with their own DocTypes and, like the
            // other financial lists, open ungated.
            new Financial.FinancialListForm(DocTypes.Harvest, 0, "") { MdiParent = this }.Show();
        }
        private void OpenFundList(object a, EventArgs c)
        {
            new Financial.FinancialListForm(DocTypes.Fund, 0, "") { MdiParent = this }.Show();
        }
    }
}
