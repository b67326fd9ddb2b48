using System;
using System.Collections.Generic;
using Formatting;
using Invoicing;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class ReceiptTests
    {
        [Fact]
        public void InvoiceHtmlHoldsItsLinesTotalAndCustomer()
        {
            TestDatabase.Create();
            List<string> columns = new List<string> { "ردیف", "کد کالا", "شرح کالا", "تعداد", "واحد", "مبلغ واحد", "تخفیف واحد", "قیمت فروشگاه", "مبلغ کل", "تخفیف", "مبلغ پس از تخفیف", "مالیات", "جمع مبلغ کل" };
            List<string[]> rows = new List<string[]>
            {
                new[] { "1", "101", "میز تحریر", "2", "عدد", "500,000", "0", "0", "1,000,000", "0", "1,000,000", "0", "1,000,000" },
                new[] { "2", "102", "صندلی گردان", "1", "عدد", "250,000", "0", "0", "250,000", "0", "250,000", "0", "250,000" },
            };
            List<string> labels = new List<string> { "شماره :", "تاریخ :", "خریدار :", "جمع", "تخفیف", "مالیات", "جمع کل", "مبلغ به حروف:", "توضیحات:", "جمع تعداد", "جمع مبلغ کالا", "جمع تخفیف کالا", "سود شما از این خرید", "مبلغ بعد از تخفیف", "جمع مالیات کالا", "کد رهگیری سامانه مؤدیان" };
            List<string> values = new List<string> { "1024", PersianDateHelper.FormatDateByLanguage(DateTime.Today), "علی رضایی", "1,250,000", "0", "0", "1,250,000", PersianDateHelper.FormatMoneyAmount(1250000), "", "3", "1,250,000", "0", "0", "1,250,000", "0", "" };

            string html = ReceiptFormatter.BuildReceiptText2("فاکتور فروش", columns, rows, true, labels, values, "");

            Assert.Contains("میز تحریر", html);
            Assert.Contains("صندلی گردان", html);
            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("1,250,000"), html);
            Assert.Contains("علی رضایی", html);
            Assert.StartsWith("<", html.TrimStart());
            Assert.EndsWith("</html>", html.TrimEnd());
        }
    }
}
