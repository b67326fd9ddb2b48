/*
 * Holds numbering-pattern definitions and turns them into formatted numbers. ReadDB loads one
 * delimited settings value into the Pattern objects already held in
 * AppConfiguration.PatternDefinitions, and SaveDB writes all of them back in the same row and
 * column layout. GetFactorNumber fills a pattern string with Gregorian and Persian date parts and
 * a padded counter. UpdateNumber copies a definition's TempNumber into MaxNumber, stamps today's
 * date and saves. GetResetString and GetResetID convert between a reset index and its label.
 */
using System;
using System.Globalization;

namespace ValdaLor.Code
{
	using static ValdaLor.Classes.Constants;
	using App.Licensing;
	using Database;
	//پترن هاي شماره گذاري


	public class Pattern
	{
		public int ID;
		public string Name;

		public string PatternCode;
		public string ResetCode;
		public int Start;

		/// <summary>
		/// These defaults, -1 and 2010-01-01, are also what ReadDB restores when a stored row has
		/// fewer than six fields.
		/// </summary>
		public int MaxNumber = -1;
		public DateTime MaxDate = new DateTime(2010, 1, 1);

        /// <summary>
        /// Working copy of the counter; it reaches MaxNumber and the database only through
        /// UpdateNumber.
        /// </summary>
        public int TempNumber = -1;

        public Pattern(int id, string name, string pattern, string reset, int start)
		{
			this.ID = id;
			this.Name = name;
			this.PatternCode = pattern;
			this.ResetCode = reset;
			this.Start = start;
		}

		public static string GetResetString(int id)
		{
            // Indexes an eight-label array, so any id outside 0 to 7 throws
            // IndexOutOfRangeException.
            return new string[] {"هر سال", "هر ماه", "هر روز",
			                        "نداشته باشد",
			                        "ساال شماره گذاري سال سند حسابداري"
			                       , "ماهانه شماره گذاري سال سند حسابداري"
                                   , "شماره گذاري شماره سند روزنامه، سال و ماه", "نداشته باشد شماره گذاري شماره سند کل يکپارچه و"}[id];
			
		}
		public static int GetResetID(string str)
		{
			switch(str)
			{
                case "هر سال": return 0;
                case "هر ماه": return 1;
                case "هر روز": return 2;
                case "نداشته باشد": return 3;
                case "ساال شماره گذاري سال سند حسابداري": return 4;
                case "ماهانه شماره گذاري سال سند حسابداري": return 5;
                case "شماره گذاري شماره سند روزنامه، سال و ماه": return 6;
                case "نداشته باشد شماره گذاري شماره سند کل يکپارچه و": return 7;
			}
			
			
			// Labels that match no case fall back to index 0, the same as the first label.
			return 0;
		}
		
