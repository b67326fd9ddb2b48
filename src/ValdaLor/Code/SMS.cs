/*
 * Keeps SMS settings in static fields, stores them in the SMS table, and sends messages through a
 * configured HTTP panel. ReadDB loads the panel list, the chosen panel's credentials, the
 * sent-message counter and the per-section templates from four rows of that table, and SaveDB
 * writes them back. SendSMS builds a request URL from the chosen panel's SendPattern, reads the
 * provider's reply, and passes it to C# source stored with the panel, which is compiled at run
 * time and reduces the reply to a message and an optional count. The section methods fill a
 * section's template from the first row of a caller's query and then go through SendSMS, either
 * showing the result in a dialog or returning it for automatic sends.
 */
using Microsoft.CSharp; 
using System; 
using System.Collections.Generic; 
using System.CodeDom.Compiler; 
using ValdaLor.Controls; 
using System.IO; 
using System.Linq; 
using System.Net; 
using System.Data.OleDb; 
using System.Reflection; 
using Database;
using DataHelpers;
using Formatting;
using App.Licensing;

namespace ValdaLor.Code
{
    /// <summary>
    /// All members are static, so every caller in the process shares one set of settings and one
    /// panel list.
    /// </summary>
    public class SMS
    {
        /// <summary>
        /// Filled by SetPanelsData, which clears it only when the stored text has at least one row;
        /// GetPanel looks panels up here by ID.
        /// </summary>
        public static System.Collections.Generic.List<SMSPanel> Panels = new System.Collections.Generic.List<SMSPanel>();
        
        /// <summary>
        /// The chosen panel; -1 marks none, and SendSMS refuses any negative value before looking
        /// the panel up.
        /// </summary>
        public static int PanelID = -1;
        
        /// <summary>
        /// TelNumber, UserName, Password and ApiKey fill the {0}, {3}, {4} and {5} slots of the
        /// chosen panel's SendPattern; {1} is the recipient and {2} the escaped message.
        /// </summary>
        public static string TelNumber = "";
        
        public static string UserName = "";
        
        public static string Password = "";
        
        public static string ApiKey = "";
        
        /// <summary>
        /// When false, SendSMS stops at its first check and sends nothing.
        /// </summary>
        public static bool Enable;
        
        /// <summary>
        /// Running total of messages counted from ResultFunction replies; UpdateSMSCount stores it
        /// together with LastCountDate, which only ReadDB assigns here.
        /// </summary>
        public static int SMSCount;
        
        public static System.DateTime LastCountDate;
        
        public static ValdaLor.Code.SMSPanel GetPanel(int id)
        {
            // Returns the first panel whose ID matches, or null when none does, which SendSMS
            // reports as an unknown panel.
            return System.Linq.Enumerable.FirstOrDefault<SMSPanel>(Panels, (SMSPanel item) => item.ID == id);
        }

		public static void ReadDB()
		{
            Utils.OpenConnection();

            // Each Read moves to the next row, so the table must hold its rows in this order:
            // panel list, chosen panel with the Enable flag, counter, section templates; the value
            // Read returns is not checked.
            OleDbCommand sqlCmd = new OleDbCommand("SELECT * FROM SMS", DatabaseHelper.MainConnection);
            OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
            sqlReader.Read();
            string panelsData = sqlReader["PanelsData"].ToString();
            sqlReader.Read();
            string panelData = sqlReader["PanelData"].ToString();
            string enable = sqlReader["Enable"].ToString();
            sqlReader.Read();
            string smsptr = sqlReader["SMSPtr"].ToString();
            sqlReader.Read();
            string data = sqlReader["Data"].ToString();

            sqlReader.Close();
            // The connection is closed before any parsing, so none of the steps below use the
            // database.
            DatabaseHelper.MainConnection.Close();

            // SetPanelsData keeps the current Panels when the stored text has no rows.
            SetPanelsData(panelsData);
            // bool.Parse accepts the True or False text that SaveDB writes with Enable.ToString().
            Enable = bool.Parse(enable);

            string[] temp = panelData.Split(Utils.SepCols, StringSplitOptions.None);
			// Fewer than five columns leaves all five fields at their previous values; because
			// PanelID is parsed first, a non-numeric ID also leaves the rest unchanged, while the
			// string fields cannot fail.
			if (temp.Length >= 5)
			{
				try
				{
					PanelID = int.Parse(temp[0]);
					TelNumber = temp[1];
					UserName = temp[2];
					Password = temp[3];
					ApiKey = temp[4];
				} catch { }
            }

            temp = smsptr.Split(Utils.SepCols, StringSplitOptions.None);
            // A valid count with a bad date still updates SMSCount, since the count is assigned
            // before the date is parsed.
            if (temp.Length >= 2)
            {
                try
                {
                    SMSCount = int.Parse(temp[0]);
                    LastCountDate = DateTime.Parse(temp[1]);
                }
                catch { }
            }

            // RemoveEmptyEntries drops the empty piece after the trailing row separator that
            // SaveDB writes after every section.
            string[] tempdata = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tempdata.Length; i++)                
			{
                temp = tempdata[i].Split(Utils.SepCols, StringSplitOptions.None);
                int id = -1;
                bool auto = false;
                string txt = "";
				
                // If the ID parses but the flag does not, or the row has too few columns, the
                // section is still updated with AutoSend false and empty text; an unparsed ID
                // stays -1 and the check below skips the row.
                try
                {
                    id = int.Parse(temp[0]);
                    auto = bool.Parse(temp[1]);
                    txt = temp[2];
                } catch { }
                if (id > 0)
                {
                    // Rows whose ID matches no entry in AppConfiguration.SmsSections are ignored,
                    // and sections without a row keep their current values.
                    SMSSection sec = Array.Find(AppConfiguration.SmsSections, (s) => s.ID == id);
                    if (sec != null)
                    {
                        sec.AutoSend = auto;
                        sec.Text = txt;
                    }
                }
            }
        }
		
