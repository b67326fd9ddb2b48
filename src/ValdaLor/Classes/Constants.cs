using System.Drawing;

namespace ValdaLor.Classes
{
    public static class Constants
    {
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
    }
}
