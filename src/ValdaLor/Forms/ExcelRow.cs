namespace ValdaLor.Forms
{
    /// <summary>One row of an imported sheet: its values in the order of the import's fields, whether they could be read,
    /// and what the import did with it.</summary>
    public class ExcelRow
    {
        public int RowNumber { get; set; }
        public object[] Values { get; set; }
        public bool IsValid { get; set; }
        public AddDBResult AddResult { get; set; }
        public string Desc { get; set; }

        public ExcelRow(int rowNumber, int fieldCount)
        {
            RowNumber = rowNumber;
            Values = new object[fieldCount];
            IsValid = true;
            AddResult = AddDBResult.Ignored;
            Desc = "";
        }
    }
}
