using System;

namespace ValdaLor.Classes
{
    /// <summary>The answer of a PC_Pos.Net terminal (PaymentTerminal.TerminalClient): four digits of length, then the
    /// message tag, its length in three digits and its fields, each a two-letter tag, a three-digit length and the value.</summary>
    public class Response
    {
        public string RawResponse { get; set; }

        /// <summary>The value of a field of the answer, or "" when it has none.</summary>
        public string GetValue(string tag)
        {
            string text = RawResponse ?? "";
            try
            {
                int i = 4 + 5;
                while (i + 5 <= text.Length)
                {
                    int length = int.Parse(text.Substring(i + 2, 3));
                    if (text.Substring(i, 2) == tag)
                        return text.Substring(i + 5, length);
                    i += 5 + length;
                }
            }
            catch (FormatException) { }
            catch (ArgumentOutOfRangeException) { }
            return "";
        }

        /// <summary>The transaction's response code: 00 when approved.</summary>
        public string GetTrxnResp()
        {
            return GetValue("RS");
        }

        public string ResponseText(int code)
        {
            if (GetTrxnResp() == "")
                return "پاسخ پایانه خوانا نیست";
            switch (code)
            {
                case 0:
                    return "پرداخت شد. شماره مرجع: " + GetValue("RN") + " شماره پیگیری: " + GetValue("TR");
                case 13:
                    return "مبلغ نامعتبر است";
                default:
                    return "تراکنش انجام نشد. کد پاسخ: " + GetTrxnResp();
            }
        }
    }
}
