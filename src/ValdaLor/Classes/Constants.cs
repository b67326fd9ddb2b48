using System.Drawing;

namespace ValdaLor.Classes
{
    public static class Constants
    {
        /// <summary>The ORDER BY fragments of the reports: a sort column opens with Tic and closes its bracket; Desc turns it round.</summary>
        public static string Tic = "[";
        public static string Desc = " DESC";
        public const string vbCrLf = "\r\n";

        public enum Softwares
        {
            Accounting, AccountingPlus, AS, Academy, Apartment, Asset, Bourse, Building, Charge, Check, Club, Coin,
            Factor, Finance, GameClub, Guard, Inventory, Loan, Order, Queue, Rollcall, Salary, SalaryPlus, Taxpayer
        }

        public enum SoftwareGroups
        {
            Accounting, Charge, Club, Exchange, Salary
        }

        /// <summary>The numbering patterns of documents: the ID of each pattern in AppConfiguration.PatternDefinitions.</summary>
        public enum FactorPatterns
        {
            Entry = 0,
            Sell = 1,
            Exit = 1,
            SellBack = 2,
            OutBack = 2,
            InBack = 3,
            Member = 12
        }

        public static class SoftwareColors
        {
            public static readonly Color Blue = Color.FromArgb(0, 114, 188);
        }

        /// <summary>The caption of the program's message boxes.</summary>
        public static string PROGRAM_NAME
        {
            get { return App.Licensing.AppConfiguration.ProductName; }
        }

        /// <summary>The languages DisplayInfo.DateLanguage holds.</summary>
        public static class DateLanguage
        {
            public const int Persian = 0;
            public const int English = 1;
        }

        /// <summary>The paper sizes DisplayInfo.PaperSize holds.</summary>
        public static class PaperSize
        {
            public const int A5 = 1;
            public const int A4 = 2;
        }

        // The general ledger (DaftarKolReportForm): the Docs columns it reads and the pieces of its query
        public static string CTypeAccount = "Status";
        public static string CMoneyValue = "Debit";
        public static string CDocNumberIndex = "DocNumber";
        public static string CDate = "DocDate";
        public static string CDocumentDesc = "BookTitle";
        public static string CDatabaseIndex = "BookNum";
        public static string CDatabaseIndex2 = "BookNum2";
        public static string CtblAccounts = "Buyer";
        public static string CtblAccounts2 = "Saler";
        public static string MName = "Title";
        public static string MAccountName = "Account";
        public static string TblConfiguration = "DocDate";
        public static char Comment1 = '<';
        public static string CTypeIndex = "SELECT * FROM Books";
        public static string CTypeIndex2 = "Docs";
        public static string QCreditAccountIndex2 = " LEFT OUTER JOIN Buyers ON Buyers.BuyerCode = D.BuyerCode";
        public static string QLigatureDots = " LEFT OUTER JOIN Salers ON Salers.SalerCode = D.SalerCode";
        public static string QLigatureAnd = " LEFT OUTER JOIN TashkilatShow";
        public static string CTypeAccountNull = " ON TashkilatShow.TShowTitleCode = D.TashkilatShowCode";
        public static string QLigatureOr = " LEFT OUTER JOIN TPlace";
        public static string QRightParentheses = " @@[Where] ==ARG== ORDER BY D.DocDate, D.DocNumber";
    }
}
