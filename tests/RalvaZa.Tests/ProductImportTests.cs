using System.Collections.Generic;
using System.Linq;
using ExcelImport;
using ValdaLor.Forms;
using Xunit;
using static RalvaZa.Tests.ProductTests;

namespace RalvaZa.Tests
{
    public class ProductImportTests
    {
        [Fact]
        public void ImportedSheetAddsItsProductsUnderTheirStoresGroupAndSkipsARepeatedSerial()
        {
            TestDatabase.Create();
            string[] fields = { "InByDate", "InTypeName", "InByCode", "ItemName", "StoreName", "BoxName", "InByQty", "InCPUnit", "InCP", "InFrameNo", "InExpireDate", "InPackingQty", "InPackingPrice", "InPackingNotes", "InPackingMinQty" };
            string file = ExcelImportTests.WriteSheet(
                fields,
                new object[] { "عدد", "لوازم برقی", "لامپ کم مصرف", "S-101", "101", "ایران", 0.0, 0.0, 0.0, "", "", 5.0, 800.0, "", 0.0 },
                new object[] { "متر", "لوازم برقی", "سیم افشان", "S-102", "102", "ایران", 0.0, 0.0, 0.0, "", "", 100.0, 50.0, "", 0.0 },
                new object[] { "عدد", "لوازم برقی", "لامپ دوم", "S-101", "103", "ایران", 0.0, 0.0, 0.0, "", "", 1.0, 1.0, "", 0.0 });

            List<ExcelRow> rows = ExcelImportTests.ImportThroughWizard(file, ExcelImportLauncher.ShowImportForSoftware);

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Insert, AddDBResult.Ignored }, rows.Select(r => r.AddResult).ToArray());
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Product"));
            Assert.Equal("لامپ کم مصرف", Scalar("SELECT PS.Name FROM PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId WHERE PS.Code='101' AND PGroup.GName='لوازم برقی'"));
            Assert.Equal(new object[] { "عدد", 5d, 800d }, new[] { "UnitName", "Inventory", "BPrice" }.Select(c => Scalar("SELECT " + c + " FROM PS WHERE SerialCode='S-101'")).ToArray());
            Assert.Equal(new object[] { "سیم افشان", "متر", 100d, 50d }, new[] { "Name", "UnitName", "Inventory", "BPrice" }.Select(c => Scalar("SELECT " + c + " FROM PS WHERE SerialCode='S-102'")).ToArray());
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM ProductSub WHERE ProductSubName='لوازم برقی'"));
        }
    }
}
