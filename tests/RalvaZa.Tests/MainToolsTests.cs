using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Formatting;
using ValdaLor.Forms;
using Xunit;

namespace RalvaZa.Tests
{
    public class MainToolsTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ShabaFromAnAccountNumberPassesTheShabaCheckAndAChangedDigitFails()
        {
            TestDatabase.Create();
            using (MainToolsForm form = new MainToolsForm())
            {
                form.Show();
                Find<TextBox>(form, "TextBoxAccNo").Text = "1234567890123";
                Find<Button>(form, "ButtonSubmit").PerformClick();
                string shaba = Find<TextBox>(form, "TextBoxResult").Text;
                Assert.Equal("IR100020000001234567890123", shaba);

                Find<TabControl>(form, "formTools").SelectedIndex = 1;
                Find<TextBox>(form, "txtShaba").Text = shaba;
                Find<Button>(form, "btnValidateShaba").PerformClick();
                Assert.Equal("شماره شبا معتبر است", Find<TextBox>(form, "txtBankName").Text);
                Assert.Equal("000001234567890123", Find<TextBox>(form, "txtBankNum").Text);

                Find<TextBox>(form, "txtShaba").Text = "IR050170000000123456789012";
                Find<Button>(form, "btnValidateShaba").PerformClick();
                Assert.Equal("بانک ملی ایران", Find<TextBox>(form, "txtBank").Text);

                Find<TextBox>(form, "txtShaba").Text = "IR100020000001234567890124";
                Find<Button>(form, "btnValidateShaba").PerformClick();
                Assert.Equal("شماره شبا نامعتبر است", Find<TextBox>(form, "txtBankName").Text);
                Assert.Equal("", Find<TextBox>(form, "txtBankNum").Text);
            }
        }

        [Fact]
        public void DateToolShowsTodayInPersianThatReadsBackAsToday()
        {
            TestDatabase.Create();
            using (MainToolsForm form = new MainToolsForm())
            {
                form.Show();
                string text = Find<Label>(form, "lblZamantarh").Text;
                string[] words = text.Split(' ');
                int year = int.Parse(words[words.Length - 1]);
                int day = int.Parse(words.First(w => w.All(char.IsDigit)));
                int month = PersianDateHelper.MonthNameToNumber(string.Join(" ", words.Skip(Array.IndexOf(words, day.ToString()) + 1).Take(words.Length - Array.IndexOf(words, day.ToString()) - 2)));
                Assert.Equal(DateTime.Today, new DateTime(year, month, day, new PersianCalendar()));
                Assert.Contains(new HijriCalendar().GetYear(DateTime.Today).ToString(), Find<Label>(form, "lblHijri").Text);
            }
        }
    }
}
