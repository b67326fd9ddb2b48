using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Activation2;
using ActivationLicensing;
using App.Licensing;
using Database;
using Formatting;
using LicensingSupport;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class CoreTests
    {
        [Fact]
        public void SeededAdminLogsInAndUsersAreAddedAndDeleted()
        {
            TestDatabase.Create();
            User admin = User.GetList().Single(u => u.UserName == "admin");
            Assert.Equal("admin", admin.Password);
            Assert.NotEqual("wrong", admin.Password);
            Assert.Equal(1, User.GetDefaultFirst().ID);

            User sara = new User(0, "sara") { Password = "123", FirstName = "سارا", LastName = "احمدی" };
            sara.AccessList.Add(new UserAccess(0, "SellFactor") { TypesEnable = new[] { false, true, false, true } });
            int id = User.Insert(sara);
            Assert.Equal("123", User.Get(id).Password);
            User.CurrentUser = User.Get(id);
            User.CurrentUser.AccessList.Add(sara.AccessList[0]);
            Assert.False(UserAccess.GetFromTag("SellFactor").HasAccess(AccessRules.Add, false));
            Assert.True(UserAccess.GetFromTag("SellFactor").HasAccess(AccessRules.Edit, false));
            Assert.True(UserAccess.GetFromTag("BuyFactor").HasAccess(AccessRules.Delete, false));

            Assert.Equal(UserDeleteState.IDError, User.Delete(1));
            Assert.Equal(UserDeleteState.OK, User.Delete(id));
            Assert.Null(User.Get(id));
            Utils.OpenConnection();
            Assert.Equal(0, (int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM UserAccess WHERE UserID=" + id));
            DatabaseHelper.MainConnection.Close();
        }

        [Fact]
        public void LicenceWithNoKeyRefusesAndOpensActivation()
        {
            TestDatabase.Create();
            LicenseManager license = new LicenseManager(AppConfiguration.InitializeSettings());
            using (DialogCloser closer = new DialogCloser())
            {
                Assert.False(license.CheckLicense(DatabaseHelper.LocalConnection));
                Assert.Single(closer.Closed.OfType<ActivationForm>());
            }
            Assert.Equal(ActivationResult.InvalidKey, license.ValidateKey("1234", "1234567"));
            Assert.Equal(ActivationResult.InvalidKey, license.ValidateKey(new string('A', 64), "1234567"));
        }

        [Fact]
        public void PersianDatesConvertBothWays()
        {
            TestDatabase.Create();
            DateTime nowruz = new DateTime(2024, 3, 20);
            Assert.Equal("1403/01/01", PersianDateHelper.FormatPersianDateNumeric(nowruz));
            Assert.Equal(nowruz, PersianDateHelper.ParsePersianDate("1403/01/01"));
            Assert.Equal("چهارشنبه", PersianDateHelper.GetDayOfWeekName(nowruz));
            Assert.Equal("یک فروردین هزار و چهارصد و سه", PersianDateHelper.FormatPersianDateSpelled(nowruz));
            Assert.Equal(new DateTime(2025, 3, 20), PersianDateHelper.GetLastDayOfPersianMonth(1403, 12));
        }

        [Fact]
        public void NumbersShowAsTheDisplaySettingsSay()
        {
            // a new database shows quantities and amounts as they are, amounts grouped
            TestDatabase.Create();
            Assert.Equal("۱,۵۰۰,۰۰۰", Utils.ToNumberString(1500000, true));
            Assert.Equal("۱", Utils.ToNumberString(1, false));
            Assert.Equal("-1,500", Utils.ToNumberStringList(-1500, true));
            Assert.Equal("1500", Utils.ToNumberStringList(1500, false));
            // below zero: that many decimals; above zero: rounded to that power of ten
            DisplayInfo info = new DisplayInfo { FormatMoney = -2, FormatValue = 2 };
            Assert.Equal("۱,۲۳۴/۵۰", Utils.ToNumberString(1234.5, true, info));
            Assert.Equal("۱۲۰۰", Utils.ToNumberString(1234.5, false, info));
            // an amount in words spells the decimals the settings show
            Utils.DisplayData.FormatMoney = -2;
            Assert.EndsWith(" ممیز پنج دهم", Formatting.PersianDateHelper.FormatMoneyAmount(1250.5));
        }

        [Fact]
        public void DocumentNumbersFollowThePatternAndAdvance()
        {
            TestDatabase.Create();
            Pattern.ReadDB();
            Pattern sell = AppConfiguration.PatternDefinitions.Single(p => p.ID == (int)Constants.FactorPatterns.Sell);
            Func<string> next = () =>
            {
                Utils.OpenConnection();
                string number = DatabaseHelper.GetNextPatternNumber("Sell", "SellNumber", "SellDate", "SellNumber", Constants.FactorPatterns.Sell);
                DatabaseHelper.MainConnection.Close();
                return number;
            };
            string first = next();
            int n = Enumerable.Range(1, 1000).First(i => Pattern.GetFactorNumber(DateTime.Today, i, sell.PatternCode) == first);
            Assert.StartsWith(new System.Globalization.PersianCalendar().GetYear(DateTime.Today).ToString(), first);

            Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            string second = next();
            Assert.Equal(Pattern.GetFactorNumber(DateTime.Today, n + 1, sell.PatternCode), second);

            sell.MaxNumber = -1;
            Pattern.ReadDB();
            Assert.Equal(second, next());

            // the Persian month and day, and the Gregorian ones, each by its own token
            Assert.Equal("1405/09/26 2026/12/17", Pattern.GetFactorNumber(new DateTime(2026, 12, 17), 1, "سالسهحس/هس/رو سال سهحس/m/d"));
        }
    }
}
