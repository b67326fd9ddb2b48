namespace ValdaLor.Forms
{
    /// <summary>The type a column of an imported Excel sheet is read as.</summary>
    public enum ExcelDataType
    {
        String,
        Double,
        Date
    }
}
