using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>Each person's invoices and treasury documents of a date range and what they leave the person owing (a positive
    /// balance) or owed (a negative one): sales and payments to them against customer returns, purchases, purchase returns and
    /// receipts from them.</summary>
    public class PersonReportForm : DocumentReportForm
    {
        public PersonReportForm()
        {
            Text = "گزارش اشخاص";
            Columns = new[] { "شخص", "فروش ریال", "برگشت از فروش ریال", "خرید ریال", "برگشت از خرید ریال", "دریافت ریال", "پرداخت ریال", "مانده ریال" };
            string sell = "Nz((SELECT SUM(SellPrice) FROM Sell WHERE Sell.PersonID = p.PersonID AND Nz(SellPreFactor, 0) = 0 AND SellDate >= @from AND SellDate < @to), 0.0)";
            string back = "Nz((SELECT SUM(FinalSum) FROM BackFactor WHERE CusID = p.PersonID AND InsertDateTime >= @from AND InsertDateTime < @to), 0.0)";
            string buy = "Nz((SELECT SUM(BuyPrice) FROM Buy WHERE Buy.PersonID = p.PersonID AND BuyDate >= @from AND BuyDate < @to), 0.0)";
            string ret = "Nz((SELECT SUM(ReturnPrice) FROM [Return] WHERE [Return].PersonID = p.PersonID AND ReturnDate >= @from AND ReturnDate < @to), 0.0)";
            string received = "Nz((SELECT SUM(ReceivePrice) FROM Receive WHERE Receive.PersonID = p.PersonID AND ReceiveDate >= @from AND ReceiveDate < @to), 0.0)";
            string paid = "Nz((SELECT SUM(PayPrice) FROM Pay WHERE Pay.PersonID = p.PersonID AND PayDate >= @from AND PayDate < @to), 0.0)";
            Query = "SELECT * FROM (SELECT p.PersonName, " + sell + " AS s, " + back + " AS b, " + buy + " AS u, " + ret + " AS r, " + received + " AS i, " + paid + " AS o, 0.0 AS m FROM Person AS p) AS x " +
                    "WHERE s <> 0 OR b <> 0 OR u <> 0 OR r <> 0 OR i <> 0 OR o <> 0 ORDER BY PersonName";
        }

        /// <summary>The balance of each person: sales less customer returns, purchases and receipts, plus purchase returns and payments.</summary>
        protected override System.Collections.Generic.List<object[]> Arrange(System.Collections.Generic.List<object[]> rows)
        {
            foreach (object[] row in rows)
            {
                row[7] = (double)row[1] - (double)row[2] - (double)row[3] + (double)row[4] - (double)row[5] + (double)row[6];
            }
            return rows;
        }
    }
}
