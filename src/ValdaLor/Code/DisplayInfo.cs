using System;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using DataHelpers;
using Database;
using ValdaLor.Classes;

namespace ValdaLor.Code
{
    /// <summary>The display and print settings: the one row of the DisplayInfo table, a column for each field.</summary>
    public class DisplayInfo
    {
        public static class ENUM_DISPLAY
        {
            public const int HIDE = 1;
            public const int SHOW = 2;
        }

        public int Name = 2;
        public int Logo = 2;
        public int Tel = 2;
        public int Address = 2;
        public int FactorGroup = 2;
        public int FactorSubGroup = 2;
        public int FactorSerial = 2;
        public int FactorSelectSub = 1;
        public int FactorSelectGroup = 1;
        public int FactorTableNo = 1;
        public int FactorAddress = 2;
        public int FactorTel = 2;
        public int FactorMobile = 2;
        public int FactorDebtor = 2;
        public int FactorDebtorLetter = 2;
        public int FactorRasmi = 2;
        public int FactorRoll = 2;
        public int FactorA = 1;
        public int PreDebtor = 1;
        public int PersonCode = 1;
        public int PersonMelliCode = 1;
        public int ShowMobile = 2;
        public int ShowPercent = 1;
        /// <summary>Lists longer than this many rows search on the search button instead of as the text is typed (0: always as typed).</summary>
        public int SearchCount = 0;
        /// <summary>2: the list columns keep their widths; otherwise they are sized to their contents.</summary>
        public int AutoSizeList = 1;
        public int FormatMoney = 0;
        public int FormatValue = 0;
        public int NumberLanguage = 2;
        public int DateLanguage = 2;
        public int AutoUpdate = 2;
        public int FactorA4 = 2;
        public int FactorA5 = 2;
        public int FactorAmountFi = 2;
        public int FactorAmountLetter = 2;
        public int FactorCount = 2;
        public int FactorDate = 2;
        public int FactorDesc = 2;
        public int FactorDuration = 1;
        public int FactorEndTime = 1;
        public int FactorNumber = 2;
        public int FactorProductCode = 1;
        public int FactorRow = 2;
        public int FactorServiceFi = 2;
        public int FactorStartTime = 1;
        public int FactorUnit = 2;
        public int DiscountUnit = 1;
        public int PrintDate = 2;
        public int PrintDateColor = 1;
        public int ShopPrice = 1;
        public int ShowYourProfit = 1;
        public int TpUID = 0;
        public int AutoStore = 1;
        public int EnterDateLanguage = 2;
        public int PersonSeparation = 1;
        public int PaperSize = 2;
        public int FactorFinance = 1;
        public int FactorFinanceDebtor = 1;
        public int ProductAmountError = 1;
        public int BillType = 0;
        public int BillPattern = 0;
        public int BillPay = 0;
        public bool BillPayEnable;
        public string SendVersionName = "1.0.0.0";
        public string Currency = "ریال";
        public string CompanyType = "";
        public string NameText = "";
        public string AddressText = "";
        public string TelText = "";
        public string PostalCodeText = "";
        public string EconomicalCodeText = "";
        public string NationalCodeText = "";
        public string SellerText = "";
        public string ShShText = "";
        public string BackColorEven = "#FFFFFF";
        public string BackColorOdd = "#F2F2F2";
        public string BackColorHeader = "#DDEBF7";
        public string BackColorTitle = "#BDD7EE";
        public string Line = "#808080";
        public string LogoSizeA4 = "80";
        public string LogoSizeA5 = "60";
        public string LogoSizeFish = "50";
        public string FishWidth = "280";
        public int BackupDays = 7;
        public int BackupWebDays = 7;
        public int BackupWebType = 1;
        public string TaxText = "مالیات بر ارزش افزوده";
        public string BackupPath = "";
        public string BackupWebFtpServer = "";
        public string BackupWebFtpUser = "";
        public string BackupWebFtpPass = "";
        public string BackupWebMailServer = "";
        public int BackupWebPort = 25;
        public bool BackupWebSsl;
        public string BackupWebMailPass = "";
        public string BackupWebMailSender = "";
        public string BackupWebMailReceiver = "";
        public bool BackupAuto;
        public bool BackupWebAuto;
        public string BackupWebMailUser = "";
        public bool SendVersionStatus;
        public DateTime LastBackup = DateTime.Today;
        public DateTime LastBackupWeb = DateTime.Today;
        public DateTime LastCheckUpdate = DateTime.Today;
        public string[] ShowValues = new string[100];
        public int BackgroundIndex = 0;
        public int BackgroundLayoutIndex = 0;
        public int ToolbarImageSize = 2;
        public int MainToolbarImageSize = 2;
        /// <summary>2 shows NameText in the main window's status bar.</summary>
        public int ShowNameInDown = 1;
        /// <summary>The main window's background behind its child windows.</summary>
        public Color BackgroundColor = SystemColors.AppWorkspace;
        /// <summary>The print fonts: 0..4 for A4, 5..9 for A5, 10..14 for the thermal receipt (title, name, address, text, table).</summary>
        /// <summary>The printout fonts: 0-4 for A4, 5-9 for A5 and 10-14 for the thermal roll.</summary>
        public Font[] Fonts = { new Font("B Yekan", 10f), new Font("B Yekan", 12f, FontStyle.Bold), new Font("B Yekan", 9f), new Font("B Yekan", 10f), new Font("B Yekan", 9f),
            new Font("B Yekan", 9f), new Font("B Yekan", 11f, FontStyle.Bold), new Font("B Yekan", 8f), new Font("B Yekan", 9f), new Font("B Yekan", 8f),
            new Font("B Yekan", 8f), new Font("B Yekan", 10f, FontStyle.Bold), new Font("B Yekan", 7f), new Font("B Yekan", 8f), new Font("B Yekan", 7f) };
        /// <summary>The program's own font for the sort panels and status bars of the reports (the software font's small size).</summary>
        public Font SoftwareFont { get { return Utils.GetSoftwareFont(0); } }
        public SignDesc[] SignDescList = { new SignDesc(), new SignDesc(), new SignDesc(), new SignDesc(), new SignDesc() };

