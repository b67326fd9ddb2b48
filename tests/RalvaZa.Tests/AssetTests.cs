using System;
using System.Linq;
using System.Windows.Forms;
using RalvaZa.Assets;
using RalvaZa.Report;
using Formatting;
using ValdaLor;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class AssetTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Add(AssetListForm form, string code, string name, DateTime date, string price)
        {
            Find<TextBox>(form, "AssetCode").Text = code;
            Find<TextBox>(form, "AssetName").Text = name;
            Find<EasyDateTime>(form, "AssetDate").Value = date;
            Find<TextBox>(form, "AssetPrice").Text = price;
            Find<Button>(form, "btnAdd").PerformClick();
        }

        [Fact]
        public void AnAssetAddedShowsInTheListAndInTheReportOfItsDates()
        {
            TestDatabase.Create();
            using (AssetListForm list = new AssetListForm())
            {
                list.Show();
                Add(list, "101", "رایانه حسابداری", DateTime.Today.AddDays(-10), "45000000");
                Add(list, "102", "میز اداری", DateTime.Today.AddDays(-400), "8000000");
                ListView items = Find<ListView>(list, "lvAssets");
                Assert.Equal(new[] { "رایانه حسابداری", "میز اداری" }, items.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                items.Items[1].Selected = true;
                Find<TextBox>(list, "AssetName").Text = "میز مدیریت";
                Find<Button>(list, "btnSave").PerformClick();
                Assert.Equal("میز مدیریت", items.Items[1].SubItems[1].Text);
            }
            using (AssetReportForm report = new AssetReportForm())
            {
                report.Show();
                Find<EasyDateTime>(report, "fromDate").Value = DateTime.Today.AddDays(-30);
                Find<EasyDateTime>(report, "toDate").Value = DateTime.Today;
                Find<Button>(report, "btnReport").PerformClick();
                ListView rows = Find<ListView>(report, "lvReport");
                Assert.Equal(new[] { "رایانه حسابداری" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                string total = Utils.ToNumberString(45000000, true);
                Assert.EndsWith(total, Find<Label>(report, "lblTotal").Text);
                Assert.Contains("رایانه حسابداری", report.DocumentHtml);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(total), report.DocumentHtml);
                Assert.DoesNotContain("میز مدیریت", report.DocumentHtml);
            }
        }
    }
}
