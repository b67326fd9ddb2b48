namespace ValdaLor.Forms
{
    /// <summary>What the import did with one row of an Excel sheet.</summary>
    public enum AddDBResult
    {
        Fail,
        Ignored,
        Insert,
        Update
    }
}
