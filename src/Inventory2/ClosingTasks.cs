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
    }
}
