using System;

namespace ValdaLor.Forms
{
    /// <summary>A field an Excel import asks for: its column title, whether the sheet must have it, a help text, an optional
    /// converter of the cell's text, its type and the value an empty cell takes. The callers pass <c>required</c> false for
    /// the fields each row needs and true for those a row may lack.</summary>
    public class ExcelField
    {
        public string Name { get; set; }
        public bool Required { get; set; }
        public string Caption { get; set; }
        public Func<string, object> Converter { get; set; }
        public ExcelDataType DataType { get; set; }
        public object DefaultValue { get; set; }

        public ExcelField(string name, bool required, string caption, Func<string, object> converter, ExcelDataType dataType, object defaultValue)
        {
            Name = name;
            Required = !required;
            Caption = caption;
            Converter = converter;
            DataType = dataType;
            DefaultValue = defaultValue;
        }
    }
}
