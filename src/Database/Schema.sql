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
    [ToolbarImageSize] INT,
    [AutoSizeList] INT,
    [SearchCount] INT,
    [FactorSelectSub] INT,
    [FactorSelectGroup] INT,
    [FactorTableNo] INT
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
    UnitName TEXT(50)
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
    Sandwich BIT DEFAULT 0
);

CREATE VIEW ProductGroup AS SELECT GId AS ProductGroupID, GName AS ProductGroupName, priority FROM PGroup WHERE Connection = 0;

CREATE VIEW ProductSub AS SELECT GId AS ProductSubID, GName AS ProductSubName, Connection AS ProductGroupID FROM PGroup WHERE Connection <> 0;

CREATE VIEW PS AS SELECT P.ProductID AS PId, P.ProductSubID AS GroupId, P.ProductName AS Name, P.Code, P.BarCode, P.SerialCode, U.UnitName, P.UnitID, P.Service, P.Unit2Name, P.Ratio, P.BPrice, P.SPrice, P.Inventory, P.Inventory AS CInventory, IIf(P.Ratio > 0, P.Inventory / P.Ratio, 0) AS InventoryBuy, P.Inventory * P.Ratio AS InventorySale, P.Inventory * P.SPrice AS TotalPrice, P.Inventory * P.BPrice AS TotalPriceBuy, P.Inventory * P.Ratio * P.SPrice AS TotalPriceSale, P.TaxValue, P.Description, P.Active, P.Rugstate, P.Sandwich FROM Product AS P LEFT JOIN Unit AS U ON P.UnitID = U.UnitID;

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

-- invoice lines (issue 8's tables, copied from /work/coord/TABLES.sql) that the product delete guard counts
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
