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
    [IsColored] INT
);
INSERT INTO DisplayInfo (AutoUpdate, LastBackup, UploadedData, BackupOnExit, AutoFactorSMS, AutoBackup, ErpPlusPattern, RestrictionPass, IsColored)
    VALUES (1, #01/01/2024#, '', 2, 0, 2, 0, '', 2);

CREATE TABLE Pattern (
    Code INT,
    Data MEMO
);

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
INSERT INTO SMS (PanelsData) VALUES ('');
INSERT INTO SMS (PanelData, Enable) VALUES ('', 0);
INSERT INTO SMS (SMSPtr) VALUES ('');
INSERT INTO SMS (Data) VALUES ('');

CREATE TABLE Settings (
    `Key` TEXT(50),
    `Value` MEMO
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
    SellPreFactor BIT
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

-- people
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
    PersonSex INT,
    PersonGroupID INT,
    PersonType INT,
    PersonRelation INT,
    PersonParentID INT,
    PersonKind INT,
    PersonCount INT,
    PersonIncome DOUBLE,
    PersonCredit DOUBLE,
    PersonDesc TEXT(255),
    UserID INT
);
INSERT INTO Person (PersonID, PersonCode, PersonName, PersonCompany, PersonMobile, PersonTel, PersonFax, PersonMail, PersonAddress, PersonPostalCode, PersonNationalCode, PersonEconomicalCode, PersonRegDate, PersonSex, PersonGroupID, PersonType, PersonRelation, PersonParentID, PersonKind, PersonCount, PersonIncome, PersonCredit, PersonDesc, UserID)
    VALUES (1, '1', 'مشتری عمومی', '', '', '', '', '', '', '', '', '', #01/01/2024#, 0, 0, 0, 0, 0, 0, 0, 0, 0, '', 1);

CREATE TABLE PersonGroup (
    PersonGroupID INT,
    PersonGroupName TEXT(255)
);

CREATE TABLE Tell (
    TellID INT,
    TellName TEXT(255),
    TellTel TEXT(50),
    TellMobile TEXT(50),
    TellAddress TEXT(255),
    TellDesc TEXT(255)
);

-- the documents that name a person (LicenseValidator.ValidateModuleAccess, the person-delete guard, counts them),
-- copied verbatim from /work/coord/TABLES.sql (issues 8, 10 and 11)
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
    UserID INT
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
    UserID INT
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
    DocType INT DEFAULT 0,
    ID INT DEFAULT 0,
    UserID INT
);

CREATE TABLE Dealing (
    DealingID INT,
    DealingDate DATETIME,
    Person1ID INT,
    Person2ID INT,
    DealingPrice DOUBLE,
    DealingDesc TEXT(255),
    UserID INT
);

CREATE VIEW Back AS SELECT BackFactorID AS BackID, FactorNumber AS BackNumber, InsertDateTime AS BackDate, CusID AS PersonID, CusName AS PersonName, FinalSum AS BackPrice, AllReduction AS BackDiscount, SaleType AS BackType, BackFactorStar AS BackStar, RegisterID AS UserID FROM BackFactor;