        /// <summary>The fields kept in the DisplayInfo table, each in the column of its name.</summary>
        private static readonly FieldInfo[] Columns = Array.FindAll(typeof(DisplayInfo).GetFields(), f => f.FieldType == typeof(int)
            || f.FieldType == typeof(string) || f.FieldType == typeof(bool) || f.FieldType == typeof(DateTime) || f.FieldType == typeof(string[]));

        public void Read()
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM DisplayInfo", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    FieldInfo field = Array.Find(Columns, f => f.Name == reader.GetName(i));
                    object value = reader[i];
                    if (field == null || value == DBNull.Value)
                        continue;
                    if (field.FieldType == typeof(string[]))
                        value.ToString().Split(',').CopyTo(ShowValues, 0);
                    else
                        field.SetValue(this, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
                }
            }
            reader.Close();
            // the backup engine keeps the dates of the last backups in the Accounts row (DatabaseHelper.RunAutoBackup)
            reader = new OleDbCommand("SELECT LastBackup, LastBackupWeb FROM Accounts WHERE ID=1", DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                LastBackup = reader["LastBackup"] as DateTime? ?? LastBackup;
                LastBackupWeb = reader["LastBackupWeb"] as DateTime? ?? LastBackupWeb;
            }
            reader.Close();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
        }

        public void Save()
        {
            SaveColumns(Columns);
        }

        /// <summary>Saves the columns shown in the lists and reports.</summary>
        public void SaveValues()
        {
            SaveColumns(new[] { typeof(DisplayInfo).GetField("ShowValues") });
        }

        private void SaveColumns(FieldInfo[] fields)
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbCommand command = new OleDbCommand("UPDATE DisplayInfo SET " + string.Join(", ", Array.ConvertAll(fields, f => "[" + f.Name + "]=?")), DatabaseHelper.MainConnection);
            foreach (FieldInfo field in fields)
            {
                object value = field.GetValue(this);
                command.Parameters.AddWithValue("@" + field.Name, value is string[] ? string.Join(",", (string[])value) : value);
            }
            command.ExecuteNonQuery();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
        }
    }
}
