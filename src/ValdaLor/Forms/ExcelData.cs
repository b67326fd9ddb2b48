using System;
using System.Collections.Generic;

namespace ValdaLor.Forms
{
    /// <summary>What an Excel import reads and where it goes: the sample sheet (a title row and example rows), the fields
    /// and the method that saves the rows (its second argument says whether existing records are updated).</summary>
    public class ExcelData
    {
        public string[,] Titles { get; private set; }
        public Func<List<ExcelRow>, bool, bool> Importer { get; private set; }
        public List<ExcelField> Fields { get; private set; }

        public ExcelData(string[,] titles, Func<List<ExcelRow>, bool, bool> importer)
        {
            Titles = titles;
            Importer = importer;
            Fields = new List<ExcelField>();
        }
    }
}
