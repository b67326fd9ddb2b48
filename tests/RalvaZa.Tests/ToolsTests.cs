using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Transliteration;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void TransliteratorWritesNumbersInPersianWords()
        {
            Transliterator words = new Transliterator();
            Assert.Equal("صفر", words.ConvertLongNumber("0"));
            Assert.Equal("چهل و پنج", words.ConvertLongNumber("45"));
            Assert.Equal("سیصد و پنج", words.ConvertLongNumber("305"));
            Assert.Equal("یک میلیون، دویست و سی و چهار هزار، پانصد و شصت و هفت", words.ConvertLongNumber("1234567"));
            Assert.Equal("دو میلیون", words.ConvertLongNumber("2000000"));
        }

        [Fact]
        public void UnitConverterConvertsWithinAGroupAndBack()
        {
            UnitConverter feet = UnitConverter.Units[0].First(u => u.UnitName == "Feet");
            UnitConverter inch = UnitConverter.Units[0].First(u => u.UnitName == "Inch");
            Assert.Equal(24d, UnitConverter.Convert(2, feet, inch), 6);
            Assert.Equal(2d, UnitConverter.Convert(UnitConverter.Convert(2, feet, inch), inch, feet), 6);
            Assert.Equal("24", UnitConverter.ConvertString(2, feet, inch));
            Assert.Equal("فوت - Feet (ft)", feet.ToString());
            Assert.Equal(100d, UnitConverter.Convert(1, UnitConverter.Units[0].First(u => u.UnitName == "Meter"), UnitConverter.Units[0].First(u => u.UnitName == "Centimeter")), 6);
            Assert.Equal(2000d, UnitConverter.Convert(2, UnitConverter.Units[1].First(u => u.UnitName == "Ton"), UnitConverter.Units[1].First(u => u.UnitName == "Kilogram")), 6);
            Assert.Equal(90d, UnitConverter.Convert(1.5, UnitConverter.Units[4].First(u => u.UnitName == "Hour"), UnitConverter.Units[4].First(u => u.UnitName == "Minute")), 6);
        }

        private static List<string> Sorted(int column, params string[][] rows)
        {
            List<ListViewItem> items = rows.Select(r => new ListViewItem(r)).ToList();
            items.Sort(new ListViewItemComparer(column).Compare);
            return items.Select(i => i.SubItems[column].Text).ToList();
        }

        [Fact]
        public void ListViewItemComparerSortsNumbersAsNumbersAndTextAsText()
        {
            string[][] rows = { new[] { "b", "10" }, new[] { "c", "9" }, new[] { "a", "100" }, new[] { "d", "5-" } };
            Assert.Equal(new[] { "5-", "9", "10", "100" }, Sorted(1, rows));
            Assert.Equal(new[] { "a", "b", "c", "d" }, Sorted(0, rows));

            ListViewItemComparer comparer = new ListViewItemComparer(1);
            comparer.UpdateComparer(1);
            List<ListViewItem> items = rows.Select(r => new ListViewItem(r)).ToList();
            items.Sort(comparer.Compare);
            Assert.Equal("100", items[0].SubItems[1].Text);
        }
    }
}
