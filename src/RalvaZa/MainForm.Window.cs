/*
 * Sets up the main MDI window when it loads and keeps its status bar, toolbar and background in
 * step with the display settings. On load, OnMainFormLoad applies fonts, toolbar images and
 * background, and fills the date, user and name labels. It then opens the shared database
 * connection, applies access limits, reads reminder and message rows and checks trial and update
 * status before closing the connection again. Depending on those results it opens history,
 * reminder or backup forms as children or dialogs. The public refresh and Set methods let other
 * code reapply display settings later, and ActivateChildForm lets callers reuse an open child
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using App.Licensing;
using Database;
using Formatting;
using Launcher;

namespace RalvaZa
{
    public partial class MainForm : ValdaLor.Forms.LocalForm
    {

        /// <summary>
        /// Client area that hosts the child windows. SetBackground assigns it, so it stays null
        /// until that method has run.
        /// </summary>
        MdiClient mdiClient;

        private System.ComponentModel.IContainer components;

        private ToolStripMenuItem banksAndChequesMenu;
        private ToolStripMenuItem systemMenu;
        private ToolStripMenuItem backupMenu;
        private ToolStripMenuItem reportsMenu;
        private ToolStripMenuItem salesMenu;
        private ToolStripMenuItem purchaseMenu;
        private ToolStripMenuItem inventoryMenu;
        private ToolStripMenuItem receiptsAndPaymentsMenu;
        private ToolStripMenuItem peopleMenu;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem windowMenu;
        private ToolStrip mainToolStrip;
        private ToolStripButton productsButton;
        private ToolStripButton buyFactorsButton;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripButton preSellFactorsButton;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel dateLabel;
        private ToolStripStatusLabel infoLabel;
        private ToolStripStatusLabel userLabel;
        private ToolStripMenuItem dealingReportMenu;
        private ToolStripMenuItem expenseTypesMenu;
        private ToolStripMenuItem unitsMenu;
        private ToolStripMenuItem fastFactorMenu;
        private ToolStripMenuItem backFactorsMenu;
        private ToolStripButton sellFactorsButton;
        private ToolStripMenuItem restartMenu;
        private ToolStripMenuItem clockMenu;
        private ToolStripButton quickSaleButton;
        private ToolStripButton buyFactorReportButton;
        private ToolStripButton sellFactorReportButton;
        private ToolStripMenuItem learningFilesMenu;
        private ToolStripButton backupButton;
        private ValdaLor.MdiTabStrip.MdiTabStrip mdiTabStrip;
        private ToolStripMenuItem personsMenu;
        private ToolStripMenuItem buyFactorsMenu;
        private ToolStripMenuItem productsMenu;
        private ToolStripMenuItem returnFactorsMenu;
        private ToolStripMenuItem sellFactorsMenu;
        private ToolStripMenuItem paymentsMenu;
        private ToolStripMenuItem receiptsMenu;
        private ToolStripMenuItem expensesMenu;
        private ToolStripMenuItem bankMenu;
        private ToolStripMenuItem receivedChequesMenu;
        private ToolStripMenuItem incomesMenu;
        private ToolStripMenuItem dealingsMenu;
        private ToolStripMenuItem financeAndBooksMenu;
        private ToolStripMenuItem financeChartMenu;
        private ToolStripMenuItem profitFactorReportMenu;
        private ToolStripMenuItem creditorsMenu;
        private ToolStripMenuItem assetsMenu;
        private ToolStripMenuItem debtorsMenu;
        private ToolStripMenuItem incomeTypesMenu;
        private ToolStripMenuItem trialBalanceReportMenu;
        private ToolStripMenuItem assetReportMenu;
        private ToolStripMenuItem restoreMenu;
        private ToolStripMenuItem fundsMenu;
        private ToolStripMenuItem harvestsMenu;
        private ToolStripMenuItem printChequeMenu;
        private ToolStripMenuItem preSellFactorsMenu;
        private ToolStripMenuItem personReportMenu;
        private ToolStripMenuItem allFactorReportMenu;
        private ToolStripMenuItem upgradeMenu;
        private ToolStripStatusLabel expiryLabel;
        private NotifyIcon trayIcon;
        private ToolStripMenuItem updateMenu;
        private ToolStripMenuItem helpContentsMenu;
        private ToolStripMenuItem aboutMenu;
        private ToolStripMenuItem factorHelpMenu;
        private ToolStripMenuItem onlineSupportMenu;
        private ToolStripMenuItem feedbackMenu;
        private ToolStripMenuItem finalCheckingMenu;
        public MenuStrip menuStrip1;
        private ToolStripMenuItem journalReportMenu;
        private ToolStripMenuItem generalLedgerReportMenu;
        private ToolStripMenuItem personLedgerReportMenu;
        private ToolStripMenuItem accountLedgerReportMenu;
        private ToolStripMenuItem closeAllMenu;
        private ToolStripMenuItem tradeBookReportMenu;
        private ToolStripMenuItem balanceSheetReportMenu;
        private ToolStripMenuItem bankReportMenu;
        private ToolStripMenuItem financialReportMenu;
        private ToolStripMenuItem creditorDebtorReportMenu;
        private ToolStripMenuItem receivedChequeReportMenu;
        private ToolStripMenuItem paidChequeReportMenu;
        private ToolStripMenuItem userManagementMenu;
        private ToolStripButton financialReportButton;
        private ToolStripMenuItem profitLossReportMenu;
        private ToolStripMenuItem incomeReportMenu;
        private ToolStripMenuItem harvestReportMenu;
        private ToolStripMenuItem fundReportMenu;
        private ToolStripMenuItem bankTransferReportMenu;
        private ToolStripButton renewButton;
        private ToolStripMenuItem passwordMenu;
        private ToolStripMenuItem quickSaleMenu;
        private ToolStripMenuItem registerMenu;
        private ToolStripMenuItem activationMenu;
        private ToolStripMenuItem bankTransfersMenu;
        private ToolStripMenuItem allBankAccountsMenu;
        private ToolStripMenuItem autoBackupMenu;
        private ToolStripStatusLabel messageLabel;
        private ToolStripMenuItem toolboxMenu;
        private ToolStripMenuItem smsSettingsMenu;
        private ToolStripMenuItem remindersMenu;
        private ToolStripMenuItem aboutMakerMenu;
        private ToolStripMenuItem historyMenu;
        private ToolStripMenuItem productReportMenu;
        private ToolStripMenuItem factorChartMenu;
        private ToolStripMenuItem servicesMenu;
        private ToolStripMenuItem posPaymentMenu;
        private ToolStripMenuItem posTerminalsMenu;
        private ToolStripMenuItem productSubgroupsMenu;
        private ToolStripMenuItem productGroupsMenu;
        private ToolStripMenuItem fullReportMenu;
        private ToolStripButton personsButton;
        private ToolStripMenuItem toolbarMenu;
        private ToolStripMenuItem game2048Menu;
        private ContextMenuStrip mdiContextMenu;
        private ToolStripMenuItem mdiPersonsMenu;
        private ToolStripMenuItem mdiProductsMenu;
        private ToolStripMenuItem mdiSellFactorsMenu;
        private ToolStripMenuItem mdiBuyFactorsMenu;
        private ToolStripMenuItem factorNumberPatternMenu;
        private ToolStripMenuItem smsGroupSendMenu;
        private ToolStripMenuItem makeBackupMenu;
        private ToolStripMenuItem mainSettingsMenu;
        private ToolStripMenuItem webBackupMenu;
        private ToolStripMenuItem paidChequesMenu;
        private ToolStripMenuItem chequebooksMenu;
        private ToolStripMenuItem backupReportMenu;
        private ToolStripMenuItem userLogReportMenu;
        private ToolStripMenuItem newFiscalYearMenu;
        private ToolStripMenuItem resetDatabaseMenu;
        private ToolStripMenuItem personGroupsMenu;
        private ToolStripMenuItem addressBookMenu;
        private ToolStripMenuItem toolbarTopMenu;
        private ToolStripMenuItem closeAllTopMenu;
        private ToolStripMenuItem backupTopMenu;
        private ToolStripMenuItem quickSaleTopMenu;
        private ContextMenuStrip trayContextMenu;
        private ToolStripMenuItem receiptReportMenu;
        private ToolStripMenuItem paymentReportMenu;
        private ToolStripMenuItem trayExitMenu;
        private ToolStripMenuItem optimiseDatabaseMenu;
        private ToolStripMenuItem expenseReportMenu;
        private ToolStripMenuItem printSettingsMenu;
        private ToolStripMenuItem traySettingsMenu;
        private ToolStripMenuItem trayAboutMenu;
        private ToolStripStatusLabel demoLabel;
        private ToolStripMenuItem preSellFactorReportMenu;
        private ToolStripMenuItem returnFactorReportMenu;
        private ToolStripMenuItem backFactorReportMenu;
        private ToolStripStatusLabel clockLabel;
        private ValdaLor.AnalogClock.Clock analogClock;
        private ToolStripMenuItem kardeksReportMenu;
        private ToolStripMenuItem gardeshReportMenu;
        private ToolStripMenuItem productPriceReportMenu;
        private ToolStripMenuItem serviceReportMenu;
        private ToolStripMenuItem buyFactorReportMenu;
        private ToolStripMenuItem sellFactorReportMenu;
        private ToolStripStatusLabel nameLabel;
        private ToolStripStatusLabel nameValueLabel;
        private ToolStripMenuItem assetHelpMenu;

        public MainForm()
        {
            // Builds every control declared above, and the other methods use those controls, so
            // this call must come first.
            InitializeComponent();
            
        }

        /// <summary>
        /// Looks for an open child whose Name or Text equals program and brings the first match to
        /// the front. False means a window was found and activated. True means none matched, so a
        /// caller that gets true has no existing window to reuse.
        /// </summary>
        internal bool ActivateChildForm(string program)
        {
            foreach (Form ThisForm in this.MdiChildren)
            {
                if (program == ThisForm.Name || program == ThisForm.Text)
                {
                    ThisForm.Activate();
                    return false;
                }
            }

            return true;

        }
                        
        public void RefreshUserLabel()
        {
                // The text is a looked-up prefix followed by the first name, a looked-up separator
                // and the last name. Trim applies only to the joined name part, never to the
                // prefix.
                this.userLabel.Text = StringTable.StringDecoder.Lookup(502916) + (ValdaLor.Classes.User.CurrentUser.FirstName + StringTable.StringDecoder.Lookup(10322) + ValdaLor.Classes.User.CurrentUser.LastName).Trim();
   
        }

        public void RefreshNameLabel()
        {
                // The name is shown only when ShowNameInDown is exactly 2 and NameText differs
                // from one looked-up string. Any other case hides the caption label and clears the
                // value label, whose own visibility is left unchanged.
                if (ValdaLor.Code.Utils.DisplayData.ShowNameInDown == 2 && ValdaLor.Code.Utils.DisplayData.NameText != StringTable.StringDecoder.Lookup(502934))
                {
                    this.nameLabel.Visible = true;
                    this.nameValueLabel.Text = ValdaLor.Code.Utils.DisplayData.NameText;
                }
                else
                {
                    this.nameLabel.Visible = false;
                    this.nameValueLabel.Text = "";
                }
        }
        
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            // Gives the analog clock the local offset from UTC as it stands at this moment.
            analogClock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            RegisterExceptionHandlers();
                        
            SetSoftwareFont();             
            SetToolbarImageSize();
            
            SetBackground();

            // Relies on SetBackground, a few lines above, having stored the MDI client; run any
            // earlier, mdiClient would still be null here.
            mdiClient.ContextMenuStrip = mdiContextMenu;

            // Appends to the label's designer text, whereas ChangeDate replaces the whole text.
            dateLabel.Text += (PersianDateHelper.GetDayOfWeekName(DateTime.Today) + StringTable.StringDecoder.Lookup(10322) +
                PersianDateHelper.PersianDateToWords(DateTime.Today));

            RefreshUserLabel();
            RefreshNameLabel();

            // Subtracting tick counts gives the time left until expiry, and Days keeps only whole
            // days, truncating toward zero. If expiry is 40 days and 5 hours away, days is 40 and
            // the label keeps its designer text. At 10 days and 20 hours it is 10 and the label
            // shows the count. After expiry days is negative and still passes the under-32 test.
            TimeSpan tsdiff = new TimeSpan(AppBootstrap.License.ExpiryDate.Ticks);
            int days = tsdiff.Subtract(new TimeSpan(DateTime.Now.Ticks)).Days;

            // A lifetime licence hides the upgrade menu, renew button and expiry label whatever
            // days is, and skips the countdown text.
            if (AppBootstrap.License.IsLifetime)
            {
                upgradeMenu.Visible = false;
                renewButton.Visible = false;
                expiryLabel.Visible = false;
            }
            else if (days < 32)
            {
                expiryLabel.Text = StringTable.StringDecoder.Lookup(502974) + days + StringTable.StringDecoder.Lookup(503060);
            }
            // In local-folder mode a demo marker is shown, and the backup, tools, web backup,
            // registration, activation and maker-info entries are hidden and disabled. The backup
            // checks further down are also skipped in this mode.
            if (DatabaseHelper.UseLocalFolders)
            {
                demoLabel.Visible = true;
                backupMenu.Visible = backupMenu.Enabled = false;
                toolsMenu.Visible = toolsMenu.Enabled = false;
                backupButton.Visible = backupButton.Enabled = false;
                webBackupMenu.Visible = webBackupMenu.Enabled = false;
                registerMenu.Visible = registerMenu.Enabled = false;
                activationMenu.Visible = activationMenu.Enabled = false;
                aboutMakerMenu.Visible = aboutMakerMenu.Enabled = false;
            }

            // The connection opened here serves the queries below and is closed again after the
            // update check, so database work added to this method needs to sit between these two
            // points.
            ValdaLor.Code.Utils.OpenConnection();

            ApplyUserAccessRestrictions();

            registerMenu.Tag = "";
            activationMenu.Tag = "";
            aboutMakerMenu.Tag = "";

            // Worked out now but acted on only at the end of the method, after the database and
            // backup steps.
            bool needSendVersion = ValdaLor.Classes.Internet.NeedSendVersion();

            // A newer build opens the history window as an MDI child of this form.
            if (DatabaseHelper.CheckForNewerBuild())
            {
                new RalvaZa.About.HistoryForm() { MdiParent = this }.Show();
            }

            bool firstHist = false;

            // Only whether this query returns any row matters, and its values are never read. Any
            // row later opens the reminder window, which happens after the connection has been
            // closed.
            var cmd = new OleDbCommand(StringTable.StringDecoder.Lookup(503072), DatabaseHelper.MainConnection);
            var read = cmd.ExecuteReader();

            if (read.HasRows)
            {
                firstHist = true;
            }
            // Each reader is closed before the next command runs on the same connection.
            read.Close();

            cmd = new OleDbCommand(StringTable.StringDecoder.Lookup(503402), DatabaseHelper.MainConnection);
            // Today's date is the query's one parameter. Only the first returned row is read, and
            // one of its columns becomes the status bar message. With no rows the message label
            // keeps its current text.
            cmd.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(503522), DateTime.Today);
            read = cmd.ExecuteReader();
            if (read.HasRows)
            {
                read.Read();
                messageLabel.Text = read[StringTable.StringDecoder.Lookup(503550)].ToString();
            }
            read.Close();
            // The result steers the backup step below. A value above zero opens the backup check
            // dialog, -1 makes an automatic backup, and any other value does nothing.
            int ini = DatabaseHelper.CheckTrialStatus();

            // Updates are checked only on an activated install. Any exception from the check is
            // ignored so loading carries on. On an install that is not activated, the update menu
            // is hidden instead.
            if (AppConfiguration.IsActivated)
            {
                try
                {
                   ValdaLor.Code.Utils.CheckUpdates();
                }
                catch { }
            }
            else
            {
                updateMenu.Visible = false;
            }
            DatabaseHelper.MainConnection.Close();
            
                if (firstHist)
                {
                    new Tools.ReminderForm() { MdiParent = this }.Show();
                }

            // Skipped entirely in local-folder mode. The check dialog is modal, so the rest of
            // loading waits until it closes.
            if (!DatabaseHelper.UseLocalFolders)
            {
                if (ini > 0)
                {
                    new RalvaZa.Backup.CheckBackupForm().ShowDialog();
                }
                else if (ini == -1)
                {
                    DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.Automatic, StringTable.StringDecoder.Lookup(503576), true);
                }
            }

            if (needSendVersion)
            {
                ValdaLor.Classes.Internet.SendVersion();
            }

            // Exceptions from the hash check are ignored, so they cannot stop the final log check
            // from running.
            try
            {
                ValdaLor.Code.SystemHash.CheckHash();
            }
            catch { }
        

            ValdaLor.Classes.LogHelper.CheckLogs();
        }



        #region App Exception

        /// <summary>
        /// Exceptions thrown on the UI thread (Application.ThreadException) and those left
        /// unhandled on any other thread (AppDomain.UnhandledException) go through the same two
        /// steps. Each is logged through ExceptionHandler, and then the application exits. Both
        /// handlers are added each time OnMainFormLoad runs.
        /// </summary>
        void RegisterExceptionHandlers()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
        }


        void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ValdaLor.Code.Utils.ExceptionHandler((Exception)e.ExceptionObject);
            ValdaLor.Code.Utils.ExitApp();
        }

        void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ValdaLor.Code.Utils.ExceptionHandler(e.Exception);
            ValdaLor.Code.Utils.ExitApp();
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Replaces the whole date text with today's weekday and date in words, unlike the load
        /// step, which appends to the designer text. Calling it again once the day has changed
        /// brings the label up to date.
        /// </summary>
        public void ChangeDate()
        {
            dateLabel.Text = PersianDateHelper.GetDayOfWeekName(DateTime.Today) + StringTable.StringDecoder.Lookup(10322) +
                PersianDateHelper.PersianDateToWords(DateTime.Today);
        }


        public void SetSoftwareFont()
        {
            // Applies the configured font to the toolbar, menu bar and status bar in one chained
            // assignment.
            this.mainToolStrip.Font = this.menuStrip1.Font =
                statusStrip.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        public void SetToolbarImageSize()
        {
            // Both arrays are indexed by toolbar item position, so item i takes image i. The
            // toolbar's items must keep this order and number no more than the eleven entries each
            // array holds. The small set reuses Report_16 for three positions.
            Image[] iLargeSize = new Image[]
            {
                RalvaZa.Properties.Resources.Person_48,
                RalvaZa.Properties.Resources.Product_48,
                RalvaZa.Properties.Resources.Factor_Down_48,
                RalvaZa.Properties.Resources.Factor_UpOrange_48,
                RalvaZa.Properties.Resources.Factor_Up_48,
                RalvaZa.Properties.Resources.FileBarcode_48,
                RalvaZa.Properties.Resources.ReportFactorDown_48,
                RalvaZa.Properties.Resources.ReportFactorUp_48,
                RalvaZa.Properties.Resources.Report_48,
                RalvaZa.Properties.Resources.Database_48,
                RalvaZa.Properties.Resources.Pay_48
            };

            Image[] iSmallSize = new Image[]
            {
                RalvaZa.Properties.Resources.Person_16,
                RalvaZa.Properties.Resources.Product_16,
                RalvaZa.Properties.Resources.Down_16,
                RalvaZa.Properties.Resources.UpOrange_16,
                RalvaZa.Properties.Resources.Up_16,
                RalvaZa.Properties.Resources.BarcodeCircle_16,
                RalvaZa.Properties.Resources.Report_16,
                RalvaZa.Properties.Resources.Report_16,
                RalvaZa.Properties.Resources.Report_16,
                RalvaZa.Properties.Resources.Database_16,
                RalvaZa.Properties.Resources.Pay_16
            };

            for (int i = 0; i < this.mainToolStrip.Items.Count; i++)
            {
                // A MainToolbarImageSize of 1 picks the small images, with the image placed before
                // the text. Any other value picks the large images above the text. For example,
                // with 1 the second item gets Product_16; with 2 it gets Product_48.
                if (ValdaLor.Code.Utils.DisplayData.MainToolbarImageSize == 1)
                {
                    this.mainToolStrip.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                    this.mainToolStrip.Items[i].Image = iSmallSize[i];
                }
                else
                {
                    this.mainToolStrip.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                    this.mainToolStrip.Items[i].Image = iLargeSize[i];
                }
            }
        }

        public void SetBackground()
        {
            // Searches the form's own controls for the MDI client by exact type and stores it in
            // mdiClient, which the load step depends on. Its layout is forced left-to-right and
            // its back colour comes from the display settings.
            foreach (Control ThisControl in this.Controls)
            {
                if (ThisControl.GetType() == typeof(MdiClient))
                {
                    mdiClient = (MdiClient)ThisControl;

                    ThisControl.RightToLeft = RightToLeft.No;
                    ThisControl.BackColor = ValdaLor.Code.Utils.DisplayData.BackgroundColor;
                }
            }

            try
            {
                // The layout index is cast directly to ImageLayout. The image is cleared first, so
                // no earlier image remains when BackgroundIndex is 0 or below, or when loading the
                // file throws and the exception is ignored. Only an index above zero loads the
                // file from the application directory.
                BackgroundImageLayout = (ImageLayout)ValdaLor.Code.Utils.DisplayData.BackgroundLayoutIndex;
                BackgroundImage = null;

                if (ValdaLor.Code.Utils.DisplayData.BackgroundIndex > 0)
                    BackgroundImage = System.Drawing.Image.FromFile(AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(32640));
            }
            catch { }
        }

        #endregion
    }
}
