using ValdaLor.Code;

namespace Inventory2
{
    public static class ClosingTasks
    {
        /// <summary>The title of a product line of an invoice: its name, with its group, sub-group, serial and description
        /// where the print settings show them.</summary>
        public static string BuildTitle(string name, string subGroup, string group, string serial, string description)
        {
            string text = name;
            if (Utils.DisplayData.FactorSubGroup == FactorDisplay.Display && subGroup != "")
                text = subGroup + " - " + text;
            if (Utils.DisplayData.FactorGroup == FactorDisplay.Display && group != "")
                text = group + " - " + text;
            if (Utils.DisplayData.FactorSerial == FactorDisplay.Display && serial != "")
                text += " (" + serial + ")";
            if (description != "")
                text += " " + description;
            return text;
        }

        /// <summary>A person or product as a combo box shows it: "code - name (detail)", each part where it is given.</summary>
        public static string CodeNameFormat(string code, string name, string detail)
        {
            string text = code != "" ? code + " - " + name : name;
            if (detail != "")
                text += " (" + detail + ")";
            return text;
        }

        /// <summary>The name of a product on a printed invoice: its name, its details (its sub-group, where the print settings show it) and, where given, its size and colour.</summary>
        public static string FormatGoodsName(string code, string details, string name, string size, string color)
        {
            string text = name;
            if (Utils.DisplayData.FactorSubGroup == FactorDisplay.Display && details != "")
                text += " " + details;
            if (size != "")
                text += " - " + size;
            if (color != "")
                text += " - " + color;
            return text;
        }

        /// <summary>What a person owes (above zero) or is owed (below zero): the sell invoices to them and the returns to them
        /// as supplier, less the buy invoices from them and their returns, less what they paid and plus what was paid to them.</summary>
        public static double GetCustomerDebt(int personId)
        {
            return Sum("SELECT SUM(SellPrice) FROM Sell WHERE SellPreFactor = False AND PersonID = " + personId)
                + Sum("SELECT SUM(ReturnPrice) FROM [Return] WHERE PersonID = " + personId)
                - Sum("SELECT SUM(BuyPrice) FROM Buy WHERE PersonID = " + personId)
                - Sum("SELECT SUM(FinalSum) FROM BackFactor WHERE CusID = " + personId)
                - Sum("SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE IN (2, 3) AND PERSONID = " + personId)
                + Sum("SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE IN (1, 4) AND PERSONID = " + personId);
        }

        /// <summary>The stock of a product as ProductRemainder last worked it out.</summary>
        public static double CR_Remainder;

        /// <summary>The stock of a product as its invoices leave it.</summary>
        public static double Remainder(int productId)
        {
            object value = Database.DatabaseHelper.ExecuteScalarSql("SELECT Inventory FROM Stock WHERE ProductID = " + productId);
            return value == null || value is System.DBNull ? 0 : System.Convert.ToDouble(value);
        }

        /// <summary>Works out a product's stock into CR_Remainder; the store and the unit are those of the product's row.</summary>
        public static void ProductRemainder(int productId, int storeId, int unitId)
        {
            CR_Remainder = Remainder(productId);
        }

        /// <summary>Sends the invoice message (SMS section 38) to the mobile of the person of a sell invoice, its keywords
        /// filled from the invoice and its person.</summary>
        public static void SendSMSToPerson(int factorId)
        {
            string result;
            SMS.SendAutoSectionSMS(38, "SELECT p.PersonMobile AS Mobile, s.SellPrice, s.SellDesc, s.SellNumber, s.SellDate, p.PersonCode, p.PersonName FROM Sell AS s INNER JOIN Person AS p ON s.PersonID = p.PersonID WHERE s.SellID = " + factorId,
                new[] { "SellPrice", "SellDesc", "SellNumber", "SellDate", "", "", "", "PersonCode", "PersonName", "" }, out result);
        }

        private static double Sum(string sql)
        {
            object value = Database.DatabaseHelper.ExecuteScalarSql(sql);
            return value is System.DBNull ? 0 : System.Convert.ToDouble(value);
        }
    }
}
