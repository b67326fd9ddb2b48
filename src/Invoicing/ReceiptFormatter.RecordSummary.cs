/*
 * Builds a one-line text summary of a record's rows from the main OleDb connection. The record
 * type picks the query prefix and the record id is appended to it. Three columns of each row are
 * joined, then the trailing characters are trimmed and a prefix is added.
 */
namespace Invoicing
{
	internal partial class ReceiptFormatter:ReceiptPrinting2.ReceiptPrinter
	{
		public static string BuildRecordSummary(int recordId,int recordType)
		{
			string summary="";
			string sql="";
		
			// Only types 1, 2, 3 and 19 choose a query prefix, and each one appends the id as its
			// decimal string.
			if(recordType==1)
			{				
				sql=StringTable.StringDecoder.Lookup(-1338301230 ^ -1338175606)+ recordId.ToString();
			}
			else if(recordType==2)
			{
				sql=StringTable.StringDecoder.Lookup(-1419697735 ^ -1419309543)+ recordId.ToString();
			}
			else if(recordType==3)
			{
				sql=StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43054136)+ recordId.ToString();
			}
			else if(recordType==19)
			{
				sql=StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419396992)+ recordId.ToString();
			}
			
			System.Data.OleDb.OleDbDataReader reader=new System.Data.OleDb.OleDbCommand(sql,Database.DatabaseHelper.MainConnection).ExecuteReader();
			while(reader.Read())
			{
				// Each row adds a text column, the second column reformatted by ToNumberString,
				// and a third column, with a looked-up fragment after each. double.Parse throws if
				// the second column is not numeric text.
				summary=summary+reader[StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38900774)].ToString()+StringTable.StringDecoder.Lookup(-213747162 ^ -213757324)+ ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringDecoder.Lookup(-486045973 ^ -486426105)].ToString()),false)+StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176699627)+reader[StringTable.StringDecoder.Lookup(944915362 ^ 944905870)].ToString()+StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421136950);
			}
			reader.Close();
			// The last two characters are cut before the prefix is added, so an 8-character result
			// keeps 6. Text shorter than 2 characters, as when no row was read, is kept whole, so
			// only the prefix remains.
			summary=StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882352)+(summary.Length>=2 ? summary.Substring(0,summary.Length-2) : summary);
			return summary;
		}
		public ReceiptFormatter(){}
		private class ExportRecord
		{
			public int RowNumber;
			public string Code;
			public string Title;
			public string Category;
			public string Unit;
			public string Description;
			public string Source;
			public string Owner;
			public double Amount;
			public double Tax;
			public double Discount;
			public double Total;
			public double Quantity;
			public double UnitPrice;
			public double Weight;
			public double Height;
			public double Width;
			public double Depth;
			public double Rate;
			public string Notes;
			public string Remarks;
		}
	}

}
