-- RalvaZa: the empty database the installer ships (<UserName>.mdb), in Access types.
-- The program upgrades it itself (DataSeeding.AccessMaintenance); the rows below are those it needs to start:
-- the settings rows, the admin user and the licence tables, which hold no key.
CREATE TABLE eainfo (
    id INT,
    AppVersion TEXT(20),
    DocumentsAutoNumber BIT,
    trial BIT,
    EncryptDate DATETIME
);

INSERT INTO eainfo (id, AppVersion, DocumentsAutoNumber, trial, EncryptDate) VALUES (1, '4.8.0.0', 1, 0, NULL);

CREATE TABLE Accounts (
    ID INT,
    LastBackup DATETIME,
    LastBackupWeb DATETIME
);

INSERT INTO Accounts (ID, LastBackup, LastBackupWeb) VALUES (1, #01/01/2024#, #01/01/2024#);

CREATE TABLE DataLocation (
    [Name] TEXT(255),
    [Active] BIT,
    [Password] TEXT(50)
);

INSERT INTO DataLocation ([Name], [Active], [Password]) VALUES ('', 0, '');

CREATE TABLE DisplayInfo (
    [Name] INT,
    [Logo] INT,
    [Tel] INT,
    [Address] INT,
    [FactorGroup] INT,
    [FactorSubGroup] INT,
    [FactorSerial] INT,
    [FactorAddress] INT,
    [FactorTel] INT,
    [FactorMobile] INT,
    [FactorDebtor] INT,
    [FactorDebtorLetter] INT,
    [FactorRasmi] INT,
    [FactorRoll] INT,
    [FactorA] INT,
    [PreDebtor] INT,
    [PersonCode] INT,
    [PersonMelliCode] INT,
    [ShowMobile] INT,
    [ShowPercent] INT,
    [FormatMoney] INT,
    [FormatValue] INT,
    [NumberLanguage] INT,
    [DateLanguage] INT,
    [AutoUpdate] INT,
    [FactorA4] INT,
    [FactorA5] INT,
    [FactorAmountFi] INT,
    [FactorAmountLetter] INT,
    [FactorCount] INT,
    [FactorDate] INT,
    [FactorDesc] INT,
    [FactorDuration] INT,
    [FactorEndTime] INT,
    [FactorNumber] INT,
    [FactorProductCode] INT,
    [FactorRow] INT,
    [FactorServiceFi] INT,
    [FactorStartTime] INT,
    [FactorUnit] INT,
    [DiscountUnit] INT,
    [PrintDate] INT,
    [PrintDateColor] INT,
    [ShopPrice] INT,
    [ShowYourProfit] INT,
    [TpUID] INT,
    [SendVersionName] TEXT(255),
    [Currency] TEXT(255),
    [CompanyType] TEXT(255),
    [NameText] TEXT(255),
    [AddressText] TEXT(255),
    [TelText] TEXT(255),
    [PostalCodeText] TEXT(255),
    [EconomicalCodeText] TEXT(255),
    [NationalCodeText] TEXT(255),
    [SellerText] TEXT(255),
    [ShShText] TEXT(255),
    [BackColorEven] TEXT(255),
    [BackColorOdd] TEXT(255),
    [BackColorHeader] TEXT(255),
    [BackColorTitle] TEXT(255),
    [Line] TEXT(255),
    [LogoSizeA4] TEXT(255),
    [LogoSizeA5] TEXT(255),
    [LogoSizeFish] TEXT(255),
    [FishWidth] TEXT(255),
    [BackupDays] INT,
    [BackupWebDays] INT,
    [BackupWebType] INT,
    [TaxText] TEXT(255),
    [BackupPath] TEXT(255),
    [BackupWebFtpServer] TEXT(255),
    [BackupWebFtpUser] TEXT(255),
    [BackupWebFtpPass] TEXT(255),
    [BackupWebMailServer] TEXT(255),
    [BackupWebPort] INT,
    [BackupWebSsl] BIT,
    [BackupWebMailPass] TEXT(255),
    [BackupWebMailSender] TEXT(255),
    [BackupWebMailReceiver] TEXT(255),
    [BackupAuto] BIT,
    [BackupWebAuto] BIT,
    [BackupWebMailUser] TEXT(255),
    [SendVersionStatus] BIT,
    [LastBackup] DATETIME,
    [LastBackupWeb] DATETIME,
    [LastCheckUpdate] DATETIME,
    [ShowValues] MEMO,
    [UploadedData] MEMO,
    [BackupOnExit] INT,
    [AutoFactorSMS] INT,
    [AutoBackup] INT,
    [ErpPlusPattern] INT,
    [RestrictionPass] TEXT(50),
    [IsColored] INT,
    [SearchCount] INT,
    [AutoSizeList] INT,
    [BackgroundIndex] INT,
    [BackgroundLayoutIndex] INT,
    [ToolbarImageSize] INT,
    [MainToolbarImageSize] INT,
    [FactorSelectSub] INT,
    [FactorSelectGroup] INT,
    [FactorTableNo] INT,
    [AutoStore] INT,
    [PaperSize] INT,
    [FactorFinance] INT,
    [FactorFinanceDebtor] INT,
    [ProductAmountError] INT,
    [BillType] INT,
    [BillPattern] INT,
    [BillPay] INT,
    [BillPayEnable] BIT,
    [EnterDateLanguage] INT,
    [PersonSeparation] INT,
    [ShowNameInDown] INT
);

INSERT INTO DisplayInfo (AutoUpdate, LastBackup, UploadedData, BackupOnExit, AutoFactorSMS, AutoBackup, ErpPlusPattern, RestrictionPass, IsColored, FormatMoney, FormatValue)
    VALUES (1, #01/01/2024#, '', 2, 0, 2, 0, '', 2, 0, 0);

CREATE TABLE Pattern (
    Code INT,
    Data MEMO
);

-- the top message (PatternCode.TopMessage) in the form Utils.CorrectItemValues writes when it upgrades the row, so that
-- it leaves it as it is: off, its texts empty
INSERT INTO Pattern (Code, Data) VALUES (1, '0##########1#0###1');

CREATE TABLE BankAcc (
    [Code] INT,
    [Value] TEXT(255)
);

CREATE TABLE SMS (
    PanelsData MEMO,
    PanelData MEMO,
    Enable BIT,
    SMSPtr TEXT(255),
    Data MEMO
);

-- the panel of the SMS provider's stand-in (stubs/SMS), on this machine; its port is part of the setting
INSERT INTO SMS (PanelsData) VALUES ('1%$&سامانه پیام کوتاه محلی%$&http://127.0.0.1:5080/%$&%$&,%$&1%$&http://127.0.0.1:5080/send?from={0}&to={1}&text={2}&user={3}&pass={4}&key={5}%$&public class Istc { public static string Run(string s) { string[] p = s.Split(";".ToCharArray()); if (p.Length == 3 && p[0] == "0") return p[1] + "&#8216;" + "پیام " + p[2] + " به سامانه رسید"; if (p.Length == 3) return "سامانه پیام کوتاه خطای " + p[0] + " داد"; return s; } }');

INSERT INTO SMS (PanelData, Enable) VALUES ('', 0);

INSERT INTO SMS (SMSPtr) VALUES ('');

INSERT INTO SMS (Data) VALUES ('');

CREATE TABLE Settings (
    `Key` TEXT(50),
    `Value` MEMO,
    Label TEXT(5)
);

INSERT INTO Settings (`Key`, `Value`) VALUES ('Patterns', '');

CREATE TABLE UKu4ngLl4t (
    [7tkgjHmaTu] TEXT(255),
    jvXghNNYpD TEXT(255),
    a4TgV9YYqu TEXT(255)
);

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

INSERT INTO UKu4ngLl4t ([7tkgjHmaTu], jvXghNNYpD, a4TgV9YYqu) VALUES ('', '', 'Z6VOxjnGow5XUtSGDFiA+w==');

CREATE TABLE admins (
    id INT,
    caption TEXT(255)
);

INSERT INTO admins (id, caption) VALUES (1, '');

CREATE TABLE Users (
    ID INT,
    Username TEXT(50),
    [Name] TEXT(50),
    [Password] TEXT(50),
    Firstname TEXT(50),
    Lastname TEXT(50),
    [Default] INT,
    SaveName BIT,
    SavePass BIT,
    RegTime INT,
    LockDateTime TEXT(50),
    IncDec TEXT(50)
);

INSERT INTO Users (ID, Username, [Name], [Password], Firstname, Lastname, [Default], SaveName, SavePass, RegTime, LockDateTime, IncDec)
    VALUES (1, 'admin', 'admin', 'admin', 'مدیر', 'سیستم', 1, 0, 0, 1, '', '');

CREATE TABLE UserAccess (
    ID COUNTER PRIMARY KEY,
    UserID INT,
    FormID INT,
    FormTag TEXT(50),
    AccessView BIT,
    AccessAdd BIT,
    AccessEdit BIT,
    AccessDelete BIT
);

CREATE TABLE f_users (
    UserID INT,
    UserName TEXT(50),
    UserFullName TEXT(100)
);

INSERT INTO f_users (UserID, UserName, UserFullName) VALUES (1, 'admin', 'مدیر سیستم');

CREATE TABLE f_log (
    LogID INT,
    LogName TEXT(255),
    LogType INT,
    LogDateAndTime DATETIME,
    LogDesc MEMO,
    UserID INT
);

CREATE TABLE Versions (
    VerTo TEXT(20),
    VerDate DATETIME,
    VerYear INT
);

CREATE TABLE Sell (
    SellID INT,
    SellNumber TEXT(50),
    SellDate DATETIME,
    PersonID INT,
    UserID INT,
    SellDiscount DOUBLE,
    SellTax DOUBLE,
    SellPrice DOUBLE,
    SellPreFactor BIT,
    PersonName TEXT(255),
    SellTotal DOUBLE,
    SellCash INT,
    SellDesc TEXT(255),
    SellStar BIT,
    SellType INT,
    SellBankID INT,
    SellFactorDiscount DOUBLE,
    SellFactorTax DOUBLE
);

CREATE TABLE CustomSort (
    ID INT,
    FormName TEXT(255),
    Level1Name TEXT(255),
    Level1Asc BIT,
    Level2Name TEXT(255),
    Level2Asc BIT,
    UseCustomShow BIT
);

CREATE TABLE CustomShow (
    ID INT,
    FormName TEXT(255),
    ColumnNameFa TEXT(255)
);

-- treasury
CREATE TABLE FINANCE (
    ID COUNTER PRIMARY KEY,
    FID INT,
    [DATE] DATETIME,
    PERSONID INT,
    PERSONNAME TEXT(255),
    PRICE DOUBLE,
    [DESC] TEXT(255),
    FINANCETYPE TEXT(10),
    BANKID INT,
    BANKNAME TEXT(255),
    FACTORTYPE INT,
    FACTORID INT,
    USERID INT,
    PEYGIRI TEXT(50),
    BUYID INT,
    RFACTORID INT
);

CREATE TABLE Checks (
    CheckID INT,
    CheckAccountNumber TEXT(50),
    CheckNumber TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    BankID INT,
    BankName TEXT(255),
    CheckTo TEXT(255),
    CheckDate DATETIME,
    CheckPrice DOUBLE,
    CheckBank TEXT(255),
    CheckBranch TEXT(255),
    CheckStatus TEXT(50),
    CheckDesc TEXT(255),
    CheckDate2 DATETIME,
    CheckType TEXT(50),
    WhichForm INT,
    FormID INT,
    CheckPassed INT,
    CheckSayyad TEXT(50),
    CheckPrinted INT,
    UserID INT,
    CheckbookID INT,
    ChecksheetID INT,
    ID INT GENERATED ALWAYS AS (COALESCE(CheckID, -1)),
    StatusInBank TEXT(50) GENERATED ALWAYS AS (CheckStatus)
);

CREATE TABLE PurchaseChecks (
    PurchaseCheckID INT,
    CheckNumber TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    BankID INT,
    BankName TEXT(255),
    CheckTo TEXT(255),
    CheckDate DATETIME,
    CheckPrice DOUBLE,
    CheckBank TEXT(255),
    CheckBranch TEXT(255),
    CheckStatus TEXT(50),
    CheckDesc TEXT(255),
    CheckAccountNumber TEXT(50),
    CheckDate2 DATETIME,
    CheckType TEXT(50),
    WhichForm INT,
    FormID INT,
    CheckPassed INT,
    CheckSayyad TEXT(50),
    CheckPrinted INT,
    UserID INT
);

CREATE TABLE Reminders (
    ReminderID INT,
    [Date] DATETIME,
    Description TEXT(255),
    Status TEXT(50),
    ReminderNumber INT,
    [Procedure] TEXT(50),
    [Type] TEXT(50),
    Receive INT,
    UserID INT
);

CREATE TABLE Checksheets (
    CheckSheetID INT,
    CheckbookID INT,
    Status TEXT(50),
    CheckSheetNumber TEXT(50)
);

-- treasury documents
CREATE TABLE [Receive] (
    ReceiveID INT,
    ReceiveDate DATETIME,
    PersonID INT,
    PersonName TEXT(255),
    ReceivePrice DOUBLE,
    ReceiveDesc TEXT(255),
    ReceiveType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    ReceivePeygiri TEXT(50),
    FactorType INT DEFAULT 0,
    FactorID INT DEFAULT 0
);

CREATE TABLE [Pay] (
    PayID INT,
    PayDate DATETIME,
    PersonID INT,
    PersonName TEXT(255),
    PayPrice DOUBLE,
    PayDesc TEXT(255),
    PayType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    PayPeygiri TEXT(50),
    FactorType INT DEFAULT 0,
    FactorID INT DEFAULT 0
);

CREATE TABLE [Fund] (
    FundID INT,
    FundDate DATETIME,
    PersonID INT,
    FundPrice DOUBLE,
    FundDesc TEXT(255),
    FundType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    FundPeygiri TEXT(50)
);

CREATE TABLE [Harvest] (
    HarvestID INT,
    HarvestDate DATETIME,
    PersonID INT,
    HarvestPrice DOUBLE,
    HarvestDesc TEXT(255),
    HarvestType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    HarvestPeygiri TEXT(50)
);

CREATE TABLE [Income] (
    IncomeID INT,
    IncomeDate DATETIME,
    PersonID INT,
    IncomeTypeID INT,
    IncomePrice DOUBLE,
    IncomeDesc TEXT(255),
    IncomeType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    IncomePeygiri TEXT(50)
);

CREATE TABLE [Cost] (
    CostID INT,
    CostDate DATETIME,
    PersonID INT,
    CostTypeID INT,
    CostPrice DOUBLE,
    CostDesc TEXT(255),
    CostType INT,
    BankID INT,
    BankName TEXT(255),
    UserID INT,
    CostPeygiri TEXT(50)
);

CREATE TABLE [Creditor] (
    CreditorID INT,
    CreditorDate DATETIME,
    PersonID INT,
    CreditorPrice DOUBLE,
    CreditorDesc TEXT(255),
    UserID INT
);

CREATE TABLE [Debtor] (
    DebtorID INT,
    DebtorDate DATETIME,
    PersonID INT,
    DebtorPrice DOUBLE,
    DebtorDesc TEXT(255),
    UserID INT
);

CREATE TABLE CostType (
    CostTypeID INT,
    CostTypeName TEXT(255)
);

CREATE TABLE IncomeType (
    IncomeTypeID INT,
    IncomeTypeName TEXT(255)
);

CREATE TABLE Bank (
    BankID INT,
    BankName TEXT(255),
    BankAccount TEXT(50),
    BankBranch TEXT(255),
    BankFirst DOUBLE DEFAULT 0
);

-- people; the columns after UserID and PersonGroup.PersonGroupType are for the Excel person import (ExcelImport.ExcelImporter: its contact and detailed wizards)
CREATE TABLE Person (
    PersonID INT,
    PersonCode TEXT(50),
    PersonName TEXT(255),
    PersonCompany TEXT(255),
    PersonMobile TEXT(50),
    PersonTel TEXT(50),
    PersonFax TEXT(50),
    PersonMail TEXT(255),
    PersonAddress TEXT(255),
    PersonPostalCode TEXT(20),
    PersonNationalCode TEXT(20),
    PersonEconomicalCode TEXT(50),
    PersonRegDate DATETIME,
    PersonSex TEXT(10),
    PersonGroupID INT,
    PersonType INT,
    PersonRelation INT,
    PersonParentID INT,
    PersonKind INT,
    PersonCount INT,
    PersonIncome DOUBLE,
    PersonCredit DOUBLE,
    PersonDesc TEXT(255),
    UserID INT,
    PersonIdNo TEXT(20),
    PersonFatherName TEXT(255),
    PersonBankName TEXT(255),
    PersonAccountNum TEXT(50),
    PersonCardNumber TEXT(50),
    PersonSheba TEXT(50),
    PersonMarital TEXT(20),
    PersonChild INT,
    PersonInsurance TEXT(50),
    PersonEducation TEXT(50),
    PersonCourse TEXT(255),
    PersonEduYear TEXT(20),
    PersonUniversity TEXT(255),
    PersonJob TEXT(255),
    PersonHire TEXT(20),
    PersonContract TEXT(50),
    PersonNationality TEXT(50),
    PersonIdCardSerial TEXT(20),
    PersonIdSeriesNo TEXT(20),
    PersonIdSeries TEXT(20),
    PersonIssue TEXT(255),
    PersonWork TEXT(255),
    PersonDepart TEXT(255),
    PersonBranchCode TEXT(50),
    PersonOrigin TEXT(255),
    PersonBirthday DATETIME,
    PersonJobCat TEXT(50),
    PersonPlaceOfWork TEXT(255),
    PersonInsDeduction TEXT(255),
    PersonEmployType TEXT(50),
    PersonContractType TEXT(50),
    PersonEmployeeStatus TEXT(255),
    PersonInsType TEXT(50),
    PersonInsName TEXT(255),
    PersonInsHistory INT,
    PersonWorkStart DATETIME,
    PersonWorkEnd DATETIME,
    PersonSite TEXT(255)
);

-- card terminals
CREATE TABLE PosList (
    PosID INT,
    PosName TEXT(255),
    PosMethodID INT,
    PSPID INT,
    PosDeviceID INT,
    PosConType INT,
    PosCom TEXT(50),
    PosIP TEXT(255),
    BankID INT,
    PosTerminal TEXT(50),
    PosDefault INT DEFAULT 0,
    PosStatus BIT DEFAULT 1
);

CREATE TABLE Asset (
    AssetID INT,
    AssetCode TEXT(50),
    AssetName TEXT(255),
    AssetDate DATETIME,
    AssetPrice DOUBLE,
    AssetPlace TEXT(255),
    AssetDesc TEXT(255),
    UserID INT
);

CREATE TABLE Comment (
    CommentID INT,
    CommentDate DATETIME,
    CommentText MEMO,
    UserID INT
);

-- products
CREATE TABLE PGroup (
    GId INT,
    GName TEXT(255),
    Connection INT,
    GroupOwner INT,
    priority INT
);

CREATE TABLE Unit (
    UnitID INT,
    UnitName TEXT(50),
    ID INT,
    descName TEXT(50),
    IgnoreCaseAndSign TEXT(50)
);

CREATE TABLE Product (
    ProductID INT,
    Code TEXT(50),
    ProductName TEXT(255),
    ProductGroupID INT,
    ProductSubID INT,
    UnitID INT,
    Unit2Name TEXT(50),
    Ratio DOUBLE DEFAULT 1,
    BarCode TEXT(50),
    SerialCode TEXT(50),
    BPrice DOUBLE DEFAULT 0,
    SPrice DOUBLE DEFAULT 0,
    Inventory DOUBLE DEFAULT 0,
    MinStock DOUBLE DEFAULT 0,
    MinPrice DOUBLE DEFAULT 0,
    TaxValue DOUBLE DEFAULT 0,
    DiscountType INT DEFAULT 0,
    DiscountAmount DOUBLE DEFAULT 0,
    Description MEMO,
    UserID INT,
    Active BIT DEFAULT 1,
    Service BIT DEFAULT 0,
    Rugstate BIT DEFAULT 0,
    Sandwich BIT DEFAULT 0,
    MaxStock DOUBLE DEFAULT 0,
    PRO_ID INT GENERATED ALWAYS AS (ProductID),
    PRO_CODE TEXT(50) GENERATED ALWAYS AS (Code),
    PRO_NAME TEXT(255) GENERATED ALWAYS AS (ProductName),
    PRO_NAME_FA TEXT(255) GENERATED ALWAYS AS (ProductName),
    PRO_DEL BIT GENERATED ALWAYS AS (0),
    PRO_CAT_INDUS TEXT(255)
);

CREATE VIEW ProductGroup AS SELECT GId AS ProductGroupID, GName AS ProductGroupName, priority FROM PGroup WHERE Connection = 0;

CREATE VIEW ProductSub AS SELECT GId AS ProductSubID, GName AS ProductSubName, Connection AS ProductGroupID FROM PGroup WHERE Connection <> 0;

CREATE VIEW PS AS SELECT P.ProductID AS PId, P.ProductSubID AS GroupId, P.ProductName AS Name, P.Code, P.BarCode, P.SerialCode, U.UnitName, P.UnitID, P.Service, P.Unit2Name, P.Ratio, P.BPrice, P.SPrice, S.Inventory, S.Inventory AS CInventory, IIf(P.Ratio > 0, S.Inventory / P.Ratio, 0) AS InventoryBuy, S.Inventory * P.Ratio AS InventorySale, S.Inventory * P.SPrice AS TotalPrice, S.Inventory * P.BPrice AS TotalPriceBuy, S.Inventory * P.Ratio * P.SPrice AS TotalPriceSale, P.TaxValue, P.Description, P.Active, P.Rugstate, P.Sandwich FROM (Product AS P LEFT JOIN Unit AS U ON P.UnitID = U.UnitID) INNER JOIN Stock AS S ON P.ProductID = S.ProductID;

CREATE TRIGGER PS_Delete INSTEAD OF DELETE ON PS BEGIN DELETE FROM Product WHERE ProductID = old.PId; END;

CREATE TRIGGER PS_Update INSTEAD OF UPDATE OF Active ON PS BEGIN UPDATE Product SET Active = new.Active WHERE ProductID = old.PId; END;

-- the product list's default order (ProductListForm reads its CustomSort row by its title)
INSERT INTO CustomSort (ID, FormName, Level1Name, Level1Asc, Level2Name, Level2Asc, UseCustomShow) VALUES (601, 'فهرست کالاها و خدمات', 'گروه کالا', True, 'نام', True, False);

CREATE VIEW products_courses AS SELECT GId AS code, GName AS cation FROM PGroup WHERE Connection = 0 ORDER BY priority, GId;

CREATE VIEW products_category AS SELECT UnitID AS code, UnitName AS caty FROM Unit ORDER BY UnitID;

CREATE VIEW products_extended AS SELECT P.ProductID AS code, P.Code AS ProductCode, P.ProductName, P.Description, P.Inventory, P.MinStock, P.BPrice, P.ProductGroupID, P.ProductSubID, P.SPrice, P.MinPrice, P.BarCode, P.SerialCode, P.UnitID, P.Active, P.Service, P.Unit2Name, P.TaxValue, P.UserID, P.DiscountType, P.DiscountType AS DiscountCode, P.DiscountAmount, G.GName AS Cation, S.GName AS caty FROM (Product AS P LEFT JOIN PGroup AS S ON P.ProductSubID = S.GId) LEFT JOIN PGroup AS G ON S.Connection = G.GId;

-- ProductKeys: a product's keys as ProductAddForm's duplicate checks ask for them: its code under ProductName, its name
-- under Code, and each of its barcode and serial under Label and BarCode.
CREATE VIEW ProductKeys AS SELECT ProductID, ProductGroupID, ProductSubID, Code AS ProductName, ProductName AS Code, BarCode AS Label, BarCode FROM Product UNION ALL SELECT ProductID, ProductGroupID, ProductSubID, Code, ProductName, SerialCode, SerialCode FROM Product;

-- invoice lines that the product delete guard counts
CREATE TABLE BuyDetail (
    BuyDetailID INT,
    BuyID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    Price DOUBLE,
    Discount DOUBLE,
    Tax DOUBLE,
    Total DOUBLE
);

CREATE TABLE SellDetail (
    SellDetailID INT,
    SellID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    Price DOUBLE,
    Discount DOUBLE,
    Tax DOUBLE,
    Total DOUBLE
);

CREATE TABLE ReturnDetail (
    ReturnDetailID INT,
    ReturnID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    Price DOUBLE,
    Discount DOUBLE,
    Tax DOUBLE,
    Total DOUBLE
);

CREATE TABLE BackFactor_Detail (
    ROW_NUMBER INT,
    BackFactorID INT,
    FRESH_ID INT,
    TITLE TEXT(255),
    [Count] DOUBLE,
    SellPrice DOUBLE,
    Reduction DOUBLE,
    TokePrice TEXT(50),
    TokePriceSum DOUBLE
);

CREATE VIEW BackDetail AS SELECT ROW_NUMBER AS BackDetailID, BackFactorID AS BackID, FRESH_ID AS ProductID, [Count] AS Amount, SellPrice AS Price FROM BackFactor_Detail;

INSERT INTO Person (PersonID, PersonCode, PersonName, PersonCompany, PersonMobile, PersonTel, PersonFax, PersonMail, PersonAddress, PersonPostalCode, PersonNationalCode, PersonEconomicalCode, PersonRegDate, PersonSex, PersonGroupID, PersonType, PersonRelation, PersonParentID, PersonKind, PersonCount, PersonIncome, PersonCredit, PersonDesc, UserID)
    VALUES (1, '1', 'مشتری عمومی', '', '', '', '', '', '', '', '', '', #01/01/2024#, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', 1);

CREATE TABLE PersonGroup (
    PersonGroupID INT,
    PersonGroupName TEXT(255),
    PersonGroupType INT
);

CREATE TABLE Tell (
    TellID INT,
    TellName TEXT(255),
    TellTel TEXT(50),
    TellMobile TEXT(50),
    TellAddress TEXT(255),
    TellDesc TEXT(255)
);

-- the documents that name a person (LicenseValidator.ValidateModuleAccess, the person-delete guard, counts them)
CREATE TABLE Buy (
    BuyID INT,
    BuyNumber TEXT(50),
    BuyDate DATETIME,
    PersonID INT,
    PersonName TEXT(255),
    BuyTotal DOUBLE,
    BuyDiscount DOUBLE,
    BuyTax DOUBLE,
    BuyPrice DOUBLE,
    BuyType INT,
    BuyDesc TEXT(255),
    BuyStar BIT,
    UserID INT,
    BuyCash INT
);

CREATE TABLE [Return] (
    ReturnID INT,
    ReturnNumber TEXT(50),
    ReturnDate DATETIME,
    PersonID INT,
    PersonName TEXT(255),
    ReturnTotal DOUBLE,
    ReturnDiscount DOUBLE,
    ReturnTax DOUBLE,
    ReturnPrice DOUBLE,
    ReturnType INT,
    ReturnDesc TEXT(255),
    ReturnStar BIT,
    UserID INT,
    ReturnCash INT
);

CREATE TABLE BackFactor (
    BackFactorID INT,
    FactorNumber TEXT(50),
    CusID INT,
    CusName TEXT(255),
    InsertDateTime DATETIME,
    FinalSum DOUBLE,
    AllReduction DOUBLE,
    [Value] DOUBLE,
    Comment TEXT(255),
    SaleType INT,
    BankCode INT,
    BankName TEXT(255),
    RegisterID INT,
    BackFactorStar BIT DEFAULT 0
);

CREATE TABLE SellCheck (
    SellCheckID INT,
    SellCheckNumber TEXT(50),
    SellCheckSayyad TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    CheckTo TEXT(255),
    BankID INT,
    BankName TEXT(255),
    AccountNo TEXT(50),
    CheckBranch TEXT(255),
    CheckDate DATETIME,
    CheckDate2 DATETIME,
    CheckPrice DOUBLE,
    CheckStatus TEXT(10),
    CheckSpend TEXT(255),
    Label TEXT(255),
    CheckDesc TEXT(255),
    DocType INT DEFAULT 0,
    ID INT DEFAULT 0,
    UserID INT
);

CREATE TABLE BuyCheck (
    BuyCheckID INT,
    BuyCheckNumber TEXT(50),
    BuyCheckSayyad TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    CheckTo TEXT(255),
    BankID INT,
    BankName TEXT(255),
    CheckDate DATETIME,
    CheckDate2 DATETIME,
    CheckPrice DOUBLE,
    CheckStatus TEXT(10),
    CheckDesc TEXT(255),
    SellCheckID INT DEFAULT 0,
    DocType INT DEFAULT -1,
    ID INT DEFAULT 0,
    UserID INT,
    AccountNo TEXT(50)
);

-- BuyCheckListForm's literal SQL reads the paid cheques under another program's names: views of BuyCheck (BuyChecks the
-- cheque, BuyAddChecks its dates and document, BuyChecksList its list row), Nature the party, TafsiliTypes the payee,
-- Tafsilis and Boxes the bank account; Checks.ID/StatusInBank name a cheque's CheckID/CheckStatus, and the row with no CheckID
-- (ID -1) is the paid cheques' "not spent". Status: 1 in hand, 2 passed, 3 bounced, 4 handed to the bank.
CREATE VIEW BuyChecks AS SELECT BuyCheckID AS ID, BuyCheckNumber AS Code, CheckDate AS [Date], CheckDate AS CreateDate, DocType AS Type, BuyCheckID AS TafsiliType, BankID AS Tafsili, PersonID AS Nature, -1 AS StatusInBankID, 0 AS Debit, CheckPrice AS Credit, BuyCheckSayyad AS Describe,
    IIF(CheckStatus = '2', 'پاس شده', IIF(CheckStatus = '3', 'برگشت شده', IIF(CheckStatus = '4', 'واگذار شده', 'در جریان'))) AS Calculate, CheckStatus <> '1' AS IsDefinitive, CheckStatus IN ('1', '3') AS IsAccounted, UserID, BankID AS BoxID, BuyCheckID AS Checks FROM BuyCheck;

CREATE VIEW BuyAddChecks AS SELECT BuyCheckID AS ID, BuyCheckID, CheckDate2 AS Status, IIF(CheckStatus = '4', CheckDate2, NULL) AS SendBank_Date, IIF(CheckStatus = '2', CheckDate2, NULL) AS Bank_Date, 1 AS IsCheck, CheckDesc AS Notes, AccountNo AS IsSaved, DocType AS SendBank_FinanceType, ID AS SendBank_FinanceID FROM BuyCheck;

CREATE TRIGGER BuyAddChecks_Delete INSTEAD OF DELETE ON BuyAddChecks BEGIN DELETE FROM BuyCheck WHERE BuyCheckID = old.BuyCheckID; END;

CREATE VIEW BuyChecksList AS SELECT BuyCheckID AS ID, BuyCheckID FROM BuyCheck;

CREATE TRIGGER BuyChecksList_Delete INSTEAD OF DELETE ON BuyChecksList BEGIN DELETE FROM BuyCheck WHERE BuyCheckID = old.BuyCheckID; END;

-- a payment's or receipt's cheque (FinanceAddForm) goes with its document
CREATE TRIGGER Pay_Cheque AFTER DELETE ON [Pay] BEGIN DELETE FROM BuyCheck WHERE DocType = -1 AND ID = old.PayID; END;

CREATE TRIGGER Receive_Cheque AFTER DELETE ON [Receive] BEGIN DELETE FROM SellCheck WHERE DocType = -1 AND ID = old.ReceiveID; END;

-- an invoice's payments (Finance.FinanceAdd) are also its receipts (Sell, Return) or payments (Buy, Back), linked by
-- FactorType/FactorID, where the list opened for the invoice, the bank list and report and the books read them (type 3
-- a cheque, 2 through a bank, else 1 cash); they go with the invoice's payments, which are deleted together
CREATE TRIGGER FINANCE_Receive AFTER INSERT ON FINANCE WHEN new.FACTORTYPE IN (2, 3) BEGIN INSERT INTO [Receive] (ReceiveID, ReceiveDate, PersonID, PersonName, ReceivePrice, ReceiveDesc, ReceiveType, BankID, BankName, UserID, ReceivePeygiri, FactorType, FactorID) SELECT Coalesce(Max(ReceiveID), 0) + 1, new.[DATE], new.PERSONID, new.PERSONNAME, new.PRICE, new.[DESC], IIF(new.FINANCETYPE = 'C', 3, IIF(new.BANKID > 0, 2, 1)), new.BANKID, new.BANKNAME, new.USERID, new.PEYGIRI, new.FACTORTYPE, new.FACTORID FROM [Receive]; END;

CREATE TRIGGER FINANCE_Pay AFTER INSERT ON FINANCE WHEN new.FACTORTYPE IN (1, 4) BEGIN INSERT INTO [Pay] (PayID, PayDate, PersonID, PersonName, PayPrice, PayDesc, PayType, BankID, BankName, UserID, PayPeygiri, FactorType, FactorID) SELECT Coalesce(Max(PayID), 0) + 1, new.[DATE], new.PERSONID, new.PERSONNAME, new.PRICE, new.[DESC], IIF(new.FINANCETYPE = 'C', 3, IIF(new.BANKID > 0, 2, 1)), new.BANKID, new.BANKNAME, new.USERID, new.PEYGIRI, new.FACTORTYPE, new.FACTORID FROM [Pay]; END;

CREATE TRIGGER FINANCE_Delete AFTER DELETE ON FINANCE BEGIN DELETE FROM [Receive] WHERE FactorType = old.FACTORTYPE AND FactorID = old.FACTORID; DELETE FROM [Pay] WHERE FactorType = old.FACTORTYPE AND FactorID = old.FACTORID; END;

CREATE VIEW Nature AS SELECT PersonID AS ID, PersonName AS Name, PersonMobile AS Mobile FROM Person;

CREATE VIEW TafsiliTypes AS SELECT BuyCheckID AS ID, CheckTo AS Name FROM BuyCheck;

CREATE VIEW Tafsilis AS SELECT BankID AS ID, BankName AS Name, '' AS Family, Nz(BankBranch, '') AS ShopName, '' AS Mobile FROM Bank;

CREATE VIEW Boxes AS SELECT BankID AS ID, BankName AS Name, Nz(BankBranch, '') AS Shop FROM Bank;

INSERT INTO Checks (CheckStatus) VALUES ('خیر');

CREATE TABLE Dealing (
    DealingID INT,
    DealingDate DATETIME,
    Person1ID INT,
    Person2ID INT,
    DealingPrice DOUBLE,
    DealingDesc TEXT(255),
    UserID INT,
    DealingPeygiri TEXT(50)
);

CREATE VIEW Back AS SELECT BackFactorID AS BackID, FactorNumber AS BackNumber, InsertDateTime AS BackDate, CusID AS PersonID, CusName AS PersonName, FinalSum AS BackPrice, AllReduction AS BackDiscount, SaleType AS BackType, BackFactorStar AS BackStar, RegisterID AS UserID FROM BackFactor;

-- Stock: each product's stock as its invoices leave it (PS, the sell form and the price report read it): the opening
-- stock entered on the product form, plus what was bought and what customers returned, less what was sold and what went
-- back to suppliers; pre-sell invoices move nothing
CREATE VIEW Stock AS SELECT ProductID, SUM(Amount) AS Inventory FROM (SELECT ProductID, Nz(Inventory, 0) AS Amount FROM Product
UNION ALL SELECT l.ProductID, l.Amount FROM BuyDetail AS l INNER JOIN Buy AS d ON l.BuyID = d.BuyID
UNION ALL SELECT l.ProductID, -l.Amount FROM SellDetail AS l INNER JOIN Sell AS d ON l.SellID = d.SellID WHERE Nz(d.SellPreFactor, 0) = 0
UNION ALL SELECT l.ProductID, -l.Amount FROM ReturnDetail AS l INNER JOIN [Return] AS d ON l.ReturnID = d.ReturnID
UNION ALL SELECT l.FRESH_ID, l.[Count] FROM BackFactor_Detail AS l INNER JOIN BackFactor AS d ON l.BackFactorID = d.BackFactorID) AS m GROUP BY ProductID;

-- backup and restore
CREATE TABLE Pass (
    [Password] TEXT(50),
    [Connect] TEXT(50)
);

INSERT INTO Pass ([Password], [Connect]) VALUES ('rlz!Restore', 'rlz!Connect');

CREATE TABLE Information (
    [Version] TEXT(50),
    DebitPageBeforeDaMan TEXT(50)
);

INSERT INTO Information ([Version], DebitPageBeforeDaMan) VALUES ('4.8.0.0', '');

INSERT INTO Information ([Version], DebitPageBeforeDaMan) VALUES ('4.8.0.0', '');

INSERT INTO Information ([Version], DebitPageBeforeDaMan) VALUES ('True', '');

INSERT INTO Information ([Version], DebitPageBeforeDaMan) VALUES ('6', 'False');

INSERT INTO Information ([Version], DebitPageBeforeDaMan) VALUES ('False', '');

CREATE TABLE Firm (
    DataBaseDate1 TEXT(50),
    DataBaseVersion TEXT(50),
    DateIranian TEXT(50),
    WeeklyHolidays TEXT(50),
    DebitPageBeforeDaMan TEXT(50),
    FiscalYearIgnore TEXT(50)
);

INSERT INTO Firm (DataBaseDate1, DataBaseVersion, DateIranian, WeeklyHolidays, DebitPageBeforeDaMan, FiscalYearIgnore)
    VALUES ('4.8.0.0', '4.8.0.0', 'True', '6', 'False', 'False');

-- warehouse documents: the stores, and the receipts (Entry) and issues (Exit) an invoice makes in them when the settings
-- ask for it (DisplayInfo.AutoStore = 2); FactorID is the invoice's id
CREATE TABLE Store (
    StoreID INT,
    StoreName TEXT(255),
    ID INT,
    descName TEXT(255),
    StoreUnitID INT,
    IgnoreCaseAndSign TEXT(255)
);

INSERT INTO Store (StoreID, StoreName) VALUES (1, 'انبار مرکزی');

CREATE TABLE Entry (
    EntryID INT,
    EntryNumber TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    EntryDate DATETIME,
    FactorID INT,
    UserID INT,
    EntryDesc TEXT(255)
);

CREATE TABLE EntryDetail (
    EntryDetailID INT,
    EntryID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    StoreID INT,
    StoreName TEXT(255),
    Description TEXT(255)
);

CREATE TABLE InBack (
    InBackID INT,
    InBackNumber TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    InBackDate DATETIME,
    FactorID INT,
    UserID INT,
    InBackDesc TEXT(255)
);

CREATE TABLE InBackDetail (
    InBackDetailID INT,
    InBackID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    StoreID INT,
    StoreName TEXT(255),
    Description TEXT(255)
);

-- invoiceData: the saved query FactorListForm lists, one row an invoice of any type (kind = its FINANCE FACTORTYPE)
CREATE VIEW invoiceData AS
SELECT d.*, d.invoice AS FactorID, d.tvtotalprice - d.mablagh AS total_tvtaxprice, IIF(d.mandeh = 0, 2, 1) AS vaziat, 0 AS ord, 0 AS rounded, '' AS rounded_type, '' AS invoice_name FROM (
SELECT 'Buy' AS doc, 1 AS kind, 0 AS pre, BuyID AS invoice, BuyNumber AS factorNumber, BuyDate AS [date], PersonID AS firstCustomer, PersonName,
    BuyTotal AS tvtotalprice, BuyDiscount AS mablagh, 0 AS total_tprice, BuyTax AS total_vat, 0 AS total_nvat, BuyPrice AS mablaghkol,
    Nz((SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 1 AND FACTORID = Buy.BuyID), 0) AS mandeh, BuyDesc AS [desc], BuyStar AS active, UserID AS mandobId
FROM Buy
UNION ALL
SELECT 'Sell', 3, SellPreFactor, SellID, SellNumber, SellDate, PersonID, PersonName,
    SellTotal, SellDiscount, 0, SellTax, 0, SellPrice,
    Nz((SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = Sell.SellID), 0), SellDesc, SellStar, UserID
FROM Sell
UNION ALL
SELECT 'Return', 2, 0, ReturnID, ReturnNumber, ReturnDate, PersonID, PersonName,
    ReturnTotal, ReturnDiscount, 0, ReturnTax, 0, ReturnPrice,
    Nz((SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 2 AND FACTORID = [Return].ReturnID), 0), ReturnDesc, ReturnStar, UserID
FROM [Return]
UNION ALL
SELECT 'Back', 4, 0, BackFactorID, FactorNumber, InsertDateTime, CusID, CusName,
    FinalSum + AllReduction, AllReduction, 0, 0, 0, FinalSum,
    Nz((SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 4 AND FACTORID = BackFactor.BackFactorID), 0), Comment, BackFactorStar, RegisterID
FROM BackFactor) AS d;

-- invoice print: FactorPrintForm reads an invoice through these views over the invoice tables: ___<Doc>Factor one
-- row a line with its invoice's number, date, payable and description, ___AccountInformation the invoice's customer
-- (name, code, phones, address and the official invoice's codes)
CREATE VIEW ___Goods AS SELECT ProductID AS کد_کالا, ProductName AS نام, ProductName AS نام_کالا, Nz(UnitID, 0) AS واحد_شمارش FROM Product;

CREATE VIEW ___Information AS SELECT P.ProductID AS کد_کالا, Nz(P.Code, '') AS ساخت_داخل, Nz(S.GName, '') AS ProductSubName, Nz(P.Description, '') AS مورد_مصرف_داخلی FROM Product AS P LEFT JOIN PGroup AS S ON P.ProductSubID = S.GId;

CREATE VIEW ___Imported AS SELECT ProductID AS کد_پایانه FROM Product;

CREATE VIEW ___Units AS SELECT UnitID AS شماره_واحد, UnitName AS واحد FROM Unit UNION ALL SELECT 0, '';

CREATE VIEW ___Color AS SELECT '' AS شماره;

CREATE VIEW ___Size AS SELECT '' AS شماره_اندازه;

CREATE VIEW ___SellFactor AS SELECT d.ProductID AS کالا, s.SellID AS شماره_فاکتور, s.PersonID AS کاربر, d.SellDetailID AS شماره_ردیف, d.Amount AS تعداد, d.Price AS مبلغ, d.Discount AS تخفیف, d.Tax AS مالیات_ارزش_افزوده, '' AS اندازه, '' AS رنگ,
    IIF(s.SellTotal - s.SellDiscount + s.SellTax > s.SellPrice, s.SellTotal - s.SellDiscount + s.SellTax - s.SellPrice, 0) AS [پیش پرداخت], s.SellPrice AS بدهکاری, s.SellPrice AS مبلغ_پرداختی, s.SellNumber AS قیمت_کالا, s.SellDate AS تاریخ_فاکتور, Nz(s.SellDesc, '') AS بدهکاریها
FROM Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID WHERE Nz(s.SellPreFactor, 0) = 0;

CREATE VIEW ___PreSellFactor AS SELECT d.ProductID AS کالا, s.SellID AS شماره_فاکتور, s.PersonID AS کاربر, d.SellDetailID AS شماره_ردیف, d.Amount AS تعداد, d.Price AS مبلغ, d.Discount AS تخفیف, d.Tax AS مالیات_ارزش_افزوده, '' AS اندازه, '' AS رنگ,
    IIF(s.SellTotal - s.SellDiscount + s.SellTax > s.SellPrice, s.SellTotal - s.SellDiscount + s.SellTax - s.SellPrice, 0) AS [پیش پرداخت], s.SellPrice AS بدهکاری, s.SellPrice AS مبلغ_پرداختی, s.SellNumber AS قیمت_کالا, s.SellDate AS تاریخ_فاکتور, Nz(s.SellDesc, '') AS بدهکاریها
FROM Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID WHERE s.SellPreFactor = True;

CREATE VIEW ___BuyFactor AS SELECT d.ProductID AS کالا, s.BuyID AS شماره_فاکتور, s.PersonID AS کاربر, d.BuyDetailID AS شماره_ردیف, d.Amount AS تعداد, d.Price AS مبلغ, d.Discount AS تخفیف, d.Tax AS مالیات_ارزش_افزوده, '' AS اندازه, '' AS رنگ,
    IIF(s.BuyTotal - s.BuyDiscount + s.BuyTax > s.BuyPrice, s.BuyTotal - s.BuyDiscount + s.BuyTax - s.BuyPrice, 0) AS [پیش پرداخت], s.BuyPrice AS بدهکاری, s.BuyPrice AS مبلغ_پرداختی, s.BuyNumber AS قیمت_کالا, s.BuyDate AS تاریخ_فاکتور, Nz(s.BuyDesc, '') AS بدهکاریها
FROM Buy AS s INNER JOIN BuyDetail AS d ON s.BuyID = d.BuyID;

CREATE VIEW ___ReturnFactor AS SELECT d.ProductID AS کالا, s.ReturnID AS شماره_فاکتور, s.PersonID AS کاربر, d.ReturnDetailID AS شماره_ردیف, d.Amount AS تعداد, d.Price AS مبلغ, d.Discount AS تخفیف, d.Tax AS مالیات_ارزش_افزوده, '' AS اندازه, '' AS رنگ,
    IIF(s.ReturnTotal - s.ReturnDiscount + s.ReturnTax > s.ReturnPrice, s.ReturnTotal - s.ReturnDiscount + s.ReturnTax - s.ReturnPrice, 0) AS [پیش پرداخت], s.ReturnPrice AS بدهکاری, s.ReturnPrice AS مبلغ_پرداختی, s.ReturnNumber AS قیمت_کالا, s.ReturnDate AS تاریخ_فاکتور, Nz(s.ReturnDesc, '') AS بدهکاریها
FROM [Return] AS s INNER JOIN ReturnDetail AS d ON s.ReturnID = d.ReturnID;

CREATE VIEW ___BackFactor AS SELECT d.FRESH_ID AS کالا, s.BackFactorID AS شماره_فاکتور, s.CusID AS کاربر, d.ROW_NUMBER AS شماره_ردیف, d.[Count] AS تعداد, d.SellPrice AS مبلغ, d.Reduction AS تخفیف, 0 AS مالیات_ارزش_افزوده, '' AS اندازه, '' AS رنگ,
    0 AS [پیش پرداخت], s.FinalSum AS بدهکاری, s.FinalSum AS مبلغ_پرداختی, s.FactorNumber AS قیمت_کالا, s.InsertDateTime AS تاریخ_فاکتور, Nz(s.Comment, '') AS بدهکاریها
FROM BackFactor AS s INNER JOIN BackFactor_Detail AS d ON s.BackFactorID = d.BackFactorID;

CREATE VIEW ___AccountInformation AS SELECT i.*, Nz(p.PersonCode, '') AS [تاریخ_سر رسید], Nz(p.PersonTel, '') AS شماره_حسابها, Nz(p.PersonMobile, '') AS راه_پرداخت, Nz(p.PersonAddress, '') AS اطلاعات_حساب,
    Nz(p.PersonNationalCode, '') AS نام, Nz(p.PersonEconomicalCode, '') AS لوگو, Nz(p.PersonPostalCode, '') AS تلفن_همراه, Nz(p.PersonTel, '') AS آدرس, Nz(p.PersonAddress, '') AS PersonAddress FROM (
SELECT PersonID AS کاربر, SellID AS فاکتور, PersonName AS متن_اعلان FROM Sell UNION ALL SELECT PersonID, BuyID, PersonName FROM Buy
UNION ALL SELECT PersonID, ReturnID, PersonName FROM [Return] UNION ALL SELECT CusID, BackFactorID, CusName FROM BackFactor) AS i LEFT JOIN Person AS p ON i.کاربر = p.PersonID;

-- Post: the postal label of a sell invoice (PostPrintFrom, by the invoice's id): the receiver's name, address, postal code
-- and phones
CREATE VIEW Post AS SELECT s.SellID AS PostId, s.PersonName AS [Number], '' AS TaxCode, Nz(p.PersonAddress, '') AS LetterText, Nz(p.PersonPostalCode, '') AS SystemSerial,
    '' AS EntryRecord, '' AS EntryTime, Nz(p.PersonMobile, '') AS ReferenceText, Nz(p.PersonTel, '') AS Description FROM Sell AS s LEFT JOIN Person AS p ON s.PersonID = p.PersonID;

-- factor_item: the lines of the buy (factor_type 1) and sell (21) invoices with their unit price and unit discount, for a
-- product's price history (ShowPriceForm)
CREATE VIEW factor_item AS SELECT d.ProductID AS goods_id, 1 AS factor_type, d.Price AS price_a, IIF(d.Amount <> 0, d.Discount / d.Amount, 0) AS price_c, d.Price AS price_d, b.BuyDate AS module_date,
    d.Price AS weighing_price, IIF(d.Amount <> 0, d.Discount / d.Amount, 0) AS weighing_price_true FROM Buy AS b INNER JOIN BuyDetail AS d ON b.BuyID = d.BuyID
UNION ALL SELECT d.ProductID, 21, d.Price, IIF(d.Amount <> 0, d.Discount / d.Amount, 0), d.Price, s.SellDate, d.Price, IIF(d.Amount <> 0, d.Discount / d.Amount, 0) FROM Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID;

-- the quick sale (SellAddQuickForm) saves a sell invoice through these two views: [85EEE…] its header into Sell and
-- [1A308…] its lines into SellDetail (the invoice's gross, discount and tax then summed from its lines); FactorView is
-- the products of the last sales, for its quick buttons
CREATE VIEW [85EEE427556946EBD1B1C4D47BE19549] AS SELECT SellID AS fno, SellNumber AS fserial, PersonID AS ccode, PersonName AS accode, SellDate AS fdate, 0 AS fnsood, SellDiscount AS ftakhfif,
    SellPrice AS cashsell, SellDesc AS fcash, 0 AS fwarehouse, 0 AS FType, 0 AS kanbot, UserID AS accname, UserID AS username FROM Sell;

CREATE TRIGGER QuickSell_Insert INSTEAD OF INSERT ON [85EEE427556946EBD1B1C4D47BE19549] BEGIN INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, PersonName, SellTotal, SellDiscount, SellTax, SellPrice, SellPreFactor, SellCash, SellDesc, SellStar, UserID) VALUES (new.fno, new.fserial, new.fdate, new.ccode, new.accode, new.cashsell, new.ftakhfif, 0, new.cashsell, 0, 1, new.fcash, 0, new.username); END;

CREATE VIEW [1A308024EB7747F1A5D4214426B7FCBC] AS SELECT SellDetailID AS id, SellID AS fno, ProductID AS goodcode, ProductName AS accode, Amount AS floatnum, Price AS fprice, Discount AS famount,
    Total AS fnsood, Amount * Price AS ftakhfif, Tax AS cashsell, '' AS fextra FROM SellDetail;

CREATE TRIGGER QuickSellDetail_Insert INSTEAD OF INSERT ON [1A308024EB7747F1A5D4214426B7FCBC] BEGIN INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (new.id, new.fno, new.goodcode, new.accode, new.floatnum, new.fprice, new.famount, new.cashsell, new.fnsood); UPDATE Sell SET SellTotal = (SELECT SUM(Amount * Price) FROM SellDetail WHERE SellID = new.fno), SellDiscount = (SELECT SUM(Discount) FROM SellDetail WHERE SellID = new.fno), SellTax = (SELECT SUM(Tax) FROM SellDetail WHERE SellID = new.fno) WHERE SellID = new.fno; END;

CREATE VIEW FactorView AS SELECT d.ProductID AS FactorCode, p.SPrice AS SumOfTotal, 'Vend' AS Direction, 1 AS Status, s.PersonID AS CustomerCode, s.SellDate AS date1, d.SellDetailID AS [Time]
    FROM (Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID) INNER JOIN Product AS p ON d.ProductID = p.ProductID WHERE Nz(s.SellPreFactor, 0) = 0;

-- banks, transfers, dealings and cheques
CREATE TABLE Transfer (
    TransferID INT,
    TransferDate DATETIME,
    Bank1ID INT,
    Bank2ID INT,
    TransferPrice DOUBLE,
    TransferDesc TEXT(255),
    UserID INT,
    TransferPeygiri TEXT(50)
);

CREATE TABLE Checkbook (
    CheckbookID INT,
    BankID INT,
    CheckbookFirst INT,
    CheckbookCount INT,
    CheckbookDate DATETIME,
    CheckbookDesc TEXT(255),
    UserID INT
);

CREATE TABLE Exit (
    ExitID INT,
    ExitNumber TEXT(50),
    PersonID INT,
    PersonName TEXT(255),
    ExitDate DATETIME,
    FactorID INT,
    UserID INT,
    ExitDesc TEXT(255)
);

CREATE TABLE ExitDetail (
    ExitDetailID INT,
    ExitID INT,
    ProductID INT,
    ProductName TEXT(255),
    Amount DOUBLE,
    StoreID INT,
    StoreName TEXT(255),
    Description TEXT(255)
);

-- DocFactor: the warehouse document of a customer return (BackAddForm's literal SQL; NumberType is the return's id)
CREATE TABLE DocFactor (
    IDFactor INT,
    NumberFactor TEXT(50),
    Pattern INT,
    IDType TEXT(255),
    IDPart INT,
    DateFactor DATETIME,
    NumberType INT,
    UserEntry INT,
    Description TEXT(255)
);

CREATE TABLE DocFactorDetail (
    IDNumerDocFactor INT,
    IDFactor INT,
    IDKala INT,
    NameKala TEXT(255),
    NumberSell DOUBLE,
    NumberPrice INT,
    ExPrice TEXT(255),
    ExType TEXT(255)
);

CREATE TRIGGER Back_Delete INSTEAD OF DELETE ON Back BEGIN DELETE FROM BackFactor WHERE BackFactorID = old.BackID; END;

CREATE TRIGGER Back_Star INSTEAD OF UPDATE OF BackStar ON Back BEGIN UPDATE BackFactor SET BackFactorStar = new.BackStar WHERE BackFactorID = old.BackID; END;

CREATE TRIGGER BackDetail_Delete INSTEAD OF DELETE ON BackDetail BEGIN DELETE FROM BackFactor_Detail WHERE ROW_NUMBER = old.BackDetailID; END;

-- firstcustomer: the persons as the invoice list joins them to its rows (the Factor, Asset and Taxpayer editions)
CREATE VIEW firstcustomer AS SELECT PersonID AS firstId, 0 AS mandobId FROM Person;

-- reports
-- invoiceLines: the lines of each invoice type under one set of names (doc and invoice as invoiceData names them)
CREATE VIEW invoiceLines AS
SELECT 'Buy' AS doc, BuyID AS invoice, ProductID, ProductName, Amount, Price, Discount, Tax, Total FROM BuyDetail
UNION ALL SELECT 'Sell', SellID, ProductID, ProductName, Amount, Price, Discount, Tax, Total FROM SellDetail
UNION ALL SELECT 'Return', ReturnID, ProductID, ProductName, Amount, Price, Discount, Tax, Total FROM ReturnDetail
UNION ALL SELECT 'Back', BackFactorID, FRESH_ID, TITLE, [Count], SellPrice, Reduction, 0, TokePriceSum FROM BackFactor_Detail;

-- invoiceItems: each invoice line with its invoice's person and the product's group, sub-group and code (the charts)
CREATE VIEW invoiceItems AS SELECT l.*, d.firstCustomer AS PersonID, p.PersonGroupID, pr.ProductGroupID, pr.ProductSubID, pr.Code FROM ((invoiceLines AS l
    INNER JOIN invoiceData AS d ON l.doc = d.doc AND l.invoice = d.invoice) LEFT JOIN Person AS p ON d.firstCustomer = p.PersonID) LEFT JOIN Product AS pr ON l.ProductID = pr.ProductID;

-- the filter lists of the invoice reports (AllFactorReportForm): people, product groups as goods types, products
CREATE VIEW Persons AS SELECT PersonID AS PersonId, PersonName, PersonCode, PersonNationalCode AS NationalId, Nz(PersonType, 0) AS PersonType, 0 AS SoftwareId FROM Person;

CREATE VIEW vewGoodTypes AS SELECT GId AS GoodTypeId, GName AS Name, 0 AS SoftwareId FROM PGroup WHERE Connection = 0;

CREATE VIEW NegotiableAssets AS SELECT ProductID AS ID, ProductName AS Name FROM Product;

-- the product sales report (ProductReportForm): its customers, a customer's sell invoices (doc_ref ten times the number, as
-- the report divides it by ten) and one row a sold line with its invoice, customer, product and amounts
CREATE VIEW CUSTOMER AS SELECT PersonID AS CUS_ID, PersonCode AS CUS_CODE, PersonName AS CUS_NAME, PersonName AS CUS_NAME_FA, 0 AS CUS_DEL FROM Person;

CREATE VIEW tblDocument AS SELECT SellID AS doc_Id, SellNumber * 10 AS doc_ref, PersonID AS CUS_ID FROM Sell WHERE Nz(SellPreFactor, 0) = 0;

CREATE VIEW VIEW_REPORT_INVOICE_SELL AS SELECT s.SellID AS INV_CUST_ID_BUY, s.SellNumber AS doc, s.SellNumber AS INV_DOC, s.SellDate AS [date], s.SellDate AS INV_TIME,
    s.PersonID AS CUS_ID_SEL, s.PersonName AS cusname, s.PersonName AS CUS_NAME_SEL, s.SellPrice AS INV_SUM,
    Nz((SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = s.SellID), 0) AS INV_PAY, 'فروش' AS xType, 'فروش' AS INV_TYPE, 'True' AS sell,
    Nz(g.GName, '') AS title, Nz(sg.GName, '') AS caption, d.ProductID AS INV_CAT_ID, p.Code AS code, p.Code AS PRO_FARM_MUST_PRO_CODE, Nz(p.ProductName, d.ProductName) AS name,
    d.Amount AS Quantity, d.Amount AS TotalQuantity, Nz(u.UnitName, '') AS Unit, d.Price AS sellPrice, 0 AS forwarding,
    d.Amount * d.Price AS priceTotal, d.Amount * d.Price AS priceTotalTax, d.Discount AS discount, d.Amount * d.Price - d.Discount AS amount,
    d.Amount * d.Price - d.Discount AS [??], d.Total - d.Tax AS [sum], d.Tax AS Tax, d.Total AS amountPlusTax
FROM ((((Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID) LEFT JOIN Product AS p ON d.ProductID = p.ProductID)
    LEFT JOIN PGroup AS g ON p.ProductGroupID = g.GId) LEFT JOIN PGroup AS sg ON p.ProductSubID = sg.GId) LEFT JOIN Unit AS u ON p.UnitID = u.UnitID
WHERE Nz(s.SellPreFactor, 0) = 0;

-- the system registration (SystemHash): the registered code and activation key as the activation stores them, and the
-- hardware hashes of this installation with whether they are registered with the maker
INSERT INTO Settings (`Key`, `Value`, Label) VALUES ('ActivationCode', '', 'False');

INSERT INTO Settings (`Key`, `Value`, Label) VALUES ('ActivationKey', '', 'False');

INSERT INTO Settings (`Key`, `Value`, Label) VALUES ('Hash', '', 'False');

-- accounting books
CREATE TABLE Books (
    BookNumber INT,
    BookTitle TEXT(255)
);

INSERT INTO Books (BookNumber, BookTitle) VALUES (101, 'صندوق');

INSERT INTO Books (BookNumber, BookTitle) VALUES (201, 'بانک');

INSERT INTO Books (BookNumber, BookTitle) VALUES (301, 'اشخاص');

INSERT INTO Books (BookNumber, BookTitle) VALUES (401, 'خرید');

INSERT INTO Books (BookNumber, BookTitle) VALUES (402, 'برگشت از خرید');

INSERT INTO Books (BookNumber, BookTitle) VALUES (501, 'فروش');

INSERT INTO Books (BookNumber, BookTitle) VALUES (502, 'برگشت از فروش');

INSERT INTO Books (BookNumber, BookTitle) VALUES (601, 'درآمد');

INSERT INTO Books (BookNumber, BookTitle) VALUES (701, 'هزینه');

INSERT INTO Books (BookNumber, BookTitle) VALUES (801, 'سرمایه');

-- Docs: one row a saved document (an invoice's payments are among its receipts and payments), BookNum its party's account (credited when ReportData.GetFlag(Status) is true),
-- BookNum2 and Credit the other account (a document paid through the bank or a card terminal names the bank), Debit the amount
CREATE VIEW Docs AS
SELECT d.*, (SELECT BookTitle FROM Books WHERE BookNumber = d.BookNum2) AS Credit, 0 AS CurrencyValue1, 0 AS CurrencyValue2,
    '' AS Currency1, '' AS Currency2, '' AS TShowTitle, 0 AS TashkilatShowCode, 0 AS TPlaceCode FROM (
SELECT BuyID AS DocNumber, BuyDate AS DocDate, 301 AS BookNum, 401 AS BookNum2, 1 AS Status, BuyDesc AS Description, BuyPrice AS Debit, PersonID AS BuyerCode, 0 AS SalerCode, 0 AS BankID FROM Buy
UNION ALL SELECT SellID, SellDate, 301, 501, 2, SellDesc, SellPrice, PersonID, 0, 0 FROM Sell WHERE SellPreFactor = 0
UNION ALL SELECT BackFactorID, InsertDateTime, 301, 502, 3, Comment, FinalSum, CusID, 0, 0 FROM BackFactor
UNION ALL SELECT ReturnID, ReturnDate, 301, 402, 19, ReturnDesc, ReturnPrice, PersonID, 0, 0 FROM [Return]
UNION ALL SELECT ReceiveID, ReceiveDate, 301, IIF(ReceiveType IN (2, 4), 201, 101), 4, ReceiveDesc, ReceivePrice, PersonID, 0, BankID FROM [Receive]
UNION ALL SELECT PayID, PayDate, 301, IIF(PayType IN (2, 4), 201, 101), 5, PayDesc, PayPrice, PersonID, 0, BankID FROM [Pay]
UNION ALL SELECT FundID, FundDate, 801, IIF(FundType IN (2, 4), 201, 101), 7, FundDesc, FundPrice, PersonID, 0, BankID FROM [Fund]
UNION ALL SELECT CostID, CostDate, 701, IIF(CostType IN (2, 4), 201, 101), 8, CostDesc, CostPrice, PersonID, 0, BankID FROM [Cost]
UNION ALL SELECT HarvestID, HarvestDate, 801, IIF(HarvestType IN (2, 4), 201, 101), 10, HarvestDesc, HarvestPrice, PersonID, 0, BankID FROM [Harvest]
UNION ALL SELECT IncomeID, IncomeDate, 601, IIF(IncomeType IN (2, 4), 201, 101), 11, IncomeDesc, IncomePrice, PersonID, 0, BankID FROM [Income]
UNION ALL SELECT CreditorID, CreditorDate, 301, 801, 17, CreditorDesc, CreditorPrice, PersonID, 0, 0 FROM [Creditor]
UNION ALL SELECT DebtorID, DebtorDate, 301, 801, 18, DebtorDesc, DebtorPrice, PersonID, 0, 0 FROM [Debtor]) AS d;

CREATE VIEW Buyers AS SELECT PersonID AS BuyerCode, PersonName AS BuyerTitle FROM Person;

CREATE VIEW Salers AS SELECT ID AS SalerCode, [Name] AS SalerTitle, Username AS SalerAccount FROM Users;

-- the per-document ledger (DaftarMHReportForm): Dafater one row a document of Docs (ID = Status * 1000000 + DocNumber),
-- DafaterRizheh its two lines (TafsilCode 1 the account debited, 2 the one credited; H1Code the type, H2Code/H3Code
-- the account's title/code), DafaterRegister its description
CREATE VIEW Dafater AS SELECT Status * 1000000 + DocNumber AS ID, Status * 1000000 + DocNumber AS ID_Dafater, Status * 1000000 + DocNumber AS SanadNo,
    DocNumber AS ID_DafaterWhy, DocDate AS [Date] FROM Docs;

CREATE VIEW DafaterRizheh AS SELECT l.*, (SELECT BookTitle FROM Books WHERE BookNumber = l.H3Code) AS H2Code, '' AS H4Code, '' AS H5Code, '' AS H6Code,
    '' AS H7Code, 0 AS MandehBedehkari, 0 AS MandehBestankari, 0 AS MandehBedehkariArz, 0 AS MandehBestankariArz FROM (
SELECT (Status * 1000000 + DocNumber) * 10 + 1 AS ID, Status * 1000000 + DocNumber AS ID_Dafater, DocNumber AS ID_DafaterWhy, 1 AS TafsilCode, Status AS H1Code,
    IIF(Status IN (1, 3, 4, 7, 9, 11, 13, 16, 17, 20, 22, 24), BookNum2, BookNum) AS H3Code, Debit AS TotalBedehkari, Debit AS TotalBestankari FROM Docs
UNION ALL SELECT (Status * 1000000 + DocNumber) * 10 + 2, Status * 1000000 + DocNumber, DocNumber, 2, Status,
    IIF(Status IN (1, 3, 4, 7, 9, 11, 13, 16, 17, 20, 22, 24), BookNum, BookNum2), Debit, Debit FROM Docs) AS l;

CREATE VIEW DafaterRegister AS SELECT Status * 1000000 + DocNumber AS ID_Dafater, Description AS Sharh, Status * 1000000 + DocNumber AS SanadNo FROM Docs;

-- the commercial book (DaftarTejariReportForm): one row a document of Docs under the Persian names it reads
CREATE VIEW [پارامتر] AS SELECT d.DocDate AS [تاریخ], d.DocNumber AS [شماره دفتر], 'عملیات' AS [نوع سند], d.BookNum2 AS [شماره حساب طرف حساب],
    Nz(b.BuyerTitle, '') AS [موضوع], d.BookNum AS [حساب], k.BookTitle AS [عنوان], d.Description AS [توضیحات], '' AS [توضیحات ۲], '' AS [توضیحات ۳],
    d.Status AS [نوع حساب], d.Debit AS [بدهکار], d.Debit AS [بستانکار]
FROM (Docs AS d INNER JOIN Books AS k ON k.BookNumber = d.BookNum) LEFT OUTER JOIN Buyers AS b ON b.BuyerCode = d.BuyerCode ORDER BY d.DocDate, d.Status, d.DocNumber;

-- DocLines: the two lines of each document of Docs, Amount + on the account debited and - on the one credited
-- (the balance sheet's sums of each account, the subsidiary ledger's lines, the trial balance's turnovers)
CREATE VIEW DocLines AS
SELECT IIF(Status IN (1, 3, 4, 7, 9, 11, 13, 16, 17, 20, 22, 24), BookNum2, BookNum) AS Account, Debit AS Amount, DocDate, Status, DocNumber, Description, BuyerCode FROM Docs
UNION ALL SELECT IIF(Status IN (1, 3, 4, 7, 9, 11, 13, 16, 17, 20, 22, 24), BookNum, BookNum2), -Debit, DocDate, Status, DocNumber, Description, BuyerCode FROM Docs;

-- product import from Excel (ExcelImport.ExcelImportLauncher, the product list's Excel button): its literal SQL names a unit
-- Unit(ID, descName), a store Store(ID, descName, StoreUnitID), a country Country(ID, descName) and the product itself as
-- CostCenter; it looks each one up by IgnoreCaseAndSign, which nothing fills, so each row adds its own. Unit and Store keep
-- those names beside their own (UnitID/UnitName, StoreID/StoreName); CostCenter is a view over Product whose insert puts
-- the product, with its store's unit, in the sub-group named after its store (made with a group of that name if missing).
CREATE TRIGGER Unit_Names AFTER INSERT ON Unit BEGIN UPDATE Unit SET UnitID = Coalesce(new.UnitID, new.ID), UnitName = Coalesce(new.UnitName, new.descName), ID = Coalesce(new.UnitID, new.ID), descName = Coalesce(new.UnitName, new.descName) WHERE rowid = new.rowid; END;

CREATE TRIGGER Unit_Rename AFTER UPDATE OF UnitName ON Unit BEGIN UPDATE Unit SET descName = new.UnitName WHERE rowid = new.rowid; END;

UPDATE Store SET ID = StoreID, descName = StoreName;

CREATE TRIGGER Store_Names AFTER INSERT ON Store BEGIN UPDATE Store SET StoreID = Coalesce(new.StoreID, new.ID), StoreName = Coalesce(new.StoreName, new.descName), ID = Coalesce(new.StoreID, new.ID), descName = Coalesce(new.StoreName, new.descName) WHERE rowid = new.rowid; END;

CREATE TABLE Country (
    ID INT,
    descName TEXT(255),
    IgnoreCaseAndSign TEXT(255)
);

CREATE VIEW CostCenter AS SELECT P.ProductID AS ID, P.ProductName AS descName, NULL AS IgnoreCaseAndSign, P.SerialCode AS SerialNo, P.Code, (SELECT Min(S.ID) FROM Store AS S WHERE S.descName = G.GName) AS StoreID, NULL AS CountryID, NULL AS DeviceN, NULL AS CostCenterLevel, NULL AS CostCenterTLevel, NULL AS Type, NULL AS InPQty, P.Inventory AS InQty, P.BPrice AS InCP, NULL AS InByDate, P.UserID, NULL AS InPackingUnit, NULL AS InPackingPrice FROM Product AS P LEFT JOIN PGroup AS G ON P.ProductSubID = G.GId;

CREATE TRIGGER CostCenter_Insert INSTEAD OF INSERT ON CostCenter BEGIN INSERT INTO PGroup (GId, GName, Connection, GroupOwner, priority) SELECT (SELECT Coalesce(Max(GId), 0) + 1 FROM PGroup), descName, 0, 0, 0 FROM Store WHERE ID = new.StoreID AND NOT EXISTS (SELECT 1 FROM PGroup WHERE Connection <> 0 AND GName = Store.descName); INSERT INTO PGroup (GId, GName, Connection, GroupOwner, priority) SELECT (SELECT Max(GId) + 1 FROM PGroup), descName, (SELECT Max(GId) FROM PGroup), 0, 0 FROM Store WHERE ID = new.StoreID AND NOT EXISTS (SELECT 1 FROM PGroup WHERE Connection <> 0 AND GName = Store.descName); INSERT INTO Product (ProductID, ProductName, SerialCode, Code, ProductGroupID, ProductSubID, UnitID, Inventory, BPrice, UserID) SELECT new.ID, new.descName, new.SerialNo, new.Code, G.Connection, G.GId, S.StoreUnitID, Coalesce(new.InQty, 0), Coalesce(new.InCP, 0), new.UserID FROM (SELECT 1) LEFT JOIN Store AS S ON S.ID = new.StoreID LEFT JOIN PGroup AS G ON G.GId = (SELECT Max(GId) FROM PGroup WHERE Connection <> 0 AND GName = S.descName); END;

-- product turnover (GardeshReportForm, the product list's turnover button): its literal SQL lists the people as cnf_people
CREATE VIEW cnf_people AS SELECT PersonID AS people_id, PersonName AS display_name, True AS people_active, True AS actCustomer, PersonMobile AS mobiles FROM Person;

-- the turnover's default order: by date, then by invoice
INSERT INTO CustomSort (ID, FormName, Level1Name, Level1Asc, Level2Name, Level2Asc, UseCustomShow) VALUES (602, 'گزارش گردش کالا', 'تاریخ ثبت', True, 'کد فاکتور', True, False);
