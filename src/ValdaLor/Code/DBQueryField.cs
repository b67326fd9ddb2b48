namespace ValdaLor.Code
{
    /// <summary>One column of a row that DatabaseHelper inserts or updates: its name, value and type.</summary>
    public class DBQueryField
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public DBDataType DataType { get; set; }

        public DBQueryField(string name, object value, DBDataType dataType)
        {
            Name = name;
            Value = value;
            DataType = dataType;
        }
    }
}