		public static void SaveDB()
		{
            string colsep = Utils.SepCol;            
            Utils.OpenConnection();

            string panelsdata = "";
            foreach (SMSPanel panel in Panels) 
            {
                if (panelsdata != "")
                {
                    panelsdata += Utils.SepRow;
                }
                // Each panel becomes eight columns in the order SetPanelsData reads them back: ID,
                // Provider, RegisterLink, LogoLink, Separator, Type, SendPattern, ResultFunction;
                // panels are joined by the row separator with none after the last.
                panelsdata += panel.ID.ToString() + colsep;
                panelsdata += panel.Provider + colsep;
                panelsdata += panel.RegisterLink + colsep;
                panelsdata += panel.LogoLink + colsep;
                panelsdata += panel.Separator + colsep;
                panelsdata += panel.Type.ToString() + colsep;
                panelsdata += panel.SendPattern + colsep;
                panelsdata += panel.ResultFunction;             
            }
            
            // The UPDATE has no WHERE clause, so it writes PanelsData on every row of SMS; ReadDB
            // reads each column only from its own row.
            OleDbCommand pd = new OleDbCommand("UPDATE [SMS] SET [PanelsData] = @pd", DatabaseHelper.MainConnection);
            pd.Parameters.AddWithValue("@pd", panelsdata);
            pd.ExecuteNonQuery();

            string paneldata = "";
            // Five columns in the order ReadDB parses them: PanelID, TelNumber, UserName,
            // Password, ApiKey.
            paneldata = paneldata + PanelID.ToString() + colsep;
            paneldata = paneldata + TelNumber + colsep;
            paneldata = paneldata + UserName + colsep;
            paneldata = paneldata + Password + colsep;
            paneldata = paneldata + ApiKey;

            OleDbCommand pad = new OleDbCommand("UPDATE [SMS] SET [PanelData] = @pad, [Enable] = @enable", DatabaseHelper.MainConnection);
			pad.Parameters.AddWithValue("@pad", paneldata);
            pad.Parameters.AddWithValue("@enable", Enable.ToString());
            pad.ExecuteNonQuery();


            // Unlike the panel list, every section entry ends with the row separator, the last one
            // included.
            string data = "";
            foreach (SMSSection section in AppConfiguration.SmsSections) 
            {
                data += section.ID.ToString() + colsep;
                data += section.AutoSend.ToString() + colsep;
                data += section.Text + Utils.SepRow;
            }
            OleDbCommand d = new OleDbCommand("UPDATE [SMS] SET [Data] = @d", DatabaseHelper.MainConnection);
            d.Parameters.AddWithValue("@d", data);
            d.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }

