using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>Bank transfers in a date range (TransferListForm's rows).</summary>
    public class TransferReportForm : DateReportForm
    {
        public TransferReportForm() : base("TransferReportForm", "گزارش انتقال بین بانک‌ها",
            "SELECT Transfer.*, B1.BankName AS Name1, B2.BankName AS Name2 FROM (Transfer LEFT JOIN Bank AS B1 ON Transfer.Bank1ID = B1.BankID) LEFT JOIN Bank AS B2 ON Transfer.Bank2ID = B2.BankID WHERE TransferDate >= @from AND TransferDate < @to ORDER BY TransferDate, TransferID",
            "TransferPrice", TextColumn("شماره", "TransferID"), DateColumn("تاریخ", "TransferDate"), TextColumn("از بانک", "Name1"), TextColumn("به بانک", "Name2"),
            TextColumn("توضیحات", "TransferDesc"), PriceColumn("مبلغ", "TransferPrice"))
        {
        }
    }

    /// <summary>Dealings between two people in a date range (DealingListForm's rows).</summary>
    public class DealingReportForm : DateReportForm
    {
        public DealingReportForm() : base("DealingReportForm", "گزارش معاملات بین اشخاص",
            "SELECT Dealing.*, P1.PersonName AS Name1, P2.PersonName AS Name2 FROM (Dealing LEFT JOIN Person AS P1 ON Dealing.Person1ID = P1.PersonID) LEFT JOIN Person AS P2 ON Dealing.Person2ID = P2.PersonID WHERE DealingDate >= @from AND DealingDate < @to ORDER BY DealingDate, DealingID",
            "DealingPrice", TextColumn("شماره", "DealingID"), DateColumn("تاریخ", "DealingDate"), TextColumn("پرداخت کننده", "Name1"), TextColumn("دریافت کننده", "Name2"),
            TextColumn("توضیحات", "DealingDesc"), PriceColumn("مبلغ", "DealingPrice"))
        {
        }
    }

    /// <summary>Received cheques falling due in a date range, with their status.</summary>
    public class SellCheckReportForm : DateReportForm
    {
        public SellCheckReportForm() : base("SellCheckReportForm", "گزارش چک‌های دریافتی", ChequeSql("SellCheck"), "CheckPrice", ChequeColumns("SellCheck", "دریافت از"))
        {
        }

        internal static string ChequeSql(string table)
        {
            return "SELECT * FROM " + table + " WHERE CheckDate2 >= @from AND CheckDate2 < @to ORDER BY CheckDate2, " + table + "ID";
        }

        internal static Column[] ChequeColumns(string table, string party)
        {
            string[] statuses = { "در جریان", "پاس شده", "برگشت شده", "واگذار شده" };
            return new[]
            {
                TextColumn("شماره چک", table + "Number"), TextColumn(party, "PersonName"), TextColumn("بانک", "BankName"), DateColumn("تاریخ سررسید", "CheckDate2"),
                new Column("وضعیت", r => { int i; return int.TryParse(r["CheckStatus"].ToString(), out i) && i >= 1 && i <= 4 ? statuses[i - 1] : ""; }),
                PriceColumn("مبلغ", "CheckPrice")
            };
        }
    }

    /// <summary>Paid cheques falling due in a date range, with their status.</summary>
    public class BuyCheckReportForm : DateReportForm
    {
        public BuyCheckReportForm() : base("BuyCheckReportForm", "گزارش چک‌های پرداختی", SellCheckReportForm.ChequeSql("BuyCheck"), "CheckPrice",
            SellCheckReportForm.ChequeColumns("BuyCheck", "پرداخت به"))
        {
        }
    }
}
