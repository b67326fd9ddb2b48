/*
 * Event handlers for the main MDI window. Most menu and toolbar actions create a report, list or
 * tool form, attach it to this form as an MDI child and show it without blocking. A few instead
 * open modal dialogs with ShowDialog, or launch a help page in the default browser. Several list
 * and tool forms are created only when ActivateChildForm returns true for a key looked up through
 * StringTable.StringDecoder. The backup and user-log actions open their forms only for the user
 * whose ID is 1. The remaining handlers keep the window chrome in step: tab strip visibility, menu
 * layout on resize, toolbar and clock toggles, and a closing check that runs the automatic
 * backups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.AnalogClock;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using RalvaZa.Dafater;
using RalvaZa.Framework;
using RalvaZa.Report;
using RalvaZa.Tools;

namespace RalvaZa
{
    public partial class MainForm : LocalForm
    {
        private void OpenMainSettings2(object sender, EventArgs e)
        {
            // A new settings form is created only when ActivateChildForm returns true for this
            // looked-up key; when it returns false, nothing further happens here.
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(49604)))
            {
                var frm = new ValdaLor.Forms.MainSettingsForm(8) { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenProductPriceReport(object sender, EventArgs e)
        {
            var frm = new ProductPriceReportForm { MdiParent = this };
            frm.Show();
        }

        private void OpenReturnFactorReport(object sender, EventArgs e)
        {
            // The same report form serves several document kinds; only the DocTypes value passed
            // in differs from OpenFactorReport and OpenPreSellFactorReport.
            var frm = new AllFactorReportForm(DocTypes.ReturnFactor) { MdiParent = this };
            frm.Show();
        }

        private void OpenFactorReport(object sender, EventArgs e)
        {
            var frm = new AllFactorReportForm(DocTypes.Factor) { MdiParent = this };
            frm.Show();
        }

        private void OpenHarvestFinanceReport(object sender, EventArgs e)
        {
            // Harvest and fund reports share AllFinanceReportForm and are told apart by the
            // DocTypes argument.
            var frm = new AllFinanceReportForm(DocTypes.Harvest) { MdiParent = this };
            frm.Show();
        }

        private void OpenFundFinanceReport(object sender, EventArgs e)
        {
            var frm = new AllFinanceReportForm(DocTypes.Fund) { MdiParent = this };
            frm.Show();
        }

        private void OpenDaftarMHReport(object sender, EventArgs e)
        {
            var frm = new DaftarMHReportForm(-1) { MdiParent = this };
            frm.Show();
        }

        private void OpenTaraznamehReport(object sender, EventArgs e)
        {
            var frm = new TaraznamehReportForm { MdiParent = this };
            frm.Show();
        }

        private void OpenTarazAzmayeshiReport(object sender, EventArgs e)
        {
            var frm = new TarazAzmayeshiReportForm { MdiParent = this };
            frm.Show();
        }

        private void OpenFactorHelpLink(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell's default handler; the empty catch
            // swallows any launch failure, so a missing browser leaves the user without a page
            // instead of raising an error from the menu click.
            try
            {
                System.Diagnostics.Process.Start("http://www.accounting-support.example/help/factor.htm");
            }
            catch
            {
            }
        }

        private void OpenAssetList(object sender, EventArgs e)
        {
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(152938)))
            {
                var frm = new RalvaZa.Assets.AssetListForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenAssetReport(object sender, EventArgs e)
        {
            var frm = new AssetReportForm { MdiParent = this };
            frm.Show();
        }
        
        private void ShowTabStripOnTabClosed(object sender, MdiTabStripTabEventArgs e)
        {
            // Removing the client-area context menu while the tab strip is shown keeps that menu
            // only for the empty-workspace state that UpdateTabStripVisibility restores.
            mdiClient.ContextMenuStrip = null;
            mdiTabStrip.Visible = true;
        }

        private void UpdateTabStripVisibility(object sender, MdiTabStripTabEventArgs e)
        {
            // With zero tabs left, the tab strip is hidden and the MDI client area gets
            // mdiContextMenu back; any other count simply keeps the strip visible.
            if (mdiTabStrip.Tabs.Count == 0)
            {
                mdiClient.ContextMenuStrip = mdiContextMenu;
                mdiTabStrip.Visible = false;
            }
            else
            {
                mdiTabStrip.Visible = true;
            }
        }

        private void OpenNewYearBackup(object sender, EventArgs e)
        {
            // Only the user with ID 1 reaches the new-year backup dialog; every other user gets an
            // information message and no dialog.
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("دستی ایجاد پشتیبان را در گزینه سال مالی جدید انجام دهید", "ایجاد نسخه پشتیبان", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            }
            else
            {
                // ShowDialog blocks the main window until the new-year form closes, unlike the MDI
                // children opened elsewhere in this file.
                new RalvaZa.Backup.NewYearForm().ShowDialog();
            }
        }

        private void OpenBackupReport(object sender, EventArgs e)
        {
            // Same ID 1 gate as OpenNewYearBackup, but here the permitted user gets a non-modal
            // MDI child report.
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("گزارش پشتیبان گیری ها", "گزارشات پشتیبان گیری", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            }
            else
            {
                var frm = new BackupReportForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenGameTools(object sender, EventArgs e)
        {
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(44082)))
            {
                var frm = new ValdaLor.Forms.GameToolsForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenUserPassword(object sender, EventArgs e)
        {
            // Opens the password dialog modally for the current user's ID.
            new RalvaZa.Framework.UserPassForm(ValdaLor.Classes.User.CurrentUser.ID).ShowDialog();
        }

        private void OpenPreSellFactorReport(object sender, EventArgs e)
        {
            var frm = new AllFactorReportForm(DocTypes.PreSellFactor) { MdiParent = this };
            frm.Show();
        }

        private void OpenManualLink(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.accounting-support.example/supports/index.php");
            }
            catch
            {
            }
        }

        private void ToggleToolBar(object sender, EventArgs e)
        {
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                // The arrow image on the menu item flips with the toolbar state: down while the
                // toolbar is hidden, up while it is shown.
                toolbarTopMenu.Image = Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                toolbarTopMenu.Image = Properties.Resources.up_1_16;
            }
        }

        private void CloseAllChildren(object sender, EventArgs e)
        {
            // MdiChildren is read again on every pass, so counting down keeps each lower index
            // pointing at a form that is still in the list after the one above it has closed and
            // dropped out.
            for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
                this.MdiChildren[i].Close();
        }

        private void OpenSellAddQuick(object sender, EventArgs e)
        {
            var frm = new RalvaZa.Factor.SellAddQuickForm { MdiParent = this };
            frm.Show();
        }

        private void OpenPosList(object sender, EventArgs e)
        {
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(152968)))
            {
                var frm = new RalvaZa.Framework.PosListForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenUserLogReport(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("گزارش کاربران فقط برای مدیر سیستم", "گزارش کاربران", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            }
            else
            {
                var frm = new UserLogReportForm { MdiParent = this };
                frm.Show();
            }
        }

        private void RestartApplication(object sender, EventArgs e)
        {
            Utils.RestartApp();
        }

        private void OpenFactorChart(object sender, EventArgs e)
        {
            var frm = new RalvaZa.Charting.FactorChartForm { MdiParent = this };
            frm.Show();
        }

        private void OpenFinanceChart(object sender, EventArgs e)
        {
            var frm = new RalvaZa.Charting.FinanceChartForm { MdiParent = this };
            frm.Show();
        }

        private void ArrangeMenuLayout(object sender, EventArgs e)
        {
            // Adds up the widths of every top-level menu item to decide whether the menu still
            // fits on one row of the client area.
            int width = 0;

            foreach (ToolStripItem item in menuStrip1.Items)
            {
                width += item.Width;
            }

            var last = menuStrip1.LayoutStyle;

            // Example: items totalling 900 pixels in an 800-pixel-wide client area switch to
            // VerticalStackWithOverflow; at 700 pixels they use StackWithOverflow. Equal widths
            // count as not fitting.
            if (width >= ClientSize.Width)
                menuStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            else
                menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;

            // Only when the layout style actually changed is the current last item moved one slot
            // earlier, from index count to count − 1; with eight items it goes from index 7 to
            // index 6.
            if (last != menuStrip1.LayoutStyle)
            {
                int count = menuStrip1.Items.Count - 1;
                var item = menuStrip1.Items[count];
                menuStrip1.Items.RemoveAt(count);
                menuStrip1.Items.Insert(count - 1, item);
            }

            // The four quick-action items are taken out and re-added below, so their position at
            // the end of the menu is rebuilt on every call whatever the earlier order was.
            menuStrip1.Items.Remove(toolbarTopMenu);
            menuStrip1.Items.Remove(closeAllTopMenu);
            menuStrip1.Items.Remove(backupTopMenu);
            menuStrip1.Items.Remove(quickSaleTopMenu);

            if (menuStrip1.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow)
            {
                // In the vertical layout the items are appended quickSale, backup, closeAll,
                // toolbar; the horizontal branch appends the same four in reverse order.
                menuStrip1.Items.Add(quickSaleTopMenu);
                menuStrip1.Items.Add(backupTopMenu);
                menuStrip1.Items.Add(closeAllTopMenu);
                menuStrip1.Items.Add(toolbarTopMenu);
            }
            else
            {
                menuStrip1.Items.Add(toolbarTopMenu);
                menuStrip1.Items.Add(closeAllTopMenu);
                menuStrip1.Items.Add(backupTopMenu);
                menuStrip1.Items.Add(quickSaleTopMenu);
            }
        }

        private void OpenPosPrice(object sender, EventArgs e)
        {
            var frm = new PosPriceForm();
            // The price dialog is modal and is not attached as an MDI child.
            frm.ShowDialog();
        }

        private void CloseActiveOnCtrlW(object sender, KeyEventArgs e)
        {
            // The null check matters because Ctrl+W can arrive when no child form is open; only
            // the active child is closed, not all of them.
            if (e.Control && e.KeyCode == Keys.W && this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Close();
            }
        }

        private void OpenDealingList(object sender, EventArgs e)
        {
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(153734)))
            {
                var frm = new RalvaZa.Evidence.DealingListForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenDealingReport(object sender, EventArgs e)
        {
            var frm = new DealingReportForm { MdiParent = this };
            frm.Show();
        }

        private void ToggleClock(object sender, EventArgs e)
        {
            if (analogClock.Visible)
            {
                analogClock.Visible = false;
                // The clock arrow images are the opposite of the toolbar's: up while the clock is
                // hidden, down while it is shown.
                clockLabel.Image = Properties.Resources.up_1_16;
            }
            else
            {
                analogClock.Visible = true;
                clockLabel.Image = Properties.Resources.down_1_16;
            }
        }

        private void ConfirmOnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Both early returns skip the automatic backups and the confirmation prompts entirely,
            // so the window closes without asking.
            if (Utils.AutoExit)
                return;

            if (Database.DatabaseHelper.UseLocalFolders)
                return;
            
                // The local backup runs first. The web backup is placed left of && so it always
                // runs as well, and backedUp stays true only when both report success.
                bool backedUp = Database.DatabaseHelper.RunAutoBackup();
                backedUp = Database.DatabaseHelper.RunWebAutoBackup() && backedUp;
                // When either backup fails on an ordinary close, the user is asked to confirm;
                // answering No sets Cancel and keeps the application open.
                if (e.CloseReason != CloseReason.WindowsShutDown && !backedUp && MessageBoxFa.Show("آيا از اتمام برنامه اطمينان داريد", "اتمام برنامه",
                        MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    e.Cancel = true;
                }
            

                // A Windows shutdown gets its own prompt; because CloseReason is checked in
                // opposite ways, at most one of the two prompts appears per close.
                if (e.CloseReason == CloseReason.WindowsShutDown && !backedUp && MessageBoxFa.Show("شما دستور خاموش کردن کامپيوتر را صادر کرده ايد. آيا از اتمام فعاليت برنامه اطمينان داريد؟", "خاموش کردن کامپيوتر",
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    e.Cancel = true;
                }
            
        }

        private void OpenWebBackup(object sender, EventArgs e)
        {
            // The web backup form is modal and is open to every user, unlike the ID 1 gated backup
            // actions above.
            new RalvaZa.Backup.WebBackupForm().ShowDialog();
        }
        
        private void OpenMainTools(object sender, EventArgs e)
        {
            // Like the other gated handlers, the tools form is created only when ActivateChildForm
            // returns true for the decoded key.
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(50002)))
            {
                var frm = new ValdaLor.Forms.MainToolsForm { MdiParent = this };
                frm.Show();
            }
        }
        
        private void OpenCheckbookList(object sender, EventArgs e)
        {
            if (ActivateChildForm(StringTable.StringDecoder.Lookup(152994)))
            {
                var frm = new RalvaZa.Framework.CheckbookListForm { MdiParent = this };
                frm.Show();
            }
        }

        private void OpenBuyCheckPrint(object sender, EventArgs e)
        {
            // Opens the check printing dialog modally for buy checks; the first argument is passed
            // as 0.
            new RalvaZa.PrintCheck.CheckPrintForm(0,DocTypes.BuyCheck).ShowDialog();
        }
                
        private void OpenTutorialLink(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the other help links: the launch is attempted and any exception
                // is discarded.
                System.Diagnostics.Process.Start("http://www.accounting-support.example/help/asset.htm");
            }
            catch
            {
            }
        }
        
        private void OpenGardeshReport(object sender, EventArgs e)
        {
            // The turnover report is opened with 0 as its constructor argument and shown as a
            // non-modal child.
            var frm = new GardeshReportForm(0) { MdiParent = this };
            frm.Show();
        }
        
        private void OpenDaftarTejariReport(object sender, EventArgs e)
        {
            var frm = new DaftarTejariReportForm { MdiParent = this };
            frm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only during an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
