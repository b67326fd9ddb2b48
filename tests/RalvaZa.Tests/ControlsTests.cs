using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Xunit;

namespace RalvaZa.Tests
{
    public class ControlsTests
    {
        private class TestNumericTextBox : NumericTextBox
        {
            public bool Press(char ch)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(ch);
                OnKeyPress(e);
                return !e.Handled;
            }
        }

        [Fact]
        public void NumericBoxTakesOnlyNumbers()
        {
            TestNumericTextBox box = new TestNumericTextBox { HasDecimal = true };
            Assert.True(box.Press('7'));
            Assert.False(box.Press('a'));
            Assert.False(box.Press('-'));
            box.Text = "۱۲/۵";
            Assert.False(box.Press('.'));
            Assert.Equal(12.5, box.GetValue());
            box.AcceptNegative = true;
            box.Text = "";
            Assert.True(box.Press('-'));
        }

        [Fact]
        public void ValidatorChecksRequiredFieldsAndAsksTheForm()
        {
            TextBox name = new TextBox { Name = "name" }, code = new TextBox { Name = "code", Text = "12" };
            ValidatorExtender validator = new ValidatorExtender();
            validator.SetRequired(name, true);
            validator.SetRequired(code, true);
            List<string> asked = new List<string>();
            validator.ValidatePro += (sender, e) =>
            {
                asked.Add(e.Control.Name);
                if (e.Control == code && code.Text.Length != 3)
                {
                    e.PerformDefault = false;
                    e.ValidateOK = false;
                }
            };
            Assert.False(validator.Validate());
            Assert.Equal(new[] { "name" }, asked);
            name.Text = "علی";
            Assert.False(validator.Validate());
            code.Text = "123";
            Assert.True(validator.Validate());
        }

        [Fact]
        public void DateBoxesTakePersianDates()
        {
            ToolStripEasyDateTime box = new ToolStripEasyDateTime();
            box.Value = new DateTime(2024, 3, 20);
            Assert.Equal("1403/01/01", box.DateBox.Text);
            box.DateBox.Text = "1403/12/30";
            Assert.Equal(new DateTime(2025, 3, 20), box.Value);
            box.DateBox.Text = "";
            Assert.Null(box.Value);
            box.UsePersianFormat = false;
            box.Value = new DateTime(2024, 3, 20);
            Assert.Equal("2024/03/20", box.DateBox.Text);
        }

        [Fact]
        public void ListSortAndHiddenColumnsAreKeptPerForm()
        {
            TestDatabase.Create();
            Assert.Null(CustomSort.Get("گزارش فاکتورهای فروش"));
            CustomSort sort = new CustomSort(0, "گزارش فاکتورهای فروش") { Level1Name = "تاریخ", Level1Asc = false, UseCustomShow = true };
            sort.ID = CustomSort.Insert(sort);
            sort.Level2Name = "مبلغ";
            CustomSort.Update(sort);
            CustomSort read = CustomSort.Get("گزارش فاکتورهای فروش");
            Assert.Equal("مبلغ", read.Level2Name);
            Assert.False(read.Level1Asc);

            CustomShow.InsertGroup("گزارش فاکتورهای فروش", new List<CustomShow> { new CustomShow { ColumnNameFa = "تخفیف" }, new CustomShow { ColumnNameFa = "مالیات" } });
            CustomShow.InsertGroup("گزارش فاکتورهای فروش", new List<CustomShow> { new CustomShow { ColumnNameFa = "مالیات" } });
            Assert.Equal("مالیات", Assert.Single(CustomShow.GetList("گزارش فاکتورهای فروش")).ColumnNameFa);
            Assert.Empty(CustomShow.GetList("گزارش فاکتورهای خرید"));
        }
    }
}
