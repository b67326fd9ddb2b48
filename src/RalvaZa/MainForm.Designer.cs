namespace RalvaZa
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.peopleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personGroupsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addressBookMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.productsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.productGroupsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.productSubgroupsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buyFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.returnFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.salesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sellFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.preSellFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fastFactorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.quickSaleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.posTerminalsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.posPaymentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptsAndPaymentsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expensesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expenseTypesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.incomesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeTypesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.debtorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.creditorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.harvestsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fundsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dealingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assetsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.banksAndChequesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bankMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allBankAccountsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bankTransfersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedChequesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.paidChequesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.chequebooksMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printChequeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.productReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.kardeksReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.gardeshReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.productPriceReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buyFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sellFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.returnFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.preSellFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profitFactorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assetReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.factorChartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.financeAndBooksMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expenseReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.harvestReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fundReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.creditorDebtorReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedChequeReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.paidChequeReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bankTransferReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dealingReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bankReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.financialReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.profitLossReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fullReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.financeChartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.journalReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.generalLedgerReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personLedgerReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.accountLedgerReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tradeBookReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceSheetReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trialBalanceReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.smsGroupSendMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.smsSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolboxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.game2048Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.finalCheckingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.makeBackupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.autoBackupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.webBackupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newFiscalYearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mainSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.factorNumberPatternMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.userManagementMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.userLogReportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetDatabaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optimiseDatabaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.activationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.clockMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.learningFilesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineSupportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.factorHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assetHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMakerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbarTopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllTopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupTopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.quickSaleTopMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.personsButton = new System.Windows.Forms.ToolStripButton();
            this.productsButton = new System.Windows.Forms.ToolStripButton();
            this.buyFactorsButton = new System.Windows.Forms.ToolStripButton();
            this.preSellFactorsButton = new System.Windows.Forms.ToolStripButton();
            this.sellFactorsButton = new System.Windows.Forms.ToolStripButton();
            this.quickSaleButton = new System.Windows.Forms.ToolStripButton();
            this.buyFactorReportButton = new System.Windows.Forms.ToolStripButton();
            this.sellFactorReportButton = new System.Windows.Forms.ToolStripButton();
            this.financialReportButton = new System.Windows.Forms.ToolStripButton();
            this.backupButton = new System.Windows.Forms.ToolStripButton();
            this.renewButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.userLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nameLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nameValueLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.messageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.infoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.expiryLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.demoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.clockLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mdiContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mdiPersonsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mdiProductsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mdiSellFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mdiBuyFactorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.traySettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trayAboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trayExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mdiTabStrip = new ValdaLor.MdiTabStrip.MdiTabStrip();
            this.analogClock = new ValdaLor.AnalogClock.Clock();
            this.menuStrip1.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mdiContextMenu.SuspendLayout();
            this.trayContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.peopleMenu,
            this.inventoryMenu,
            this.purchaseMenu,
            this.salesMenu,
            this.receiptsAndPaymentsMenu,
            this.banksAndChequesMenu,
            this.reportsMenu,
            this.financeAndBooksMenu,
            this.toolsMenu,
            this.backupMenu,
            this.systemMenu,
            this.windowMenu,
            this.helpMenu,
            this.toolbarTopMenu,
            this.closeAllTopMenu,
            this.backupTopMenu,
            this.quickSaleTopMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.windowMenu;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // peopleMenu
            // 
            this.peopleMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personsMenu,
            this.personGroupsMenu,
            this.addressBookMenu});
            this.peopleMenu.Name = "peopleMenu";
            this.peopleMenu.Text = "اشخاص";
            // 
            // personsMenu
            // 
            this.personsMenu.Name = "personsMenu";
            this.personsMenu.Tag = "PersonListForm";
            this.personsMenu.Text = "اشخاص";
            this.personsMenu.Click += new System.EventHandler(this.OpenPersonList);
            // 
            // personGroupsMenu
            // 
            this.personGroupsMenu.Name = "personGroupsMenu";
            this.personGroupsMenu.Tag = "PersonGroupListForm";
            this.personGroupsMenu.Text = "گروه اشخاص";
            this.personGroupsMenu.Click += new System.EventHandler(this.OpenPersonGroupList);
            // 
            // addressBookMenu
            // 
            this.addressBookMenu.Name = "addressBookMenu";
            this.addressBookMenu.Tag = "TellListForm";
            this.addressBookMenu.Text = "دفترچه تلفن";
            this.addressBookMenu.Click += new System.EventHandler(this.OpenTellList);
            // 
            // inventoryMenu
            // 
            this.inventoryMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productsMenu,
            this.productGroupsMenu,
            this.productSubgroupsMenu,
            this.unitsMenu,
            this.servicesMenu});
            this.inventoryMenu.Name = "inventoryMenu";
            this.inventoryMenu.Text = "کالا و خدمات";
            // 
            // productsMenu
            // 
            this.productsMenu.Name = "productsMenu";
            this.productsMenu.Tag = "ProductListForm";
            this.productsMenu.Text = "کالاها";
            this.productsMenu.Click += new System.EventHandler(this.OpenProductList);
            // 
            // productGroupsMenu
            // 
            this.productGroupsMenu.Name = "productGroupsMenu";
            this.productGroupsMenu.Tag = "GroupListForm";
            this.productGroupsMenu.Text = "گروه‌های کالا";
            this.productGroupsMenu.Click += new System.EventHandler(this.OpenGroupList);
            // 
            // productSubgroupsMenu
            // 
            this.productSubgroupsMenu.Name = "productSubgroupsMenu";
            this.productSubgroupsMenu.Tag = "SubListForm";
            this.productSubgroupsMenu.Text = "زیرگروه‌های کالا";
            this.productSubgroupsMenu.Click += new System.EventHandler(this.OpenSubList);
            // 
            // unitsMenu
            // 
            this.unitsMenu.Name = "unitsMenu";
            this.unitsMenu.Tag = "UnitListForm";
            this.unitsMenu.Text = "واحدهای کالا";
            this.unitsMenu.Click += new System.EventHandler(this.OpenUnitList);
            // 
            // servicesMenu
            // 
            this.servicesMenu.Name = "servicesMenu";
            this.servicesMenu.Tag = "ServiceListForm";
            this.servicesMenu.Text = "خدمات";
            this.servicesMenu.Click += new System.EventHandler(this.OpenServiceList);
            // 
            // purchaseMenu
            // 
            this.purchaseMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyFactorsMenu,
            this.returnFactorsMenu});
            this.purchaseMenu.Name = "purchaseMenu";
            this.purchaseMenu.Text = "خرید";
            // 
            // buyFactorsMenu
            // 
            this.buyFactorsMenu.Name = "buyFactorsMenu";
            this.buyFactorsMenu.Tag = "BuyListForm";
            this.buyFactorsMenu.Text = "فاکتورهای خرید";
            this.buyFactorsMenu.Click += new System.EventHandler(this.OpenBuyFactorList);
            // 
            // returnFactorsMenu
            // 
            this.returnFactorsMenu.Name = "returnFactorsMenu";
            this.returnFactorsMenu.Tag = "ReturnListForm";
            this.returnFactorsMenu.Text = "فاکتورهای برگشت از خرید";
            this.returnFactorsMenu.Click += new System.EventHandler(this.OpenReturnFactorList);
            // 
            // salesMenu
            // 
            this.salesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sellFactorsMenu,
            this.preSellFactorsMenu,
            this.backFactorsMenu,
            this.fastFactorMenu,
            this.quickSaleMenu,
            this.posTerminalsMenu,
            this.posPaymentMenu});
            this.salesMenu.Name = "salesMenu";
            this.salesMenu.Text = "فروش";
            // 
            // sellFactorsMenu
            // 
            this.sellFactorsMenu.Name = "sellFactorsMenu";
            this.sellFactorsMenu.Tag = "SellListForm";
            this.sellFactorsMenu.Text = "فاکتورهای فروش و خدمات";
            this.sellFactorsMenu.Click += new System.EventHandler(this.OpenSellFactorList);
            // 
            // preSellFactorsMenu
            // 
            this.preSellFactorsMenu.Name = "preSellFactorsMenu";
            this.preSellFactorsMenu.Tag = "PreSellListForm";
            this.preSellFactorsMenu.Text = "پیش فاکتورهای فروش";
            this.preSellFactorsMenu.Click += new System.EventHandler(this.OpenPreSellFactorList);
            // 
            // backFactorsMenu
            // 
            this.backFactorsMenu.Name = "backFactorsMenu";
            this.backFactorsMenu.Tag = "BackListForm";
            this.backFactorsMenu.Text = "فاکتورهای برگشت از فروش";
            this.backFactorsMenu.Click += new System.EventHandler(this.OpenBackFactorList);
            // 
            // fastFactorMenu
            // 
            this.fastFactorMenu.Name = "fastFactorMenu";
            this.fastFactorMenu.Tag = "SellAddFastForm";
            this.fastFactorMenu.Text = "فاکتور سریع";
            this.fastFactorMenu.Click += new System.EventHandler(this.OpenSellAddFast);
            // 
            // quickSaleMenu
            // 
            this.quickSaleMenu.Name = "quickSaleMenu";
            this.quickSaleMenu.Tag = "SellAddQuickForm";
            this.quickSaleMenu.Text = "فروش سریع صندوق";
            this.quickSaleMenu.Click += new System.EventHandler(this.OpenSellAddQuick);
            // 
            // posTerminalsMenu
            // 
            this.posTerminalsMenu.Name = "posTerminalsMenu";
            this.posTerminalsMenu.Tag = "PosListForm";
            this.posTerminalsMenu.Text = "کارت‌خوان‌ها";
            this.posTerminalsMenu.Click += new System.EventHandler(this.OpenPosList);
            // 
            // posPaymentMenu
            // 
            this.posPaymentMenu.Name = "posPaymentMenu";
            this.posPaymentMenu.Tag = "";
            this.posPaymentMenu.Text = "دریافت با کارت‌خوان";
            this.posPaymentMenu.Click += new System.EventHandler(this.OpenPosPrice);
            // 
            // receiptsAndPaymentsMenu
            // 
            this.receiptsAndPaymentsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiptsMenu,
            this.paymentsMenu,
            this.expensesMenu,
            this.expenseTypesMenu,
            this.incomesMenu,
            this.incomeTypesMenu,
            this.debtorsMenu,
            this.creditorsMenu,
            this.harvestsMenu,
            this.fundsMenu,
            this.dealingsMenu,
            this.assetsMenu});
            this.receiptsAndPaymentsMenu.Name = "receiptsAndPaymentsMenu";
            this.receiptsAndPaymentsMenu.Text = "دریافت و پرداخت";
            // 
            // receiptsMenu
            // 
            this.receiptsMenu.Name = "receiptsMenu";
            this.receiptsMenu.Tag = "ReceiveListForm";
            this.receiptsMenu.Text = "دریافت‌ها";
            this.receiptsMenu.Click += new System.EventHandler(this.OpenReceivedList);
            // 
            // paymentsMenu
            // 
            this.paymentsMenu.Name = "paymentsMenu";
            this.paymentsMenu.Tag = "PayListForm";
            this.paymentsMenu.Text = "پرداخت‌ها";
            this.paymentsMenu.Click += new System.EventHandler(this.OpenPayList);
            // 
            // expensesMenu
            // 
            this.expensesMenu.Name = "expensesMenu";
            this.expensesMenu.Tag = "CostListForm";
            this.expensesMenu.Text = "هزینه‌ها";
            this.expensesMenu.Click += new System.EventHandler(this.OpenCostList);
            // 
            // expenseTypesMenu
            // 
            this.expenseTypesMenu.Name = "expenseTypesMenu";
            this.expenseTypesMenu.Tag = "CostTypeListForm";
            this.expenseTypesMenu.Text = "انواع هزینه‌ها";
            this.expenseTypesMenu.Click += new System.EventHandler(this.OpenCostTypeList);
            // 
            // incomesMenu
            // 
            this.incomesMenu.Name = "incomesMenu";
            this.incomesMenu.Tag = "IncomeListForm";
            this.incomesMenu.Text = "درآمدها";
            this.incomesMenu.Click += new System.EventHandler(this.OpenIncomeList);
            // 
            // incomeTypesMenu
            // 
            this.incomeTypesMenu.Name = "incomeTypesMenu";
            this.incomeTypesMenu.Tag = "IncomeTypeListForm";
            this.incomeTypesMenu.Text = "انواع درآمدها";
            this.incomeTypesMenu.Click += new System.EventHandler(this.OpenIncomeTypeList);
            // 
            // debtorsMenu
            // 
            this.debtorsMenu.Name = "debtorsMenu";
            this.debtorsMenu.Tag = "DebtorListForm";
            this.debtorsMenu.Text = "بدهکاری‌ها";
            this.debtorsMenu.Click += new System.EventHandler(this.OpenDebtorList);
            // 
            // creditorsMenu
            // 
            this.creditorsMenu.Name = "creditorsMenu";
            this.creditorsMenu.Tag = "CreditorListForm";
            this.creditorsMenu.Text = "بستانکاری‌ها";
            this.creditorsMenu.Click += new System.EventHandler(this.OpenCreditorList);
            // 
            // harvestsMenu
            // 
            this.harvestsMenu.Name = "harvestsMenu";
            this.harvestsMenu.Tag = "HarvestListForm";
            this.harvestsMenu.Text = "برداشت‌ها";
            this.harvestsMenu.Click += new System.EventHandler(this.OpenHarvestList);
            // 
            // fundsMenu
            // 
            this.fundsMenu.Name = "fundsMenu";
            this.fundsMenu.Tag = "FundListForm";
            this.fundsMenu.Text = "سرمایه‌ها";
            this.fundsMenu.Click += new System.EventHandler(this.OpenFundList);
            // 
            // dealingsMenu
            // 
            this.dealingsMenu.Name = "dealingsMenu";
            this.dealingsMenu.Tag = "DealingListForm";
            this.dealingsMenu.Text = "معاملات";
            this.dealingsMenu.Click += new System.EventHandler(this.OpenDealingList);
            // 
            // assetsMenu
            // 
            this.assetsMenu.Name = "assetsMenu";
            this.assetsMenu.Tag = "AssetListForm";
            this.assetsMenu.Text = "اموال و دارایی‌ها";
            this.assetsMenu.Click += new System.EventHandler(this.OpenAssetList);
            // 
            // banksAndChequesMenu
            // 
            this.banksAndChequesMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankMenu,
            this.allBankAccountsMenu,
            this.bankTransfersMenu,
            this.receivedChequesMenu,
            this.paidChequesMenu,
            this.chequebooksMenu,
            this.printChequeMenu});
            this.banksAndChequesMenu.Name = "banksAndChequesMenu";
            this.banksAndChequesMenu.Text = "بانک و چک";
            // 
            // bankMenu
            // 
            this.bankMenu.Name = "bankMenu";
            this.bankMenu.Tag = "BankListForm";
            this.bankMenu.Text = "بانک‌ها";
            this.bankMenu.Click += new System.EventHandler(this.OpenBankList);
            // 
            // allBankAccountsMenu
            // 
            this.allBankAccountsMenu.Name = "allBankAccountsMenu";
            this.allBankAccountsMenu.Tag = "AllBankListForm";
            this.allBankAccountsMenu.Text = "کلیه حساب‌ها";
            this.allBankAccountsMenu.Click += new System.EventHandler(this.OpenAllBankList);
            // 
            // bankTransfersMenu
            // 
            this.bankTransfersMenu.Name = "bankTransfersMenu";
            this.bankTransfersMenu.Tag = "TransferListForm";
            this.bankTransfersMenu.Text = "انتقال بین بانک‌ها";
            this.bankTransfersMenu.Click += new System.EventHandler(this.OpenTransferList);
            // 
            // receivedChequesMenu
            // 
            this.receivedChequesMenu.Name = "receivedChequesMenu";
            this.receivedChequesMenu.Tag = "SellCheckListForm";
            this.receivedChequesMenu.Text = "چک‌های دریافتی";
            this.receivedChequesMenu.Click += new System.EventHandler(this.OpenSellCheckList);
            // 
            // paidChequesMenu
            // 
            this.paidChequesMenu.Name = "paidChequesMenu";
            this.paidChequesMenu.Tag = "BuyCheckListForm";
            this.paidChequesMenu.Text = "چک‌های پرداختی";
            this.paidChequesMenu.Click += new System.EventHandler(this.OpenBuyCheckList);
            // 
            // chequebooksMenu
            // 
            this.chequebooksMenu.Name = "chequebooksMenu";
            this.chequebooksMenu.Tag = "CheckbookListForm";
            this.chequebooksMenu.Text = "دسته‌چک‌ها";
            this.chequebooksMenu.Click += new System.EventHandler(this.OpenCheckbookList);
            // 
            // printChequeMenu
            // 
            this.printChequeMenu.Name = "printChequeMenu";
            this.printChequeMenu.Tag = "CheckPrintForm";
            this.printChequeMenu.Text = "چاپ چک";
            this.printChequeMenu.Click += new System.EventHandler(this.OpenBuyCheckPrint);
            // 
            // reportsMenu
            // 
            this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personReportMenu,
            this.productReportMenu,
            this.kardeksReportMenu,
            this.gardeshReportMenu,
            this.productPriceReportMenu,
            this.serviceReportMenu,
            this.buyFactorReportMenu,
            this.sellFactorReportMenu,
            this.returnFactorReportMenu,
            this.backFactorReportMenu,
            this.preSellFactorReportMenu,
            this.allFactorReportMenu,
            this.profitFactorReportMenu,
            this.assetReportMenu,
            this.factorChartMenu});
            this.reportsMenu.Name = "reportsMenu";
            this.reportsMenu.Text = "گزارشات";
            // 
            // personReportMenu
            // 
            this.personReportMenu.Name = "personReportMenu";
            this.personReportMenu.Tag = "PersonReportForm";
            this.personReportMenu.Text = "گزارش اشخاص";
            this.personReportMenu.Click += new System.EventHandler(this.OpenPersonReport);
            // 
            // productReportMenu
            // 
            this.productReportMenu.Name = "productReportMenu";
            this.productReportMenu.Tag = "ProductReportForm";
            this.productReportMenu.Text = "گزارش موجودی کالاها";
            this.productReportMenu.Click += new System.EventHandler(this.OpenProductReport);
            // 
            // kardeksReportMenu
            // 
            this.kardeksReportMenu.Name = "kardeksReportMenu";
            this.kardeksReportMenu.Tag = "KardeksReportForm";
            this.kardeksReportMenu.Text = "گزارش کاردکس کالاها";
            this.kardeksReportMenu.Click += new System.EventHandler(this.OpenKardeksReport);
            // 
            // gardeshReportMenu
            // 
            this.gardeshReportMenu.Name = "gardeshReportMenu";
            this.gardeshReportMenu.Tag = "GardeshReportForm";
            this.gardeshReportMenu.Text = "گزارش گردش کالا";
            this.gardeshReportMenu.Click += new System.EventHandler(this.OpenGardeshReport);
            // 
            // productPriceReportMenu
            // 
            this.productPriceReportMenu.Name = "productPriceReportMenu";
            this.productPriceReportMenu.Tag = "ProductPriceReportForm";
            this.productPriceReportMenu.Text = "گزارش قیمت کالاها";
            this.productPriceReportMenu.Click += new System.EventHandler(this.OpenProductPriceReport);
            // 
            // serviceReportMenu
            // 
            this.serviceReportMenu.Name = "serviceReportMenu";
            this.serviceReportMenu.Tag = "ServiceReportForm";
            this.serviceReportMenu.Text = "گزارش خدمات";
            this.serviceReportMenu.Click += new System.EventHandler(this.OpenServiceReport);
            // 
            // buyFactorReportMenu
            // 
            this.buyFactorReportMenu.Name = "buyFactorReportMenu";
            this.buyFactorReportMenu.Tag = "BuyReportForm";
            this.buyFactorReportMenu.Text = "گزارش فاکتورهای خرید";
            this.buyFactorReportMenu.Click += new System.EventHandler(this.OpenBuyFactorReport);
            // 
            // sellFactorReportMenu
            // 
            this.sellFactorReportMenu.Name = "sellFactorReportMenu";
            this.sellFactorReportMenu.Tag = "SellReportForm";
            this.sellFactorReportMenu.Text = "گزارش فاکتورهای فروش";
            this.sellFactorReportMenu.Click += new System.EventHandler(this.OpenSellFactorReport);
            // 
            // returnFactorReportMenu
            // 
            this.returnFactorReportMenu.Name = "returnFactorReportMenu";
            this.returnFactorReportMenu.Tag = "ReturnReportForm";
            this.returnFactorReportMenu.Text = "گزارش فاکتورهای برگشت از خرید";
            this.returnFactorReportMenu.Click += new System.EventHandler(this.OpenReturnFactorReport);
            // 
            // backFactorReportMenu
            // 
            this.backFactorReportMenu.Name = "backFactorReportMenu";
            this.backFactorReportMenu.Tag = "BackReportForm";
            this.backFactorReportMenu.Text = "گزارش فاکتورهای برگشت از فروش";
            this.backFactorReportMenu.Click += new System.EventHandler(this.OpenBackFactorReport);
            // 
            // preSellFactorReportMenu
            // 
            this.preSellFactorReportMenu.Name = "preSellFactorReportMenu";
            this.preSellFactorReportMenu.Tag = "PreSellReportForm";
            this.preSellFactorReportMenu.Text = "گزارش پیش فاکتورها";
            this.preSellFactorReportMenu.Click += new System.EventHandler(this.OpenPreSellFactorReport);
            // 
            // allFactorReportMenu
            // 
            this.allFactorReportMenu.Name = "allFactorReportMenu";
            this.allFactorReportMenu.Tag = "AllFactorReportForm";
            this.allFactorReportMenu.Text = "گزارش تمامی فاکتورها";
            this.allFactorReportMenu.Click += new System.EventHandler(this.OpenFactorReport);
            // 
            // profitFactorReportMenu
            // 
            this.profitFactorReportMenu.Name = "profitFactorReportMenu";
            this.profitFactorReportMenu.Tag = "ProfitFactorReportForm";
            this.profitFactorReportMenu.Text = "گزارش سود فاکتورها";
            this.profitFactorReportMenu.Click += new System.EventHandler(this.OpenProfitFactorReport);
            // 
            // assetReportMenu
            // 
            this.assetReportMenu.Name = "assetReportMenu";
            this.assetReportMenu.Tag = "AssetReportForm";
            this.assetReportMenu.Text = "گزارش اموال و دارایی‌ها";
            this.assetReportMenu.Click += new System.EventHandler(this.OpenAssetReport);
            // 
            // factorChartMenu
            // 
            this.factorChartMenu.Name = "factorChartMenu";
            this.factorChartMenu.Tag = "FactorChartForm";
            this.factorChartMenu.Text = "نمودار گزارش فاکتورها";
            this.factorChartMenu.Click += new System.EventHandler(this.OpenFactorChart);
            // 
            // financeAndBooksMenu
            // 
            this.financeAndBooksMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.receiptReportMenu,
            this.paymentReportMenu,
            this.expenseReportMenu,
            this.incomeReportMenu,
            this.harvestReportMenu,
            this.fundReportMenu,
            this.creditorDebtorReportMenu,
            this.receivedChequeReportMenu,
            this.paidChequeReportMenu,
            this.bankTransferReportMenu,
            this.dealingReportMenu,
            this.bankReportMenu,
            this.financialReportMenu,
            this.profitLossReportMenu,
            this.fullReportMenu,
            this.financeChartMenu,
            this.journalReportMenu,
            this.generalLedgerReportMenu,
            this.personLedgerReportMenu,
            this.accountLedgerReportMenu,
            this.tradeBookReportMenu,
            this.balanceSheetReportMenu,
            this.trialBalanceReportMenu});
            this.financeAndBooksMenu.Name = "financeAndBooksMenu";
            this.financeAndBooksMenu.Text = "گزارشات مالی و دفاتر";
            // 
            // receiptReportMenu
            // 
            this.receiptReportMenu.Name = "receiptReportMenu";
            this.receiptReportMenu.Tag = "ReceiveReportForm";
            this.receiptReportMenu.Text = "گزارش دریافت‌ها";
            this.receiptReportMenu.Click += new System.EventHandler(this.OpenReceivedReport);
            // 
            // paymentReportMenu
            // 
            this.paymentReportMenu.Name = "paymentReportMenu";
            this.paymentReportMenu.Tag = "PayReportForm";
            this.paymentReportMenu.Text = "گزارش پرداخت‌ها";
            this.paymentReportMenu.Click += new System.EventHandler(this.OpenPayReport);
            // 
            // expenseReportMenu
            // 
            this.expenseReportMenu.Name = "expenseReportMenu";
            this.expenseReportMenu.Tag = "CostReportForm";
            this.expenseReportMenu.Text = "گزارش هزینه‌ها";
            this.expenseReportMenu.Click += new System.EventHandler(this.OpenCostReport);
            // 
            // incomeReportMenu
            // 
            this.incomeReportMenu.Name = "incomeReportMenu";
            this.incomeReportMenu.Tag = "IncomeReportForm";
            this.incomeReportMenu.Text = "گزارش درآمدها";
            this.incomeReportMenu.Click += new System.EventHandler(this.OpenIncomeReport);
            // 
            // harvestReportMenu
            // 
            this.harvestReportMenu.Name = "harvestReportMenu";
            this.harvestReportMenu.Tag = "HarvestReportForm";
            this.harvestReportMenu.Text = "گزارش برداشت‌ها";
            this.harvestReportMenu.Click += new System.EventHandler(this.OpenHarvestFinanceReport);
            // 
            // fundReportMenu
            // 
            this.fundReportMenu.Name = "fundReportMenu";
            this.fundReportMenu.Tag = "FundReportForm";
            this.fundReportMenu.Text = "گزارش سرمایه‌ها";
            this.fundReportMenu.Click += new System.EventHandler(this.OpenFundFinanceReport);
            // 
            // creditorDebtorReportMenu
            // 
            this.creditorDebtorReportMenu.Name = "creditorDebtorReportMenu";
            this.creditorDebtorReportMenu.Tag = "CreditorDebtorReportForm";
            this.creditorDebtorReportMenu.Text = "گزارش بدهکاران و بستانکاران";
            this.creditorDebtorReportMenu.Click += new System.EventHandler(this.OpenCreditorDebtorReport);
            // 
            // receivedChequeReportMenu
            // 
            this.receivedChequeReportMenu.Name = "receivedChequeReportMenu";
            this.receivedChequeReportMenu.Tag = "SellCheckReportForm";
            this.receivedChequeReportMenu.Text = "گزارش چک‌های دریافتی";
            this.receivedChequeReportMenu.Click += new System.EventHandler(this.OpenSellCheckReport);
            // 
            // paidChequeReportMenu
            // 
            this.paidChequeReportMenu.Name = "paidChequeReportMenu";
            this.paidChequeReportMenu.Tag = "BuyCheckReportForm";
            this.paidChequeReportMenu.Text = "گزارش چک‌های پرداختی";
            this.paidChequeReportMenu.Click += new System.EventHandler(this.OpenBuyCheckReport);
            // 
            // bankTransferReportMenu
            // 
            this.bankTransferReportMenu.Name = "bankTransferReportMenu";
            this.bankTransferReportMenu.Tag = "TransferReportForm";
            this.bankTransferReportMenu.Text = "گزارش انتقال بین بانک‌ها";
            this.bankTransferReportMenu.Click += new System.EventHandler(this.OpenTransferReport);
            // 
            // dealingReportMenu
            // 
            this.dealingReportMenu.Name = "dealingReportMenu";
            this.dealingReportMenu.Tag = "DealingReportForm";
            this.dealingReportMenu.Text = "گزارش معاملات";
            this.dealingReportMenu.Click += new System.EventHandler(this.OpenDealingReport);
            // 
            // bankReportMenu
            // 
            this.bankReportMenu.Name = "bankReportMenu";
            this.bankReportMenu.Tag = "BankReportForm";
            this.bankReportMenu.Text = "گزارش حساب‌های بانکی";
            this.bankReportMenu.Click += new System.EventHandler(this.OpenBankReport);
            // 
            // financialReportMenu
            // 
            this.financialReportMenu.Name = "financialReportMenu";
            this.financialReportMenu.Tag = "FinancialReportForm";
            this.financialReportMenu.Text = "گزارش جامع مالی";
            this.financialReportMenu.Click += new System.EventHandler(this.OpenFinancialReport);
            // 
            // profitLossReportMenu
            // 
            this.profitLossReportMenu.Name = "profitLossReportMenu";
            this.profitLossReportMenu.Tag = "ProfitReportForm";
            this.profitLossReportMenu.Text = "گزارش سود و زیان";
            this.profitLossReportMenu.Click += new System.EventHandler(this.OpenProfitReport);
            // 
            // fullReportMenu
            // 
            this.fullReportMenu.Name = "fullReportMenu";
            this.fullReportMenu.Tag = "FullReportForm";
            this.fullReportMenu.Text = "گزارش کامل";
            this.fullReportMenu.Click += new System.EventHandler(this.OpenFullReport);
            // 
            // financeChartMenu
            // 
            this.financeChartMenu.Name = "financeChartMenu";
            this.financeChartMenu.Tag = "FinanceChartForm";
            this.financeChartMenu.Text = "نمودار دریافت و پرداخت";
            this.financeChartMenu.Click += new System.EventHandler(this.OpenFinanceChart);
            // 
            // journalReportMenu
            // 
            this.journalReportMenu.Name = "journalReportMenu";
            this.journalReportMenu.Tag = "DaftarRooznamehReportForm";
            this.journalReportMenu.Text = "دفتر روزنامه";
            this.journalReportMenu.Click += new System.EventHandler(this.OpenDaftarRooznamehReport);
            // 
            // generalLedgerReportMenu
            // 
            this.generalLedgerReportMenu.Name = "generalLedgerReportMenu";
            this.generalLedgerReportMenu.Tag = "DaftarKolReportForm";
            this.generalLedgerReportMenu.Text = "دفتر کل";
            this.generalLedgerReportMenu.Click += new System.EventHandler(this.OpenDaftarKolReport);
            // 
            // personLedgerReportMenu
            // 
            this.personLedgerReportMenu.Name = "personLedgerReportMenu";
            this.personLedgerReportMenu.Tag = "DaftarMoeenReportForm";
            this.personLedgerReportMenu.Text = "دفتر معین اشخاص";
            this.personLedgerReportMenu.Click += new System.EventHandler(this.OpenDaftarMoeenReport);
            // 
            // accountLedgerReportMenu
            // 
            this.accountLedgerReportMenu.Name = "accountLedgerReportMenu";
            this.accountLedgerReportMenu.Tag = "DaftarMHReportForm";
            this.accountLedgerReportMenu.Text = "دفتر معین حساب‌ها";
            this.accountLedgerReportMenu.Click += new System.EventHandler(this.OpenDaftarMHReport);
            // 
            // tradeBookReportMenu
            // 
            this.tradeBookReportMenu.Name = "tradeBookReportMenu";
            this.tradeBookReportMenu.Tag = "DaftarTejariReportForm";
            this.tradeBookReportMenu.Text = "دفتر تجاری";
            this.tradeBookReportMenu.Click += new System.EventHandler(this.OpenDaftarTejariReport);
            // 
            // balanceSheetReportMenu
            // 
            this.balanceSheetReportMenu.Name = "balanceSheetReportMenu";
            this.balanceSheetReportMenu.Tag = "TaraznamehReportForm";
            this.balanceSheetReportMenu.Text = "ترازنامه";
            this.balanceSheetReportMenu.Click += new System.EventHandler(this.OpenTaraznamehReport);
            // 
            // trialBalanceReportMenu
            // 
            this.trialBalanceReportMenu.Name = "trialBalanceReportMenu";
            this.trialBalanceReportMenu.Tag = "TarazAzmayeshiReportForm";
            this.trialBalanceReportMenu.Text = "تراز آزمایشی";
            this.trialBalanceReportMenu.Click += new System.EventHandler(this.OpenTarazAzmayeshiReport);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.remindersMenu,
            this.smsGroupSendMenu,
            this.smsSettingsMenu,
            this.toolboxMenu,
            this.game2048Menu,
            this.finalCheckingMenu});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Text = "ابزار";
            // 
            // remindersMenu
            // 
            this.remindersMenu.Name = "remindersMenu";
            this.remindersMenu.Tag = "ReminderListForm";
            this.remindersMenu.Text = "یادآوری‌ها";
            this.remindersMenu.Click += new System.EventHandler(this.OpenReminderList);
            // 
            // smsGroupSendMenu
            // 
            this.smsGroupSendMenu.Name = "smsGroupSendMenu";
            this.smsGroupSendMenu.Tag = "SMSGroupSendForm";
            this.smsGroupSendMenu.Text = "ارسال پیامک";
            this.smsGroupSendMenu.Click += new System.EventHandler(this.ShowSmsGroupSend);
            // 
            // smsSettingsMenu
            // 
            this.smsSettingsMenu.Name = "smsSettingsMenu";
            this.smsSettingsMenu.Tag = "MainSettingsForm";
            this.smsSettingsMenu.Text = "تنظیمات پیامک";
            this.smsSettingsMenu.Click += new System.EventHandler(this.OpenMainSettingsTab);
            // 
            // toolboxMenu
            // 
            this.toolboxMenu.Name = "toolboxMenu";
            this.toolboxMenu.Tag = "MainToolsForm";
            this.toolboxMenu.Text = "جعبه ابزار";
            this.toolboxMenu.Click += new System.EventHandler(this.OpenMainTools);
            // 
            // game2048Menu
            // 
            this.game2048Menu.Name = "game2048Menu";
            this.game2048Menu.Tag = "2048";
            this.game2048Menu.Text = "بازی 2048";
            this.game2048Menu.Click += new System.EventHandler(this.OpenGameTools);
            // 
            // finalCheckingMenu
            // 
            this.finalCheckingMenu.Name = "finalCheckingMenu";
            this.finalCheckingMenu.Tag = "CheckingForm";
            this.finalCheckingMenu.Text = "بررسی نهایی";
            this.finalCheckingMenu.Click += new System.EventHandler(this.ShowCheckingDialog);
            // 
            // backupMenu
            // 
            this.backupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeBackupMenu,
            this.restoreMenu,
            this.autoBackupMenu,
            this.webBackupMenu,
            this.backupReportMenu,
            this.newFiscalYearMenu});
            this.backupMenu.Name = "backupMenu";
            this.backupMenu.Text = "پشتیبان گیری";
            // 
            // makeBackupMenu
            // 
            this.makeBackupMenu.Name = "makeBackupMenu";
            this.makeBackupMenu.Tag = "BackupForm";
            this.makeBackupMenu.Text = "تهیه پشتیبان";
            this.makeBackupMenu.Click += new System.EventHandler(this.ShowBackupDialog);
            // 
            // restoreMenu
            // 
            this.restoreMenu.Name = "restoreMenu";
            this.restoreMenu.Tag = "RestoreForm";
            this.restoreMenu.Text = "بازیابی اطلاعات";
            this.restoreMenu.Click += new System.EventHandler(this.ShowRestoreDialog);
            // 
            // autoBackupMenu
            // 
            this.autoBackupMenu.Name = "autoBackupMenu";
            this.autoBackupMenu.Tag = "AutoBackupForm";
            this.autoBackupMenu.Text = "زمان‌بندی تهیه پشتیبان";
            this.autoBackupMenu.Click += new System.EventHandler(this.ShowAutoBackupDialog);
            // 
            // webBackupMenu
            // 
            this.webBackupMenu.Name = "webBackupMenu";
            this.webBackupMenu.Tag = "WebBackupForm";
            this.webBackupMenu.Text = "تهیه پشتیبان اینترنتی";
            this.webBackupMenu.Click += new System.EventHandler(this.OpenWebBackup);
            // 
            // backupReportMenu
            // 
            this.backupReportMenu.Name = "backupReportMenu";
            this.backupReportMenu.Tag = "";
            this.backupReportMenu.Text = "گزارش پشتیبان گیری‌ها";
            this.backupReportMenu.Click += new System.EventHandler(this.OpenBackupReport);
            // 
            // newFiscalYearMenu
            // 
            this.newFiscalYearMenu.Name = "newFiscalYearMenu";
            this.newFiscalYearMenu.Tag = "";
            this.newFiscalYearMenu.Text = "سال مالی جدید";
            this.newFiscalYearMenu.Click += new System.EventHandler(this.OpenNewYearBackup);
            // 
            // systemMenu
            // 
            this.systemMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainSettingsMenu,
            this.factorNumberPatternMenu,
            this.printSettingsMenu,
            this.userManagementMenu,
            this.passwordMenu,
            this.userLogReportMenu,
            this.resetDatabaseMenu,
            this.optimiseDatabaseMenu,
            this.activationMenu,
            this.upgradeMenu,
            this.restartMenu,
            this.exitMenuItem});
            this.systemMenu.Name = "systemMenu";
            this.systemMenu.Text = "سیستم";
            // 
            // mainSettingsMenu
            // 
            this.mainSettingsMenu.Name = "mainSettingsMenu";
            this.mainSettingsMenu.Tag = "MainSettingsForm";
            this.mainSettingsMenu.Text = "تنظیمات برنامه";
            this.mainSettingsMenu.Click += new System.EventHandler(this.OpenMainSettings);
            // 
            // factorNumberPatternMenu
            // 
            this.factorNumberPatternMenu.Name = "factorNumberPatternMenu";
            this.factorNumberPatternMenu.Tag = "MainSettingsForm";
            this.factorNumberPatternMenu.Text = "الگوی شماره فاکتورها";
            this.factorNumberPatternMenu.Click += new System.EventHandler(this.OpenMainSettings2);
            // 
            // printSettingsMenu
            // 
            this.printSettingsMenu.Name = "printSettingsMenu";
            this.printSettingsMenu.Tag = "";
            this.printSettingsMenu.Text = "تنظیمات چاپ";
            this.printSettingsMenu.Click += new System.EventHandler(this.ShowPrintSettings);
            // 
            // userManagementMenu
            // 
            this.userManagementMenu.Name = "userManagementMenu";
            this.userManagementMenu.Tag = "UserListForm";
            this.userManagementMenu.Text = "مدیریت کاربران و دسترسی";
            this.userManagementMenu.Click += new System.EventHandler(this.OpenUserList);
            // 
            // passwordMenu
            // 
            this.passwordMenu.Name = "passwordMenu";
            this.passwordMenu.Tag = "";
            this.passwordMenu.Text = "تغییر رمز عبور";
            this.passwordMenu.Click += new System.EventHandler(this.OpenUserPassword);
            // 
            // userLogReportMenu
            // 
            this.userLogReportMenu.Name = "userLogReportMenu";
            this.userLogReportMenu.Tag = "";
            this.userLogReportMenu.Text = "گزارش کاربران";
            this.userLogReportMenu.Click += new System.EventHandler(this.OpenUserLogReport);
            // 
            // resetDatabaseMenu
            // 
            this.resetDatabaseMenu.Name = "resetDatabaseMenu";
            this.resetDatabaseMenu.Tag = "";
            this.resetDatabaseMenu.Text = "حذف اطلاعات برنامه";
            this.resetDatabaseMenu.Click += new System.EventHandler(this.ResetDatabase);
            // 
            // optimiseDatabaseMenu
            // 
            this.optimiseDatabaseMenu.Name = "optimiseDatabaseMenu";
            this.optimiseDatabaseMenu.Tag = "";
            this.optimiseDatabaseMenu.Text = "بهینه سازی بانک اطلاعاتی";
            this.optimiseDatabaseMenu.Click += new System.EventHandler(this.OptimiseDatabase);
            // 
            // activationMenu
            // 
            this.activationMenu.Name = "activationMenu";
            this.activationMenu.Tag = "";
            this.activationMenu.Text = "فعال سازی برنامه";
            this.activationMenu.Click += new System.EventHandler(this.ShowActivationDialog);
            // 
            // upgradeMenu
            // 
            this.upgradeMenu.Name = "upgradeMenu";
            this.upgradeMenu.Tag = "";
            this.upgradeMenu.Text = "تمدید اعتبار برنامه";
            this.upgradeMenu.Click += new System.EventHandler(this.ShowExtensionActivation);
            // 
            // restartMenu
            // 
            this.restartMenu.Name = "restartMenu";
            this.restartMenu.Tag = "";
            this.restartMenu.Text = "راه اندازی مجدد";
            this.restartMenu.Click += new System.EventHandler(this.RestartApplication);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Tag = "";
            this.exitMenuItem.Text = "خروج";
            this.exitMenuItem.Click += new System.EventHandler(this.ExitApplication);
            // 
            // windowMenu
            // 
            this.windowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeAllMenu,
            this.toolbarMenu,
            this.clockMenu});
            this.windowMenu.Name = "windowMenu";
            this.windowMenu.Text = "پنجره‌ها";
            // 
            // closeAllMenu
            // 
            this.closeAllMenu.Name = "closeAllMenu";
            this.closeAllMenu.Tag = "";
            this.closeAllMenu.Text = "بستن همه پنجره‌ها";
            this.closeAllMenu.Click += new System.EventHandler(this.CloseAllChildren);
            // 
            // toolbarMenu
            // 
            this.toolbarMenu.Name = "toolbarMenu";
            this.toolbarMenu.Tag = "";
            this.toolbarMenu.Text = "نمایش / عدم نمایش نوار ابزار";
            this.toolbarMenu.Click += new System.EventHandler(this.ToggleToolBar);
            // 
            // clockMenu
            // 
            this.clockMenu.Name = "clockMenu";
            this.clockMenu.Tag = "";
            this.clockMenu.Text = "نمایش / عدم نمایش ساعت";
            this.clockMenu.Click += new System.EventHandler(this.ToggleClock);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsMenu,
            this.learningFilesMenu,
            this.onlineSupportMenu,
            this.factorHelpMenu,
            this.assetHelpMenu,
            this.updateMenu,
            this.historyMenu,
            this.feedbackMenu,
            this.registerMenu,
            this.aboutMakerMenu,
            this.aboutMenu});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Text = "راهنما";
            // 
            // helpContentsMenu
            // 
            this.helpContentsMenu.Name = "helpContentsMenu";
            this.helpContentsMenu.Tag = "";
            this.helpContentsMenu.Text = "آموزش برنامه";
            this.helpContentsMenu.Click += new System.EventHandler(this.OpenPdfAbout);
            // 
            // learningFilesMenu
            // 
            this.learningFilesMenu.Name = "learningFilesMenu";
            this.learningFilesMenu.Tag = "";
            this.learningFilesMenu.Text = "فایل‌های آموزشی";
            this.learningFilesMenu.Click += new System.EventHandler(this.OpenPdfDocument);
            // 
            // onlineSupportMenu
            // 
            this.onlineSupportMenu.Name = "onlineSupportMenu";
            this.onlineSupportMenu.Tag = "";
            this.onlineSupportMenu.Text = "پشتیبانی اینترنتی";
            this.onlineSupportMenu.Click += new System.EventHandler(this.OpenManualLink);
            // 
            // factorHelpMenu
            // 
            this.factorHelpMenu.Name = "factorHelpMenu";
            this.factorHelpMenu.Tag = "";
            this.factorHelpMenu.Text = "راهنمای فاکتورها در سایت";
            this.factorHelpMenu.Click += new System.EventHandler(this.OpenFactorHelpLink);
            // 
            // assetHelpMenu
            // 
            this.assetHelpMenu.Name = "assetHelpMenu";
            this.assetHelpMenu.Tag = "";
            this.assetHelpMenu.Text = "راهنمای اموال در سایت";
            this.assetHelpMenu.Click += new System.EventHandler(this.OpenTutorialLink);
            // 
            // updateMenu
            // 
            this.updateMenu.Name = "updateMenu";
            this.updateMenu.Tag = "";
            this.updateMenu.Text = "به روز رسانی";
            this.updateMenu.Click += new System.EventHandler(this.ShowUpdateDialog);
            // 
            // historyMenu
            // 
            this.historyMenu.Name = "historyMenu";
            this.historyMenu.Tag = "";
            this.historyMenu.Text = "تاریخچه نسخه‌ها";
            this.historyMenu.Click += new System.EventHandler(this.OpenHistory);
            // 
            // feedbackMenu
            // 
            this.feedbackMenu.Name = "feedbackMenu";
            this.feedbackMenu.Tag = "";
            this.feedbackMenu.Text = "نظرات و پیشنهادات";
            this.feedbackMenu.Click += new System.EventHandler(this.OpenCommentList);
            // 
            // registerMenu
            // 
            this.registerMenu.Name = "registerMenu";
            this.registerMenu.Tag = "";
            this.registerMenu.Text = "مشخصات ثبت نام";
            this.registerMenu.Click += new System.EventHandler(this.ShowProfileDialog);
            // 
            // aboutMakerMenu
            // 
            this.aboutMakerMenu.Name = "aboutMakerMenu";
            this.aboutMakerMenu.Tag = "";
            this.aboutMakerMenu.Text = "درباره سازنده";
            this.aboutMakerMenu.Click += new System.EventHandler(this.ShowValdaLorDialog);
            // 
            // aboutMenu
            // 
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Tag = "";
            this.aboutMenu.Text = "درباره برنامه";
            this.aboutMenu.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // toolbarTopMenu
            // 
            this.toolbarTopMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolbarTopMenu.Image = global::RalvaZa.Properties.Resources.up_1_16;
            this.toolbarTopMenu.Name = "toolbarTopMenu";
            this.toolbarTopMenu.Text = "";
            this.toolbarTopMenu.Click += new System.EventHandler(this.ToggleToolBar);
            // 
            // closeAllTopMenu
            // 
            this.closeAllTopMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.closeAllTopMenu.Name = "closeAllTopMenu";
            this.closeAllTopMenu.Text = "بستن همه";
            this.closeAllTopMenu.Click += new System.EventHandler(this.CloseAllChildren);
            // 
            // backupTopMenu
            // 
            this.backupTopMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.backupTopMenu.Name = "backupTopMenu";
            this.backupTopMenu.Text = "پشتیبان";
            this.backupTopMenu.Click += new System.EventHandler(this.ShowBackupDialog);
            // 
            // quickSaleTopMenu
            // 
            this.quickSaleTopMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.quickSaleTopMenu.Name = "quickSaleTopMenu";
            this.quickSaleTopMenu.Text = "فروش سریع";
            this.quickSaleTopMenu.Click += new System.EventHandler(this.OpenSellAddQuick);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personsButton,
            this.productsButton,
            this.buyFactorsButton,
            this.preSellFactorsButton,
            this.sellFactorsButton,
            this.quickSaleButton,
            this.buyFactorReportButton,
            this.sellFactorReportButton,
            this.financialReportButton,
            this.backupButton,
            this.renewButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1008, 25);
            this.mainToolStrip.TabIndex = 1;
            // 
            // personsButton
            // 
            this.personsButton.Name = "personsButton";
            this.personsButton.Tag = "PersonListForm";
            this.personsButton.Text = "اشخاص";
            this.personsButton.Click += new System.EventHandler(this.OpenPersonList);
            // 
            // productsButton
            // 
            this.productsButton.Name = "productsButton";
            this.productsButton.Tag = "ProductListForm";
            this.productsButton.Text = "کالاها";
            this.productsButton.Click += new System.EventHandler(this.OpenProductList);
            // 
            // buyFactorsButton
            // 
            this.buyFactorsButton.Name = "buyFactorsButton";
            this.buyFactorsButton.Tag = "BuyListForm";
            this.buyFactorsButton.Text = "خرید";
            this.buyFactorsButton.Click += new System.EventHandler(this.OpenBuyFactorList);
            // 
            // preSellFactorsButton
            // 
            this.preSellFactorsButton.Name = "preSellFactorsButton";
            this.preSellFactorsButton.Tag = "PreSellListForm";
            this.preSellFactorsButton.Text = "پیش فاکتور";
            this.preSellFactorsButton.Click += new System.EventHandler(this.OpenPreSellFactorList);
            // 
            // sellFactorsButton
            // 
            this.sellFactorsButton.Name = "sellFactorsButton";
            this.sellFactorsButton.Tag = "SellListForm";
            this.sellFactorsButton.Text = "فروش";
            this.sellFactorsButton.Click += new System.EventHandler(this.OpenSellFactorList);
            // 
            // quickSaleButton
            // 
            this.quickSaleButton.Name = "quickSaleButton";
            this.quickSaleButton.Tag = "SellAddQuickForm";
            this.quickSaleButton.Text = "فروش سریع";
            this.quickSaleButton.Click += new System.EventHandler(this.OpenSellAddQuick);
            // 
            // buyFactorReportButton
            // 
            this.buyFactorReportButton.Name = "buyFactorReportButton";
            this.buyFactorReportButton.Tag = "BuyReportForm";
            this.buyFactorReportButton.Text = "گزارش خرید";
            this.buyFactorReportButton.Click += new System.EventHandler(this.OpenBuyFactorReport);
            // 
            // sellFactorReportButton
            // 
            this.sellFactorReportButton.Name = "sellFactorReportButton";
            this.sellFactorReportButton.Tag = "SellReportForm";
            this.sellFactorReportButton.Text = "گزارش فروش";
            this.sellFactorReportButton.Click += new System.EventHandler(this.OpenSellFactorReport);
            // 
            // financialReportButton
            // 
            this.financialReportButton.Name = "financialReportButton";
            this.financialReportButton.Tag = "FinancialReportForm";
            this.financialReportButton.Text = "گزارش مالی";
            this.financialReportButton.Click += new System.EventHandler(this.OpenFinancialReport);
            // 
            // backupButton
            // 
            this.backupButton.Name = "backupButton";
            this.backupButton.Tag = "BackupForm";
            this.backupButton.Text = "پشتیبان";
            this.backupButton.Click += new System.EventHandler(this.ShowBackupDialog);
            // 
            // renewButton
            // 
            this.renewButton.Name = "renewButton";
            this.renewButton.Tag = "";
            this.renewButton.Text = "تمدید اعتبار";
            this.renewButton.Click += new System.EventHandler(this.ShowExtensionActivation);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userLabel,
            this.dateLabel,
            this.nameLabel,
            this.nameValueLabel,
            this.messageLabel,
            this.infoLabel,
            this.expiryLabel,
            this.demoLabel,
            this.clockLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // userLabel
            // 
            this.userLabel.Name = "userLabel";
            this.userLabel.Text = "کاربر: ";
            // 
            // dateLabel
            // 
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Text = "امروز: ";
            // 
            // nameLabel
            // 
            this.nameLabel.Visible = false;
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "نام مجموعه: ";
            // 
            // nameValueLabel
            // 
            this.nameValueLabel.Name = "nameValueLabel";
            this.nameValueLabel.Text = "";
            // 
            // messageLabel
            // 
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "";
            // 
            // infoLabel
            // 
            this.infoLabel.Spring = true;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Text = "";
            // 
            // expiryLabel
            // 
            this.expiryLabel.Name = "expiryLabel";
            this.expiryLabel.Text = "";
            // 
            // demoLabel
            // 
            this.demoLabel.Visible = false;
            this.demoLabel.Name = "demoLabel";
            this.demoLabel.Text = "اتصال به اطلاعات شبکه";
            // 
            // clockLabel
            // 
            this.clockLabel.Image = global::RalvaZa.Properties.Resources.down_1_16;
            this.clockLabel.Name = "clockLabel";
            this.clockLabel.Text = "ساعت";
            this.clockLabel.Click += new System.EventHandler(this.ToggleClock);
            // 
            // mdiContextMenu
            // 
            this.mdiContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdiPersonsMenu,
            this.mdiProductsMenu,
            this.mdiSellFactorsMenu,
            this.mdiBuyFactorsMenu});
            this.mdiContextMenu.Name = "mdiContextMenu";
            this.mdiContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // mdiPersonsMenu
            // 
            this.mdiPersonsMenu.Name = "mdiPersonsMenu";
            this.mdiPersonsMenu.Tag = "PersonListForm";
            this.mdiPersonsMenu.Text = "اشخاص";
            this.mdiPersonsMenu.Click += new System.EventHandler(this.OpenPersonList);
            // 
            // mdiProductsMenu
            // 
            this.mdiProductsMenu.Name = "mdiProductsMenu";
            this.mdiProductsMenu.Tag = "ProductListForm";
            this.mdiProductsMenu.Text = "کالاها";
            this.mdiProductsMenu.Click += new System.EventHandler(this.OpenProductList);
            // 
            // mdiSellFactorsMenu
            // 
            this.mdiSellFactorsMenu.Name = "mdiSellFactorsMenu";
            this.mdiSellFactorsMenu.Tag = "SellListForm";
            this.mdiSellFactorsMenu.Text = "فاکتورهای فروش و خدمات";
            this.mdiSellFactorsMenu.Click += new System.EventHandler(this.OpenSellFactorList);
            // 
            // mdiBuyFactorsMenu
            // 
            this.mdiBuyFactorsMenu.Name = "mdiBuyFactorsMenu";
            this.mdiBuyFactorsMenu.Tag = "BuyListForm";
            this.mdiBuyFactorsMenu.Text = "فاکتورهای خرید";
            this.mdiBuyFactorsMenu.Click += new System.EventHandler(this.OpenBuyFactorList);
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayContextMenu;
            this.trayIcon.Text = "حسابداری رالوازا";
            this.trayIcon.Visible = true;
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.traySettingsMenu,
            this.trayAboutMenu,
            this.trayExitMenu});
            this.trayContextMenu.Name = "trayContextMenu";
            this.trayContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // traySettingsMenu
            // 
            this.traySettingsMenu.Name = "traySettingsMenu";
            this.traySettingsMenu.Tag = "MainSettingsForm";
            this.traySettingsMenu.Text = "تنظیمات برنامه";
            this.traySettingsMenu.Click += new System.EventHandler(this.OpenMainSettings);
            // 
            // trayAboutMenu
            // 
            this.trayAboutMenu.Name = "trayAboutMenu";
            this.trayAboutMenu.Tag = "";
            this.trayAboutMenu.Text = "درباره برنامه";
            this.trayAboutMenu.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // trayExitMenu
            // 
            this.trayExitMenu.Name = "trayExitMenu";
            this.trayExitMenu.Tag = "";
            this.trayExitMenu.Text = "خروج";
            this.trayExitMenu.Click += new System.EventHandler(this.ExitApplication);
            // 
            // mdiTabStrip
            // 
            this.mdiTabStrip.Location = new System.Drawing.Point(0, 49);
            this.mdiTabStrip.Name = "mdiTabStrip";
            this.mdiTabStrip.Size = new System.Drawing.Size(1008, 25);
            this.mdiTabStrip.TabIndex = 2;
            this.mdiTabStrip.MdiTabAdded += new System.EventHandler<ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs>(this.ShowTabStripOnTabClosed);
            this.mdiTabStrip.MdiTabClosed += new System.EventHandler<ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs>(this.UpdateTabStripVisibility);
            // 
            // analogClock
            // 
            this.analogClock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.analogClock.BackColor = System.Drawing.Color.White;
            this.analogClock.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.analogClock.CenterPoint.Color = System.Drawing.Color.White;
            this.analogClock.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
            this.analogClock.CenterPoint.RelativeRadius = 0.03F;
            this.analogClock.CenterPoint.Tag = null;
            this.analogClock.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
            this.analogClock.HourHand.RelativeRadius = 0.6F;
            this.analogClock.HourHand.Tag = null;
            this.analogClock.HourHand.Width = 4F;
            this.analogClock.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
            this.analogClock.MinuteHand.RelativeRadius = 0.8F;
            this.analogClock.MinuteHand.Tag = null;
            this.analogClock.MinuteHand.Width = 3F;
            this.analogClock.SecondHand.Color = System.Drawing.Color.Red;
            this.analogClock.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
            this.analogClock.SecondHand.RelativeRadius = 0.9F;
            this.analogClock.SecondHand.Tag = null;
            this.analogClock.SecondHand.Width = 2F;
            this.analogClock.BorderStyle = ValdaLor.AnalogClock.BorderStyles.None;
            this.analogClock.Location = new System.Drawing.Point(12, 577);
            this.analogClock.Name = "analogClock";
            this.analogClock.Size = new System.Drawing.Size(120, 120);
            this.analogClock.TabIndex = 4;
            this.analogClock.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.analogClock);
            this.Controls.Add(this.mdiTabStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "حسابداری رالوازا";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmOnFormClosing);
            this.Load += new System.EventHandler(this.OnMainFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CloseActiveOnCtrlW);
            this.Resize += new System.EventHandler(this.ArrangeMenuLayout);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mdiContextMenu.ResumeLayout(false);
            this.trayContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
