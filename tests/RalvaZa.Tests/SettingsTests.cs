using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

namespace RalvaZa.Tests
{
    public class SettingsTests
    {
        internal static MainSettingsForm Open(int index)
        {
            // the settings are opened from the main window, whose background they refresh on closing
            if (Launcher.AppBootstrap.MainWindow == null)
                Launcher.AppBootstrap.MainWindow = new MainForm();
            MainSettingsForm form = new MainSettingsForm(index);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Find<T>(Control root, params string[] path) where T : Control
        {
            Control control = root;
            foreach (string name in path)
                control = control.Controls.Find(name, true).First();
            return (T)control;
        }

        /// <summary>Brings the tab of the control forward, as a user does, and presses the button.</summary>
        internal static void Click(Control root, params string[] path)
        {
            Button button = Find<Button>(root, path);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            button.PerformClick();
        }

        internal static void Close(Form form)
        {
            form.Close();
            form.Dispose();
        }

        [Fact]
        public void EachSettingsTabSavesAndIsReadBackAfterReopening()
        {
            TestDatabase.Create();
            SMS.ReadDB();
            using (new DialogCloser())
            {
                MainSettingsForm form = Open(7);
                Assert.Equal("tabSms", ((TabControl)form.Controls[0]).SelectedTab.Name);
                Assert.Equal(new[] { "پیام کوتاه", "الگوی شماره", "چاپ فاکتور", "شبکه" }, ((TabControl)form.Controls[0]).TabPages.Cast<TabPage>().Skip(7).Take(4).Select(p => p.Text.Trim()));

                Find<TextBox>(form, "profileSettings1", "nameTextBox").Text = "فروشگاه نمونه";
                Find<ComboBox>(form, "profileSettings1", "telComboBox").SelectedIndex = 2;
                Click(form, "profileSettings1", "saveButton");
                Find<TextBox>(form, "displaySettings", "currencyTextBox").Text = "تومان";
                Find<ComboBox>(form, "displaySettings", "dateLanguageComboBox").SelectedIndex = 0;
                Click(form, "displaySettings", "saveButton");
                Find<ComboBox>(form, "themeSettings", "mainToolbarComboBox").SelectedIndex = 0;
                Click(form, "themeSettings", "saveButton");
                Find<TextBox>(form, "a4Settings1", "logoSizeTextBox").Text = "120";
                Click(form, "a4Settings1", "saveButton");
                Find<TextBox>(form, "a5Settings1", "logoSizeTextBox").Text = "abc";
                Click(form, "a5Settings1", "saveButton");
                Find<TextBox>(form, "thermalSettings1", "widthTextBox").Text = "300";
                Click(form, "thermalSettings1", "saveButton");
                Find<CheckBox>(form, "printSettings1", "printDateCheckBox").Checked = false;
                Click(form, "printSettings1", "saveButton");
                Find<CheckBox>(form, "smsSettings1", "enableCheckBox").Checked = true;
                Find<TextBox>(form, "smsSettings1", "telNumberTextBox").Text = "3000123";
                Find<ComboBox>(form, "smsSettings1", "sectionComboBox").SelectedIndex = 8;
                Find<TextBox>(form, "smsSettings1", "sectionTextBox").Text = "فاکتور (شماره فاکتور) ثبت شد";
                Find<CheckBox>(form, "smsSettings1", "autoSendCheckBox").Checked = true;
                Click(form, "smsSettings1", "saveButton");
                Find<CheckBox>(form, "MovadianSettings", "showTaxIdCheckBox").Checked = true;
                Click(form, "MovadianSettings", "saveButton");
                Find<TextBox>(form, "NetworkSettings", "pathTextBox").Text = @"\\server\RalvaZa";
                Click(form, "NetworkSettings", "saveButton");
                Find<ComboBox>(form, "FactorSettings", "comboBoxA4").SelectedIndex = 1;
                Click(form, "FactorSettings", "btnOK");
                Click(form, "a4Settings1", "previewButton");
                foreach (int page in new[] { 0, 1, 2 })
                    Assert.Contains("مبلغ (تومان)", form.PrintMethod(page));
                Close(form);
            }

            AppConfiguration.SmsSections[8].Text = "";
            Utils.ReadDisplayInfo();
            SMS.ReadDB();
            DisplayInfo info = Utils.DisplayData;
            Assert.Equal(("فروشگاه نمونه", 3, "تومان", 1, 1, "120", "60", "300", 1, 3), (info.NameText, info.Tel, info.Currency, info.DateLanguage, info.MainToolbarImageSize, info.LogoSizeA4, info.LogoSizeA5, info.FishWidth, info.PrintDate, info.FactorA4));
            Assert.Equal(DisplayInfo.ENUM_DISPLAY.SHOW, info.TpUID);
            Assert.True(SMS.Enable);
            Assert.Equal("3000123", SMS.TelNumber);
            Assert.Equal(38, AppConfiguration.SmsSections[8].ID);
            Assert.Equal("فاکتور (شماره فاکتور) ثبت شد", AppConfiguration.SmsSections[8].Text);
            Assert.True(AppConfiguration.SmsSections[8].AutoSend);
            AppConfiguration.SmsSections[8].Text = "";
            AppConfiguration.SmsSections[8].AutoSend = false;

            MainSettingsForm again = Open(0);
            Assert.Equal("فروشگاه نمونه", Find<TextBox>(again, "profileSettings1", "nameTextBox").Text);
            Assert.Equal("تومان", Find<TextBox>(again, "displaySettings", "currencyTextBox").Text);
            Assert.Equal(0, Find<ComboBox>(again, "themeSettings", "mainToolbarComboBox").SelectedIndex);
            Assert.Equal("300", Find<TextBox>(again, "thermalSettings1", "widthTextBox").Text);
            Assert.False(Find<CheckBox>(again, "printSettings1", "printDateCheckBox").Checked);
            Assert.Equal("3000123", Find<TextBox>(again, "smsSettings1", "telNumberTextBox").Text);
            Assert.Equal(1, Find<ComboBox>(again, "FactorSettings", "comboBoxA4").SelectedIndex);
            Assert.True(Find<CheckBox>(again, "MovadianSettings", "showTaxIdCheckBox").Checked);
            Assert.Equal(@"\\server\RalvaZa", Find<TextBox>(again, "NetworkSettings", "pathTextBox").Text);
            Close(again);
        }

        [Fact]
        public void PatternWithPrefixDateAndCounterNumbersAndResetsByItsRule()
        {
            TestDatabase.Create();
            Pattern.ReadDB();
            Pattern sell = AppConfiguration.PatternDefinitions.Single(p => p.ID == (int)Constants.FactorPatterns.Sell);
            string year = (new PersianCalendar().GetYear(DateTime.Today) % 100).ToString("00");
            Pattern saved = new Pattern(sell.ID, sell.Name, sell.PatternCode, sell.ResetCode, sell.Start);
            Func<string> next = () =>
            {
                Utils.OpenConnection();
                string number = DatabaseHelper.GetNextPatternNumber("Sell", "SellNumber", "SellDate", "SellNumber", Constants.FactorPatterns.Sell);
                DatabaseHelper.MainConnection.Close();
                return number;
            };
            using (DialogCloser closer = new DialogCloser())
            {
                MainSettingsForm form = Open(8);
                Find<ComboBox>(form, "PatternSettings", "patternComboBox").SelectedIndex = Array.IndexOf(AppConfiguration.PatternDefinitions, sell);
                TextBox code = Find<TextBox>(form, "PatternSettings", "patternCodeTextBox");
                code.Text = "F-";
                code.SelectionStart = 2;
                ListView tokens = Find<ListView>(form, "PatternSettings", "rightTokenListView");
                tokens.Items[1].Selected = true;
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tokens, new object[] { EventArgs.Empty });
                Assert.Equal("F-ههحس", code.Text);
                Click(form, "PatternSettings", "btnOK");
                Assert.Contains("نماد شماره (ش) در الگو وجود ندارد", closer.Texts.Last());
                code.Text = "F-ههحس-ش";
                Assert.Equal("F-" + year + "-15", Find<TextBox>(form, "PatternSettings", "previewTextBox").Text);
                Find<ComboBox>(form, "PatternSettings", "resetComboBox").SelectedIndex = 3;
                Find<TextBox>(form, "PatternSettings", "startNumberTextBox").Text = "100";
                Click(form, "PatternSettings", "btnOK");
                Close(form);
            }

            sell.PatternCode = "";
            Pattern.ReadDB();
            Assert.Equal("F-" + year + "-100", next());
            Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            Assert.Equal("F-" + year + "-101", next());

            sell.MaxDate = DateTime.Today.AddYears(-1);
            Assert.Equal("F-" + year + "-100", next());
            sell.ResetCode = Pattern.GetResetString(7);
            Assert.Equal("F-" + year + "-101", next());
            (sell.PatternCode, sell.ResetCode, sell.Start, sell.MaxNumber, sell.MaxDate) = (saved.PatternCode, saved.ResetCode, saved.Start, -1, saved.MaxDate);
        }

        [Fact]
        public void PrintSettingsDialogSavesTheInvoiceTemplateAndThePrintOptions()
        {
            TestDatabase.Create();
            using (new DialogCloser())
            {
                Setting.PrintSettingForm form = new Setting.PrintSettingForm();
                form.Show();
                Application.DoEvents();
                Find<ComboBox>(form, "comboBoxA5").SelectedIndex = 1;
                Click(form, "btnOK");
                Find<CheckBox>(form, "showPercentCheckBox").Checked = true;
                Click(form, "printSettings", "saveButton");
                Close(form);
            }
            Utils.ReadDisplayInfo();
            Assert.Equal((3, 2), (Utils.DisplayData.FactorA5, Utils.DisplayData.ShowPercent));
        }
    }
}