        public static void UpdateSMSCount()
        {
            // The flag from EnsureConnectionOpen is handed to CloseConnectionIfOpened at the end,
            // so whether the connection is closed depends on what the first call reported.
            bool saved = ComboBoxDataHelper.EnsureConnectionOpen();

			// Stores the count and the short date as one column-separated value; ReadDB splits it
			// the same way and reads the date back with DateTime.Parse.
			string temp = SMSCount.ToString() + Utils.SepCol + LastCountDate.ToShortDateString();
            DatabaseHelper.ExecuteSql("UPDATE [SMS] SET [SMSPtr] = '" + temp + "'");

            ComboBoxDataHelper.CloseConnectionIfOpened(saved);
        }
		
		/// <summary>
		/// Runs the three-argument overload and shows its message in a dialog; the manual section
		/// path sends through here.
		/// </summary>
		public static bool SendSMS(string to, string msg)
		{
            string result;
            bool retCode = SendSMS(to, msg, out result);
            MessageBoxFa.Show(result, "نتیجه ارسال پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return retCode;
		}
		
		/// <summary>
		/// Checks run in a fixed order and each failure returns false with its own message: sending
		/// disabled, empty number, empty text, no panel chosen, unknown panel ID.
		/// </summary>
		public static bool SendSMS(string to, string msg, out string msgResult)
		{
			if (!Enable)
			{
				msgResult = "ارسال پیام کوتاه از طریق منو تنظیمات غیر فعال است.";				
				return false;
			}
			
			// Trimming happens before the emptiness checks, so whitespace-only input counts as
			// empty.
			to = to.Trim();
			msg = msg.Trim();
			if (to == "")
			{
				msgResult = "شماره تلفن وارد نشده است.";				
				return false;
			}
			
			if (msg == "")
			{
				msgResult = "متن پیام وارد نشده است.";				
				return false;
			}
			
			if (SMS.PanelID < 0)
			{
				msgResult = "پنل پیام کوتاه ثبت نشده است.";				
				return false;
			}
			
			SMSPanel panel = SMS.GetPanel(SMS.PanelID);
			if (panel == null)
			{				
				msgResult = "پنل پیام کوتاه با شماره ' " + SMS.PanelID.ToString() + " ' در نرم افزار وجود ندارد.";				
				return false;
			}
			
			string rawresult = "";
			string result;
			
			try
			{       
                // Example: a SendPattern such as
                // "...?from={0}&to={1}&text={2}&user={3}&pass={4}&key={5}" takes TelNumber, the
                // recipient, the escaped message, UserName, Password and ApiKey in that order;
                // only the message passes through Uri.EscapeDataString.
                WebRequest request = WebRequest.Create(string.Format(panel.SendPattern, TelNumber, to, Uri.EscapeDataString(msg), UserName, Password, ApiKey));
				
				try
				{   
					// A successful response body becomes rawresult.
					using (WebResponse response = request.GetResponse()) rawresult = new StreamReader(response.GetResponseStream()).ReadToEnd();
                }
                catch (WebException ex) when (ex.Response != null)
                {  
					using (ex.Response) rawresult = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();                    
                }
            }
            catch (Exception ex)
            {
                if (Utils.IsConnectedtoInternet())
                {
                    try
                    {
                        // When the machine is online, ResultFunction also gets the exception text;
                        // an empty result falls back to the network message with the exception
                        // text appended.
                        MethodInfo m = CreateFunction(panel.ResultFunction, "Run");
                        result = ((Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), m))(ex.Message);
                    }
                    catch
                    {
                        msgResult = "تابع نمایش نتیجه ارسال پیام کوتاه دارای خطا است.";					
                        return false;
                    }
					
					if (result == "")
					{
                        msgResult = "اتصال به شبکه برقرار نیست." + Environment.NewLine + ex.Message;						
						return false;
					}
					
					msgResult = result;					
					return false;
				}
				else
				{
					msgResult = "اتصال به شبکه برقرار نیست.";					
					return false;
				}
            }			
			
			try
			{
				// ResultFunction is compiled again on every call; a compile error, a missing Istc
				// type or Run method, or a method that does not fit Func<string, string> throws
				// and is reported as a faulty result function.
				MethodInfo m = CreateFunction(panel.ResultFunction, "Run");
				result = ((Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), m))(rawresult);
			}
			catch
			{
                msgResult = "تابع نمایش نتیجه ارسال پیام کوتاه دارای خطا است.";				
				return false;
			}

            int count = 0;
			// If the output contains the separator text, the first piece is read as a message
			// count and the second becomes the shown message; for example "2&#8216;Sent" adds 2 to
			// SMSCount and shows "Sent". A non-numeric first piece counts 0 but still shows the
			// second, and output without the separator is shown whole.
			string[] temp = result.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
			if (temp.Length > 1)
			{
				int.TryParse(temp[0], out count);
                result = temp[1];
			}

