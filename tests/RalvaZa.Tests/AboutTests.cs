using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ActivationLicensing;
using App.Licensing;
using Database;
using Formatting;
using RalvaZa.About;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class AboutTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void AboutAndProfileShowTheProgramTheLicenceStateAndTheCompanyOfTheSettings()
        {
            TestDatabase.Create();
            Utils.DisplayData.NameText = "فروشگاه نمونه";
            Utils.DisplayData.TelText = "021-88888888";
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                Assert.Equal("نسخه 4.8.0.0", Find<Label>(about, "lblVersion").Text);
                Assert.Equal("فروشگاه نمونه", Find<Label>(about, "lblCompany").Text);
                Assert.Equal("این نسخه فعال نشده است", Find<Label>(about, "lblLicense").Text);
            }
            LicenseManager.StoreTodayStamp(DatabaseHelper.LocalConnection);
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                Assert.EndsWith(PersianDateHelper.FormatPersianDateNumeric(DateTime.Today), Find<Label>(about, "lblLicense").Text);
            }
            using (ProfileForm profile = new ProfileForm())
            {
                profile.Show();
                ListView rows = Find<ListView>(profile, "lvProfile");
                Assert.Equal("فروشگاه نمونه", rows.Items[0].SubItems[1].Text);
                Assert.Equal("021-88888888", rows.Items[3].SubItems[1].Text);
            }
        }

        [Fact]
        public void PdfHelpFindsTheShippedFilesBesideTheProgramAndSaysWhenOneIsNotThere()
        {
            TestDatabase.Create();
            using (PdfForm form = new PdfForm("فایل های آموزشی", "Learning.pdf"))
            {
                form.Show();
                Assert.Equal("فایل های آموزشی", form.Text);
                Assert.Equal("فایل Learning.pdf در پوشه برنامه یافت نشد.", Find<Label>(form, "lblMessage").Text);
                Assert.False(Find<Button>(form, "btnOpen").Enabled);
            }
            AppConfiguration.AppDirectory = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "CyvelinAfzarHelp.pdf", "Learning.pdf" })
                using (PdfForm form = new PdfForm("راهنما", file))
                {
                    form.Show();
                    Assert.True(Find<Button>(form, "btnOpen").Enabled);
                }
        }

        [Fact]
        public void HistoryListsTheVersionsAndCommentsAreKept()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("Insert Into Versions (VerTo, VerDate, VerYear) Values ('4.7.0.0'," + Utils.PersianDB("{Now}") + "," + Utils.CInt(Utils.PersianDB("{Year}")) + ")");
            DatabaseHelper.MainConnection.Close();
            using (HistoryForm history = new HistoryForm())
            {
                history.Show();
                Assert.Equal("4.7.0.0", Find<ListView>(history, "lvVersions").Items.Cast<ListViewItem>().Single().Text);
            }
            using (CommentListForm comments = new CommentListForm())
            {
                comments.Show();
                Find<TextBox>(comments, "commentBox").Text = "گزارش سود ماهانه هم اضافه شود";
                Find<Button>(comments, "btnAdd").PerformClick();
            }
            using (CommentListForm comments = new CommentListForm())
            {
                comments.Show();
                ListViewItem item = Find<ListView>(comments, "lvComments").Items.Cast<ListViewItem>().Single();
                Assert.Equal("گزارش سود ماهانه هم اضافه شود", item.SubItems[1].Text);
                Assert.Equal(PersianDateHelper.FormatPersianDateNumeric(DateTime.Today), item.Text);
            }
        }
    }
}
