using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelImport;
using ValdaLor.Forms;
using Xunit;
using static RalvaZa.Tests.ProductTests;

namespace RalvaZa.Tests
{
    public class PersonImportTests
    {
        /// <summary>Runs a wizard of ExcelImporter on a sheet written under the wizard's own sample titles (each row gives
        /// title/value pairs, the other cells stay empty), with the update box ticked or not.</summary>
        internal static List<ExcelRow> Import(Action wizard, bool update, params string[][] rows)
        {
            return ExcelImportTests.ImportThroughWizard(form =>
            {
                string[,] titles = ((ExcelData)typeof(ExcelImportWizardForm).GetField("data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Titles;
                string[] header = Enumerable.Range(0, titles.GetLength(1)).Select(j => titles[0, j]).ToArray();
                return ExcelImportTests.WriteSheet(new[] { header.Cast<object>().ToArray() }.Concat(rows.Select(row => header.Select(title =>
                    (object)Enumerable.Range(0, row.Length / 2).Where(i => row[2 * i] == title).Select(i => row[2 * i + 1]).FirstOrDefault() ?? "").ToArray())).ToArray());
            }, wizard, update);
        }

        private static object[] Person(string code, params string[] columns)
        {
            return columns.Select(c => Scalar("SELECT " + c + " FROM Person LEFT JOIN PersonGroup ON Person.PersonGroupID = PersonGroup.PersonGroupID WHERE PersonCode = '" + code + "'")).ToArray();
        }

        [Fact]
        public void ContactSheetAddsItsPeopleUnderTheirGroupsAndARepeatedCodeIsUpdatedOnlyWhenAsked()
        {
            TestDatabase.Create();
            new[] { "DELETE FROM Person", "DELETE FROM PersonGroup" }.ToList().ForEach(sql => Scalar(sql));
            string[] ali = { "گروه", "مشتریان", "کد اشتراک", "1001", "نام", "علی", "نام خانوادگی", "رضایی", "جنسیت", "مرد", "تلفن همراه", "09120000001", "نوع شخص", "حقوقی" };
            List<ExcelRow> rows = Import(ExcelImporter.ShowContactImportWizard, false, ali,
                new[] { "گروه", "همکاران", "کد اشتراک", "1002", "نام", "مینا", "جنسیت", "زن", "ملیت", "خارجی" },
                new[] { "گروه", "مشتریان", "کد اشتراک", "1003", "نام", "رضا" });

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Insert, AddDBResult.Insert }, rows.Select(r => r.AddResult).ToArray());
            Assert.Equal(new object[] { "علی", "رضایی", "مرد", "09120000001", "مشتریان", 1, 0, "ایرانی", "مجرد" },
                Person("1001", "PersonName", "PersonCompany", "PersonSex", "PersonMobile", "PersonGroupName", "PersonRelation", "PersonType", "PersonNationality", "PersonMarital"));
            Assert.Equal(new object[] { "مینا", "زن", "همکاران", 0, "غیر ایرانی" }, Person("1002", "PersonName", "PersonSex", "PersonGroupName", "PersonRelation", "PersonNationality"));
            Assert.Equal("مشتریان", Person("1003", "PersonGroupName")[0]);
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM PersonGroup"));

            ali[11] = "09120000002";
            Assert.Equal(AddDBResult.Ignored, Import(ExcelImporter.ShowContactImportWizard, false, ali).Single().AddResult);
            Assert.Equal("09120000001", Person("1001", "PersonMobile")[0]);
            Assert.Equal(AddDBResult.Update, Import(ExcelImporter.ShowContactImportWizard, true, ali).Single().AddResult);
            Assert.Equal("09120000002", Person("1001", "PersonMobile")[0]);
            Assert.Equal(3, (int)Scalar("SELECT COUNT(*) FROM Person"));
        }

        [Fact]
        public void DetailedSheetAddsStaffWithTheirEmploymentFields()
        {
            TestDatabase.Create();
            Scalar("DELETE FROM Person");
            List<ExcelRow> rows = Import(ExcelImporter.ShowDetailedImportWizard, false,
                new[] { "گروه", "کارمندان", "کد اشتراک", "2001", "نام", "سارا", "وضعیت تاهل", "متاهل", "تعداد فرزندان", "2", "میزان تحصیلات", "کارشناسی",
                        "تاریخ تولد", "1370/05/20", "تاریخ شروع کار", "1403/02/15", "وضعیت کارمند", "بله", "نوع بیمه", "بیمه سلامت", "رسته شغلی", "خدمات" });

            Assert.Equal(AddDBResult.Insert, rows.Single().AddResult);
            Assert.Equal(new object[] { "سارا", "کارمندان", 2, 2, "متاهل", 2, "لیسانس", "در حال کار", "بیمه سلامت", "خدمات", "قراردادی" },
                Person("2001", "PersonName", "PersonGroupName", "PersonGroupType", "PersonType", "PersonMarital", "PersonChild", "PersonEducation", "PersonEmployeeStatus", "PersonInsType", "PersonJobCat", "PersonEmployType"));
            Assert.Equal(new object[] { Formatting.PersianDateHelper.ParsePersianDate("1370/05/20"), Formatting.PersianDateHelper.ParsePersianDate("1403/02/15"), new DateTime(1900, 1, 1) },
                Person("2001", "PersonBirthday", "PersonWorkStart", "PersonWorkEnd"));
        }
    }
}
