/*
 * Property bag with no logic: an enable flag and count for signs, four sign strings, a digital
 * flag, and a description with its own flag.
 */
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ValdaLor.Classes
{
    public class SignDesc
    {
        public bool SignEnable { get; set; }
        public int SignCount { get; set; }
        public string Sign1 { get; set; }
        public string Sign2 { get; set; }
        public string Sign3 { get; set; }
        public string Sign4 { get; set; }
        public bool SignDigitalEnable { get; set; }
        public bool DescEnable { get; set; }
        public string Desc { get; set; }
    }
}