		public static void ReadDB()
        {
            Utils.OpenConnection();
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("SELECT `Value` FROM `Settings` WHERE `Key` = 'Patterns'", DatabaseHelper.MainConnection);            
            System.Data.OleDb.OleDbDataReader dr = command.ExecuteReader();
            dr.Read();
            string str = dr["Value"].ToString();
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            // Empty rows are dropped, but columns keep empty fields so positions 0 to 5 stay
            // aligned with SaveDB's order.
            string[] s = str.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            
            foreach(string line in s)
            {
                string[] ss = line.Split(Utils.SepCols, StringSplitOptions.None);

                int ID; 
                // A non-numeric first field ends the whole load, so rows after it are not applied.
                if (int.TryParse(ss[0], out ID) == false) return;
                int id = int.Parse(ss[0]);

                // Only definitions already in the array are updated; stored rows whose ID matches
                // none are ignored.
                foreach (Pattern pat in AppConfiguration.PatternDefinitions)
                    if (pat.ID == id)
                    {
                        pat.PatternCode = ss[1];
                        pat.ResetCode = ss[2];
                        pat.Start = 1;
                        // Rows with only three fields leave Start at 1.
                        if (ss.Length > 3) pat.Start = int.Parse(ss[3]);

                        pat.MaxNumber = -1;
                        pat.MaxDate = new DateTime(2010, 1, 1);
                        // MaxNumber and MaxDate are read only when all six fields are present; a
                        // date that fails to parse keeps 2010-01-01.
                        if(ss.Length == 6)
                        {
                            pat.MaxNumber = int.Parse(ss[4]);
                            try
                            {
                                pat.MaxDate = DateTime.Parse(ss[5]);
                            }
                            catch { }
                        }

                        pat.TempNumber = pat.MaxNumber;

                        break;
                    }
            }
        }
		public static void SaveDB()
		{
			string v = Utils.SepCol;
			Utils.OpenConnection();
			string value = "";
			
			foreach(Pattern pat in AppConfiguration.PatternDefinitions)
			{
				if(value != "") value += Utils.SepRow;
				
				value += pat.ID + v;
				value += pat.PatternCode + v;
				value += pat.ResetCode + v;
                value += pat.Start + v;
                value += pat.MaxNumber + v;
                // The "d" short-date format follows the current culture, and ReadDB reads it back
                // with DateTime.Parse under that culture.
                value += pat.MaxDate.ToString("d");
			}
			
			
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("UPDATE `Settings` SET `Value` = ? WHERE `Key` = 'Patterns'", DatabaseHelper.MainConnection);
			command.Parameters.AddWithValue("P1", value);
			command.ExecuteNonQuery();
			
			DatabaseHelper.MainConnection.Close();			
		}
		
		
		public static string GetFactorNumber(DateTime dt, int number, string pat)
		{
			// Each token is replaced by the value at the same index, so the two arrays must keep
			// the same length and order.
			string[] reps = new string[] {
	"y" ,"سال سهحس",
        "m",
        "d",
        "ههحس",
        "سالسهحس",
        "هس",
        "رو",
        "ش","ن","س","ع","م","گ","ر","ه",  
			};

			PersianCalendar pc = new PersianCalendar();
			
			// The first four values come from the Gregorian date and the next four from
			// PersianCalendar. The rest are the counter padded to widths 1 to 7, so 42 with
			// "00000" gives "00042".
			string[] value = new string[] {
					(dt.Year % 100).ToString("00"),
			        dt.Year.ToString("0000"),
			        dt.Month.ToString("00"),
			        dt.Day.ToString("00"),

					(pc.GetYear(dt) % 100).ToString("00"),
			        pc.GetYear(dt).ToString("0000"),
			        pc.GetMonth(dt).ToString("00"),
			        pc.GetDayOfMonth(dt).ToString("00"),

					number.ToString(),
					number.ToString("0"),
					number.ToString("00"),
					number.ToString("000"),
					number.ToString("0000"),
					number.ToString("00000"),
					number.ToString("000000"),
					number.ToString("0000000"),
			};
			
			
			string dest = pat;
			
			
			
			// Replacements run in array order on the output of the previous step; the digits
			// already inserted contain no letters, so later letter tokens cannot match them.
			for(int i = 0; i < reps.Length; i++)
				dest = dest.Replace(reps[i], value[i]);
			
			
			return dest;
		}

        public static void UpdateNumber(FactorPatterns pat)
        {
            int index = 0;
            for (int i = 0; i < AppConfiguration.PatternDefinitions.Length; i++)
            {
                if (AppConfiguration.PatternDefinitions[i].ID == (int)pat)
                {
                    index = i;
                    break;
                }
            }
            // Commits the working counter and stamps today's date, then SaveDB rewrites every
            // definition.
            AppConfiguration.PatternDefinitions[index].MaxNumber = AppConfiguration.PatternDefinitions[index].TempNumber;
            AppConfiguration.PatternDefinitions[index].MaxDate = DateTime.Today;
            SaveDB();
        }
	}
}
