/*
 * Holds private nested data types for the report form. Code entries and filter items return their
 * Name or Label from ToString, so anything that converts them to text shows that label. The row
 * struct keeps one report line as flat fields: dates, text columns and numeric amounts.
 */
using RalvaZa;
using System;
using System.Windows.Forms;

namespace RalvaZa.Report
{
    /// <summary>
    /// گزارش همه فاکتورها
    /// </summary>
    public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm
    {
        #region class CodeEntry
        private class CodeEntry
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return this.Name;
            }
        }
        #endregion

        #region struct FilterItem
        /// <summary>
        /// Being a struct, each assignment copies all four fields, so editing a copy leaves the
        /// stored item unchanged.
        /// </summary>
        private struct FilterItem
        {
            public int Code;
            public string Label;
            public int Order;
            public string Tag;

            public override string ToString()
            {
                return this.Label;
            }
        }
        #endregion

        #region struct FactorReportRow
        /// <summary>
        /// Passing or assigning this struct copies all 27 fields.
        /// </summary>
        private struct FactorReportRow
        {
			/// <summary>
			/// An unassigned DateTime field stays at DateTime.MinValue.
			/// </summary>
			public System.DateTime PeriodStart;
			public System.DateTime PeriodEnd;
			public string Code;
			public string Name;
			public string Unit;
			public string Category;
			public System.DateTime AccountDate;
			public string Description;
			public string Reference;
			public string Currency;
			public string Department;
			public string Project;
			public string Status;
			public string Note;
			public string Owner;
			public string Remark;
			public double OpeningBalance;
			public double Debit;
			public double Credit;
			public string Symbol;
			public double ClosingBalance;
			public double Quantity;
			public double Rate;
			public double Amount;
			public double Tax;
			public string Source;
			public string Batch;
        }
        #endregion
    }
}