            // Only a positive count writes to the database, through UpdateSMSCount.
            if (count > 0)
            {
                SMS.SMSCount += count;
                UpdateSMSCount();
            }

            msgResult = result;				
			// True means the reply was processed, not that the provider accepted the message; the
			// provider's answer is only in msgResult.
			return true;
        }
		
		
		// متن نهایی پیام، باید با رفتن رکورد بدست بیاید و کلمات کلیدی با آن جایگزین شوند      
		public static bool SendSectionSMS(int sec, string query, string[] fileds)
		{
			// The out value is dropped because manual sends show their result in a dialog.
			string msgResult;
			return SendSectionSMS(sec, query, fileds, out msgResult, false);
		}
		
		public static bool SendSectionSMS(int sec, string mobile, string text)
		{
			string msgResult;
			return SendSectionSMS(sec, mobile, text, out msgResult, false);
		}      
		
        /// <summary>
        /// Sends the section once per ID by appending its digits to the end of query, e.g. a query
        /// ending in "WHERE ID = " with id 42 reads the row for 42; messages come back in the order
        /// of ids and the success flags are dropped.
        /// </summary>
        public static System.Collections.Generic.List<string> SendGroupAutoSectionSMS(int sec, string query, System.Collections.Generic.List<int> ids, string[] fileds)
        {
            System.Collections.Generic.List<string> msgResults = new List<string>();
            string msgResult = "";
            foreach (int id in ids)
            {
                SendAutoSectionSMS(sec, query + id.ToString(), fileds, out msgResult);
                msgResults.Add(msgResult);
            }
            return msgResults;
        }

		public static bool SendAutoSectionSMS(int sec, string query, string[] fileds, out string msgResult)
		{
			return SendSectionSMS(sec, query, fileds, out msgResult, true);
		}
		
		public static bool SendAutoSectionSMS(int sec, string mobile, string text, out string msgResult)
		{
			return SendSectionSMS(sec, mobile, text, out msgResult, true);
		}

		/// <summary>
		/// When the section is unknown, the next overload reports that first; when the row has no
		/// mobile, both values are empty and SendSMS reports a disabled sender or a missing number.
		/// </summary>
		static bool SendSectionSMS(int section, string query, string[] fileds, out string msgResult, bool auto)
		{
			string mobile = "";
			string text = GetSectionText(section, query, fileds, out mobile);
			return SendSectionSMS(section, mobile, text, out msgResult, auto);
		}
		
		/// <summary>
		/// Auto sends need the section's AutoSend flag and return their message to the caller;
		/// manual sends ignore that flag and show the result in a dialog.
		/// </summary>
		static bool SendSectionSMS(int section, string mobile, string text, out string msgResult, bool auto)
		{
			SMSSection sec = Array.Find(AppConfiguration.SmsSections, (s) => s.ID == section);
			if (sec == null)
			{
				// در چنین مواردی که مقدار بازگشتی مفید نخواهد بود
				// درون تابع رفتم و یک پیام نمایش داده ام
				msgResult = "بخش مورد نظر در نرم افزار وجود ندارد.";
				// Only manual sends show this dialog; auto sends just return the message.
				if (!auto)
				{
					MessageBoxFa.Show(msgResult, "بخش پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				}
				return false;
			}
			
			if (auto && !sec.AutoSend)
			{
				msgResult = "بخش مورد نظر به صورت دستی تنظیم شده است.";
				return false;
			}
			
			if (auto)
			{
				return SendSMS(mobile, text, out msgResult);
			}
			
			msgResult = "";
			return SendSMS(mobile, text);
		}
		
		static string GetSectionText(int section, string query, string[] fileds, out string mobile)
		{
			SMSSection sec = Array.Find(AppConfiguration.SmsSections, (s) => s.ID == section);
			if (sec == null)
			{
				mobile = "";
				return "";
			}
			
			string text = sec.Text;
			
			Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            
            OleDbDataReader sqlReader = cmd.ExecuteReader();
            // Only the first row of query is used; it must have a Mobile column, and keyword i of
            // the section is filled from column fileds[i].
            sqlReader.Read();
            
			mobile = sqlReader["Mobile"].ToString();
			// An empty mobile stops here with empty text, which later fails the empty-number check
			// in SendSMS.
			if (mobile == "")
            {
                sqlReader.Close();
                DatabaseHelper.MainConnection.Close();
                return "";
            }
			
			for (int i = 0; i < sec.Keywords.Length; i++) 
			{ 
				// k indexes both SMSKeywords and SMSDataTypes; the type picks how the column is
				// read and formatted, and Replace fills every occurrence of "(keyword)" in the
				// template.
				int k = sec.Keywords[i];
				try
				{
				switch (SMSDataTypes[k])
				{
                    case SMSDataType.String:
						text = text.Replace("(" + SMSKeywords[k] + ")", sqlReader[fileds[i]].ToString());
						break;
						
                    case SMSDataType.Number:
						// Number and Money both read the column as a double and differ only in the
						// flag passed to Utils.ToNumberString; Time passes the column as an Int32
						// to FormatMinutesAsTime.
						text = text.Replace("(" + SMSKeywords[k] + ")", Utils.ToNumberString((double)sqlReader[fileds[i]], false));
						break;
						
                    case SMSDataType.Money:
						text = text.Replace("(" + SMSKeywords[k] + ")", Utils.ToNumberString((double)sqlReader[fileds[i]], true));
						break;
						
                    case SMSDataType.Date:
						text = text.Replace("(" + SMSKeywords[k] + ")", PersianDateHelper.FormatPersianDateNumeric((DateTime)sqlReader[fileds[i]]));
						break;
						
                    case SMSDataType.Time:
						text = text.Replace("(" + SMSKeywords[k] + ")", PersianDateHelper.FormatMinutesAsTime((Int32)sqlReader[fileds[i]]));
						break;
                }
				}
				catch
				{
					 // A missing column, a failed cast or a missing fileds entry removes the
					 // placeholder rather than leaving it in the text.
					 text = text.Replace("(" + SMSKeywords[k] + ")", ""); 
				}
			}
			
			sqlReader.Close();
            DatabaseHelper.MainConnection.Close();
			// Digits are converted through ConvertDigitsByLanguage only after every value has been
			// inserted.
			return PersianDateHelper.ConvertDigitsByLanguage(text);
		}
		
		public static bool SetPanelsData(string data)
		{
            // Returns false and keeps the old list when the text has no rows; otherwise the list
            // is cleared and rebuilt, skipping rows with fewer than eight columns or a non-numeric
            // ID or Type, and returns true even if no row was kept.
            string[] panelsdata = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (panelsdata.Length == 0)
			{
				return false;
			}
            Panels.Clear();

            foreach (string tempdata in panelsdata)
			{
                string[] temp = tempdata.Split(Utils.SepCols, StringSplitOptions.None);

                if (temp.Length >= 8)
				{
					try
					{
                        // Provider goes through ConvertDigitsByLanguage, while RegisterLink and
                        // LogoLink go through ConvertPersianDigitsToAscii; Separator, SendPattern
                        // and ResultFunction are kept exactly as stored.
                        SMSPanel panel = new SMSPanel() {
                            ID = int.Parse(temp[0]),
							Provider = PersianDateHelper.ConvertDigitsByLanguage(temp[1]),						
							RegisterLink = PersianDateHelper.ConvertPersianDigitsToAscii(temp[2]),
							LogoLink = PersianDateHelper.ConvertPersianDigitsToAscii(temp[3]),
							Separator = temp[4],
                            Type = int.Parse(temp[5]),							
							SendPattern = temp[6],
							ResultFunction = temp[7]};
                        Panels.Add(panel);
					}
					catch { }
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Compiles code with default CompilerParameters and returns the public method named method
		/// on the type Istc; a failure anywhere in this chain ends in an exception, which both
		/// callers in SendSMS catch.
		/// </summary>
		public static MethodInfo CreateFunction(string code, string method)
		{
			CodeDomProvider c = new Microsoft.CSharp.CSharpCodeProvider();
			CompilerResults cr = c.CompileAssemblyFromSource(new CompilerParameters(), code); 			
			return cr.CompiledAssembly.GetType("Istc").GetMethod(method);
		}
        /// <summary>
        /// SendSMS splits ResultFunction output on this literal text.
        /// </summary>
        static string[] Separators = new string[] { @"&#8216;" };


        /// <summary>
        /// Each member carries an explicit number from 1 to 60 with no gaps; the section methods
        /// here take a plain int and compare it with SMSSection.ID.
        /// </summary>
        public enum SMSSections
        {
            Pay = 1,
            Receive = 2,
            Debtor = 3,
            Birthday = 4,
            MemberReg = 5,
            CoachReg = 6,
            RegDateEnd = 7,
            ClassGroup = 8,
            ClassReg = 9,
            ClassDateEnd = 10,
            ClassSessionsEnd = 11,
            Service = 12,
            ServiceDateEnd = 13,
            In = 14,
            Out = 15,
            In2 = 16,
            Out2 = 17,
            Mission = 18,
            Vacation = 19,
            Absence = 20,
            InOutReport = 21,
            Loan = 22,
            LoanPay = 23,
            Salary = 24,
            Entry = 25,
            Exit = 26,
            Order = 27,
            OrderReady = 28,
            OrderDeliver = 29,
            Queue = 30,
            QueueVisit = 31,
            QueueCancel = 32,
            QueueRem = 33,
            DischargeDate = 34,
            Charge = 35,
            Notify = 36,
            FactorBuy = 37,
            FactorSell = 38,
            FactorBack = 39,
            FactorPrv = 40,
            CheckPay = 41,
            CheckReceive = 42,
            AddCreditor = 43,
            AddDebtor = 44,
            Fund = 45,
            Harvest = 46,
            FactorReturn = 47,
            InvEntry = 48,
            InvExit = 49,
            InvTransfer = 50,
            InvInBack = 51,
            InvOutBack = 52,
            Income = 53,
            OrderEdit = 54,
            OrderCancel = 55,
            OrderDelete = 56,
            LoanUnpay = 57,
            LoanUnpayExpired = 58,
            Forming = 59,
            Wage = 60,
        }

        /// <summary>
        /// Placeholder names used as "(name)" in section templates; an entry's index is its keyword
        /// number in SMSSection.Keywords. Several names repeat at different indexes, and because
        /// replacement is by text, those share one placeholder that the first matching keyword in
        /// the section fills.
        /// </summary>
        public static string[] SMSKeywords = new string[]{                
            "مبلغ",
            "شرح",
            "شماره فاکتور",
            "تاریخ",
            "آخرین تراز",
            "شماره چک",
            "سریال چک",
            "تاریخ چک",
            "تاریخ سررسید چک",
            "کد حسابداری",
            "نام حسابداری",
            "کد مرکز هزینه",
            "تاریخ تکمیل کارنامه",
            "ساعت تکمیل کارنامه",
            "تاریخ ورود",
            "ساعت ورود",
            "ساعت خروج موقت",
            "ساعت بازگشت",
            "ساعت خروج",
            "تاریخ خروج",
            "نام مسئول",
            "شماره",
            "نام مربی",
            "تاریخ شروع مربیگری",
            "تاریخ پایان مربیگری",
            "نام با رعایت جنسیت",
            "کد",
            "نام پدر",
            "جنسیت",
            "محل صدور شناسنامه",
            "تاریخ تولد",
            "تاریخ صدور شناسنامه",
            "نام خانوادگی همسر",
            "نام شماری کارت بانکی",
            "همسر شماره کارت بانکی",
            "محل صدور کارت شناسایی",
            "تاریخ انقضای کارت شناسایی",
            "تاریخ",
            "ساعت ورود",
            "ساعت خروج موقت",
            "ساعت بازگشت",
            "ساعت خروج",
            "مبلغ",
            "نام مسئول",
            "شماره",
            "ردیف",
            "شماره وام مسئول",
            "مبلغ کل",
            "مبلغ سود",
            "مبلغ فرعی قسط",
            "مبلغ قسط",
            "مانده بدهی",
            "شرح",
            "شماره اشتراک",
            "نام کامل عضو",
            "کد",
            "آدرس نام خدمت",
            "قیمت اشتراک",
            "تاریخ شروع",
            "تاریخ پایان",
            "نام کامل",
            "کد",
            "کد ملی",
            "نام پدر",
            "جنسیت",
            "نام با رعایت جنسیت",
            "محل صدور شناسنامه",
            "تاریخ تولد",
            "تاریخ صدور شناسنامه",
            "نام خانوادگی همسر",
            "نام شماری کارت بانکی",
            "همسر شماره کارت بانکی",
        };



        /// <summary>
        /// Parallel to SMSKeywords, 72 entries each; the entry at a keyword's index decides how
        /// GetSectionText reads and formats its column.
        /// </summary>
        public static SMSDataType[] SMSDataTypes = new SMSDataType[]{
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Time,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Time,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Number,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.Date,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Date,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.String,
            SMSDataType.Money,
            SMSDataType.Money,
        };
    }
}
