using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class TreasuryTests
    {
        [Fact]
        public void ChequesOfAPaymentAreStoredAndReadBackWithTheirReminders()
        {
            TestDatabase.Create();
            DateTime due = new DateTime(2024, 3, 20);
            Utils.OpenConnection();
            Check.CheckAdd("Sale", 5, new List<Check> { new Check { CheckNumber = "1234", CheckDate = due, CheckPrice = 2500, CheckStatus = "S", CheckDesc = "", BankName = "ملی", CheckTo = "", CheckType = "R", CheckSayyad = "77", HasReminder = true, ReminderNumber = 3 } }, 9, "علی", due);
            Check.CheckAdd("SaleReturn", 6, new List<Check> { new Check { CheckNumber = "99", CheckDate = due, CheckPrice = 700, CheckStatus = "S", CheckDesc = "", BankName = "", CheckTo = "", CheckType = "P", CheckBank = "ملت", CheckBranch = "مرکزی", CheckAccountNumber = "11", CheckSayyad = "" } }, 9, "علی", due);
            List<Check> sale = Check.CheckFill("Sale", 5);
            List<Check> back = Check.CheckFill("SaleReturn", 6);
            DatabaseHelper.MainConnection.Close();

            Assert.Equal("1234", Assert.Single(sale).CheckNumber);
            Assert.Equal(2500, sale[0].CheckPrice);
            Assert.Equal("علی", sale[0].PersonName);
            Assert.True(sale[0].HasReminder);
            Assert.Equal(3, sale[0].ReminderNumber);
            Assert.Equal("ملت", Assert.Single(back).CheckBank);
            Assert.Equal(due, back[0].CheckDate2);
        }

        [Fact]
        public void PaymentsOfAnInvoiceAreReadWithTheirCheques()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI) VALUES (1,#03/20/2024#,9,'علی',5000,'','RE',-1,'',3,7,1,'12')");
            DatabaseHelper.ExecuteSql("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI) VALUES (2,#03/21/2024#,9,'علی',800,'','C',2,'ملی',3,7,1,'')");
            int chequeFinance = (int)new OleDbCommand("SELECT MAX(ID) FROM FINANCE", DatabaseHelper.MainConnection).ExecuteScalar();
            Check.CheckAdd("RFACTORID", chequeFinance, new List<Check> { new Check { CheckNumber = "55", CheckDate = new DateTime(2024, 4, 1), CheckPrice = 800, CheckStatus = "", CheckDesc = "", BankName = "", CheckTo = "", CheckType = "", CheckBank = "", CheckBranch = "", CheckAccountNumber = "", CheckSayyad = "" } }, 9, "علی", DateTime.Today);
            List<Finance> list = Finance.FinanceFill("frmSell", 7);
            DatabaseHelper.MainConnection.Close();

            Assert.Equal(2, list.Count);
            Assert.Equal(5000, list[0].FinancePrice);
            Assert.Equal("", list[0].BankName);
            Assert.Equal(new DateTime(2024, 3, 21), list[1].FinanceDate);
            Assert.Equal("55", Assert.Single(list[1].CheckList).CheckNumber);
            Assert.Equal("چک", Finance.GetFinanceType(list[1].FinanceType));
        }
    }
}
