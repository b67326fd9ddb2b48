/*
 * Static helpers shared by the Windows Forms screens. They cover date-range presets, OLE DB
 * date-filter commands built from query templates with marker tokens, number formatting driven by
 * the shared DisplayData settings, Excel export through OfficeOpenXml, PDF printing and Internet
 * Explorer page-setup registry values, database upkeep, connection opening with retry or restart,
 * bulk UI text replacement, private fonts, and update checks. InitValues sets the startup order:
 * CorrectItemValues adds missing rows and columns, and only then does ReadDisplayInfo load
 * DisplayData, which SetDates, ToNumberString, ToNumberStringList and CheckUpdates read.
 * InitSoftwareFonts fills the three static font collections that GetSoftwareFont reads, and
 * ExitApp sets AutoExit before the application shuts down.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Management;
using System.Net;
using System.Windows.Forms;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Diagnostics;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using RalvaZa.About;
using ValdaLor.Sources;
using System.Data.OleDb;
using OfficeOpenXml;
using System.Collections.Generic;
using OfficeOpenXml.Style;
using System.IO.Compression;
using Database;
using App.Licensing;
using DataSeeding;
using Formatting;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        //Company Display Infomations :
        public static DisplayInfo DisplayData;
        /// <summary>
        /// SepRow and SepCol are consts and are fixed at compile time, so these static arrays get
        /// their values even though they are declared above them. The one-element arrays are the
        /// form the string[] overload of String.Split takes.
        /// </summary>
        public static string[] SepRows = new string[] { SepRow };
        public static string[] SepCols = new string[] { SepCol };
        /// <summary>
        /// Multi-character separators for rows and columns of packed text; a value containing
        /// either sequence would split in the wrong place.
        /// </summary>
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";

        /// <summary>
        /// Within this class only ExitApp sets this, to true, just before calling Application.Exit;
        /// it is never reset here.
        /// </summary>
        public static bool AutoExit = false;

        /// <summary>
        /// Filled by InitSoftwareFonts; GetSoftwareFont reads Families[0] of each, so until they
        /// are filled it falls back to Tahoma.
        /// </summary>
        public static PrivateFontCollection PfcYekan = new PrivateFontCollection();
        public static PrivateFontCollection PfcYekanEn = new PrivateFontCollection();
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();

        /// <summary>
        /// The out argument receives connection flags that IsConnectedtoInternet discards; the
        /// second argument is reserved and passed as 0.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int a, int b);


        /// <summary>
        /// Checks for updates at most about once a day, and only when DisplayData.AutoUpdate equals
        /// 2. The day count uses real elapsed time against LastCheckUpdate, which is stored as a
        /// date at midnight. If it was stored yesterday and it is now 10:00, the gap is about 1.42
        /// days and a check runs. If it was stored today, no check runs that day.
        /// </summary>
        public static void CheckUpdates()
        {
            if (DisplayData.AutoUpdate == 2)
            {
                TimeSpan t1 = new TimeSpan(DateTime.Now.Ticks);
                TimeSpan t2 = new TimeSpan(DisplayData.LastCheckUpdate.Ticks);
                if (t1.Subtract(t2).TotalDays > 1)
                {
                    // The timestamp is written to the database and to memory before the check
                    // starts, so a check that fails or hangs is not repeated until the next day.
                    DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set LastCheckUpdate = '" + PersianDateHelper.FormatGregorianDateDigits(DateTime.Today) + "'");
                    DisplayData.LastCheckUpdate = DateTime.Today;
                    // The version check runs on a separate thread so startup is not held up; the
                    // dialog is shown from that thread with its own modal loop.
                    Thread th = new Thread(delegate()
                    {
                        if (UpdateChecks.Version2.UpdateSoftware(Assembly.GetExecutingAssembly().GetName().Version))
                        {
                            new UpdateForm(true).ShowDialog();
                        }
                    });
                    th.Start();
                }
            }
        }

        /// <summary>
        /// Runs the same check on the caller's thread and ignores the AutoUpdate setting and the
        /// daily limit, so it blocks until the check and any dialog finish.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (UpdateChecks.Version2.UpdateSoftware(Assembly.GetExecutingAssembly().GetName().Version))
            {
                new UpdateForm(true).ShowDialog();
            }
        }

        /// <summary>
        /// Queries WMI Win32_Printer and returns the first printer whose Caption matches the given
        /// name, ignoring case; returns null when none matches.
        /// </summary>
        public static ManagementObject ExistPrinter(string printer)
        {
            using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("Select * From Win32_Printer"))
            {
                using (ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get())
                {
                    foreach (ManagementObject managementBaseObject in managementObjectCollection)
                    {
                        if (String.Compare(managementBaseObject["Caption"].ToString(), printer, ignoreCase: true) == 0)
                        {
                            return managementBaseObject;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prints the browser's page to a PDF printer by making that printer the Windows default
        /// for the duration of the print, then restores the previous default. The names in
        /// pdfCreator are tried in order and the first installed one wins. If none is installed, a
        /// form is shown and false is returned.
        /// </summary>
        public static bool ExportPdf(WebBrowser wb)
        {
            ManagementObject printer2 = null;
            string[] pdfCreator = new string[] { "Microsoft Print To PDF", "PDFCreator" };
            PrinterSettings settings = new PrinterSettings();
            // A new PrinterSettings starts on the current default printer, so this records the
            // default that is restored after printing.
            String stdprinter = settings.PrinterName;

            // Remembers which of the names matched so the same name can be used below.
            int index = -1;
            for (int i = 0; i < pdfCreator.Length; i++)
            {
                printer2 = Utils.ExistPrinter(pdfCreator[i]);
                if (printer2 != null)
                {
                    index = i;
                    break;
                }
            }

            if (printer2 == null)
            {
                new PdfPrinterForm().ShowDialog();
                return false;
            }

            // WebBrowser.Print prints to the default printer without a dialog, which is why the
            // default is switched before the print call.
            printer2.InvokeMethod("SetDefaultPrinter", null, null);
            settings.PrinterName = pdfCreator[index];
            wb.Print();
            // If the former default printer can no longer be found, ExistPrinter returns null and
            // the call throws; the empty catch leaves the PDF printer as the default.
            try
            {
                printer2 = Utils.ExistPrinter(stdprinter);
                printer2.InvokeMethod("SetDefaultPrinter", null, null);
            }
            catch { }
            settings.PrinterName = stdprinter;

            return true;
        }

        /// <summary>
        /// Chooses the Persian calendar for every DateLanguage other than English.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            SetDates(index, ref from, ref to, DisplayData.DateLanguage != Constants.DateLanguage.English);
        }

        /// <summary>
        /// The index is a preset number; see Persian and English for what each one sets. fa chooses
        /// the calendar used for weeks, months and years.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool fa)
        {
            if (fa)
            {
                Persian(index, ref from, ref to);
            }
            else
            {
                English(index, ref from, ref to);
            }
        }

        /// <summary>
        /// Sets from/to for a preset: 1 today, 2 this week, 3 this Persian month, 4 this Persian
        /// year, 5 open end from the kept or default start, 6 open start up to the kept or default
        /// end, 7 no bounds. Any other index leaves both values as the caller passed them.
        /// </summary>
        private static void Persian(int selectDateIndex, ref DateTime? dateFrom, ref DateTime? dateTo)
        {
            PersianCalendar pc = new PersianCalendar();
            Int32 yearNow = pc.GetYear(DateTime.Today);
            Int32 monthNow = pc.GetMonth(DateTime.Today);

            switch (selectDateIndex)
            {
                case 1:
                    dateFrom = dateTo = DateTime.Today;
                    break;
                case 2:
                    // The shift makes weeks run Saturday to Friday. On a Wednesday (3), (3+1)%7 =
                    // 4, so from is today minus 4 (Saturday) and to is today plus 2 (Friday). On a
                    // Saturday (6), (6+1)%7 = 0, so the week starts today.
                    Int32 day_apex = ((Int32)pc.GetDayOfWeek(DateTime.Today) + 1) % 7;

                    dateFrom = DateTime.Today.AddDays(-1 * day_apex);
                    dateTo = DateTime.Today.AddDays(6 - day_apex);
                    break;
                case 3:
                    // The constructor with a Calendar reads year, month and day as a Persian date
                    // and returns the matching Gregorian DateTime.
                    dateFrom = new DateTime(yearNow, monthNow, 1, pc);
                    // The last day of the month is the first day of the next month minus one day.
                    // This also covers month 12, whose length is 29 or 30 days depending on leap
                    // years, by rolling into month 1 of the next year.
                    dateTo =
                        (monthNow >= 12) ?
                        new DateTime(yearNow + 1, 1, 1, pc) :
                        new DateTime(yearNow, monthNow + 1, 1, pc);
                    dateTo = dateTo.Value.AddDays(-1);
                    break;
                case 4:
                    dateFrom = new DateTime(yearNow, 1, 1, pc);
                    // The first day of the next Persian year minus one day gives the last day of
                    // this year, whatever its length.
                    dateTo = new DateTime(yearNow + 1, 1, 1, pc);
                    dateTo = dateTo.Value.AddDays(-1);
                    break;
                case 5:
                    // Keeps a start date the caller already set and only falls back to today when
                    // there is none.
                    dateTo = null;
                    if (!dateFrom.HasValue)
                    {
                        dateFrom = DateTime.Today;
                    }
                    break;
                case 6:
                    dateFrom = null;
                    // Keeps an end date the caller already set and only falls back to today when
                    // there is none.
                    if (!dateTo.HasValue)
                    {
                        dateTo = DateTime.Today;
                    }
                    break;

                case 7:
                    dateFrom = null;
                    dateTo = null;
                    break;
            }
        }

        /// <summary>
        /// The same presets as Persian but on the Gregorian calendar. Preset 2 also runs Saturday
        /// to Friday because it uses the same (day+1)%7 shift on DayOfWeek numbers.
        /// </summary>
        private static void English(int selectDateIndex, ref DateTime? dateFrom, ref DateTime? dateTo)
        {
            // en
            Int32 yearNow = DateTime.Today.Year;
            Int32 monthNow = DateTime.Today.Month;

            switch (selectDateIndex)
            {
                case 1:
                    dateFrom = dateTo = DateTime.Today;
                    break;

                case 2:
                    // On a Sunday (0), (0+1)%7 = 1: from is yesterday (Saturday) and to is today
                    // plus 5 (Friday).
                    Int32 day_apex = ((Int32)DateTime.Today.DayOfWeek + 1) % 7;

                    dateFrom = DateTime.Today.AddDays(-1 * day_apex);
                    dateTo = DateTime.Today.AddDays(6 - day_apex);

                    break;
                case 3:
                    dateFrom = new DateTime(yearNow, monthNow, 1);
                    // In December the next year's 1 January is used, so one day back is 31
                    // December.
                    dateTo =
                        (monthNow >= 12) ?
                        new DateTime(yearNow + 1, 1, 1) :
                        new DateTime(yearNow, monthNow + 1, 1);
                    dateTo = dateTo.Value.AddDays(-1);

                    break;
                case 4:
                    dateFrom = new DateTime(yearNow, 1, 1);
                    dateTo = new DateTime(yearNow + 1, 1, 1);
                    dateTo = dateTo.Value.AddDays(-1);

                    break;
                case 5:
                    dateTo = null;
                    if (!dateFrom.HasValue)
                    {
                        dateFrom = DateTime.Today;
                    }
                    break;
                case 6:
                    dateFrom = null;

                    if (!dateTo.HasValue)
                    {
                        dateTo = DateTime.Today;
                    }
                    break;
                case 7:
                    dateFrom = null;
                    dateTo = null;
                    break;
            }
        }

        /// <summary>
        /// Builds an OLE DB command from a template. ==ARG== becomes a date condition on the
        /// bracketed column, and @@[Where]/@@[WHERE2] and the @@[And]/@@[and]/@@[AND2]/@@[and2]
        /// markers become WHERE or AND when there is a condition, or are removed when there is
        /// none. A null bound leaves that side open, and with both null every marker and ==ARG== is
        /// removed.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2)
        {
            string strF = "";

            if (date2 != null)
            {
                // Moves the end bound to midnight of the next day so rows timed during the end day
                // still match. With an end of day 5, the parameter becomes day 6 00:00 and a row
                // at day 5 18:30 passes BETWEEN. A row stamped exactly at day 6 00:00 also
                // matches.
                date2 = date2.Value.AddDays(1);
            }

            if (date1.HasValue && date2.HasValue)
            {
                strF = "([FIELD] between @value1 and @value2)";
            }
            else if (date1.HasValue)
            {
                strF = "([FIELD] >= @value1 )";
            }
            else if (date2.HasValue)
            {
                strF = "([FIELD] <= @value2 )";
            }
            else
            {
                // all dates are null
                query = query.Replace("@@[Where]", "");
                query = query.Replace("@@[And]", "");
                query = query.Replace("@@[and]", "");
                query = query.Replace("@@[WHERE2]", "");
                query = query.Replace("@@[AND2]", "");
                query = query.Replace("@@[and2]", "");
            }
            // Only the word FIELD is replaced, so the column name lands inside the square brackets
            // and should be passed without its own brackets.
            strF = strF.Replace("FIELD", field);
            query = query.Replace("==ARG==", strF);
            if (strF != "")
            {
                // a date condition was given: the markers become the keywords that join it to the query
                query = query.Replace("@@[Where]", "WHERE").Replace("@@[WHERE2]", "WHERE").Replace("@@[And]", "AND").Replace("@@[and]", "AND").Replace("@@[AND2]", "AND").Replace("@@[and2]", "AND");
            }


            // OLE DB binds parameters by position, not by name, so @value1 is added before @value2
            // to follow their order in the condition text.
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1.HasValue)
            {
                // .Date drops the time of day, so the start bound is midnight of the given day.
                cmd.Parameters.AddWithValue("@value1", date1.Value.Date);
            }
            if (date2.HasValue)
            {
                cmd.Parameters.AddWithValue("@value2", date2.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Like GetDateCmd, but it compares whole days. The SQL turns the column into a yyyymmdd
        /// number with YEAR, MONTH and DAY, and the bounds are passed as numbers in the same form,
        /// so times stored in the column are ignored. Here the field name is substituted without
        /// brackets.
        /// </summary>
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1, DateTime? date2)
        {
            string strF = "";

            if (date2 != null)
            {
                // The end date is moved forward a day here, as in GetDateCmd, and is moved back
                // again when the parameter is added, so the number compared is the given end day.
                date2 = date2.Value.AddDays(1);
            }

            if (date1.HasValue && date2.HasValue)
            {
                strF = "(YEAR(FIELD)*10000+MONTH(FIELD)*100+DAY(FIELD) between @value1 and @value2)";
            }
            else if (date1.HasValue)
            {
                strF = "(YEAR(FIELD)*10000+MONTH(FIELD)*100+DAY(FIELD)>= @value1 )";
            }
            else if (date2.HasValue)
            {
                strF = "(YEAR(FIELD)*10000+MONTH(FIELD)*100+DAY(FIELD) <= @value2 )";
            }
            else
            {
                // all dates are null
                query = query.Replace("@@[Where]", "");
                query = query.Replace("@@[And]", "");
                query = query.Replace("@@[and]", "");
                query = query.Replace("@@[WHERE2]", "");
                query = query.Replace("@@[AND2]", "");
                query = query.Replace("@@[and2]", "");
            }
            strF = strF.Replace("FIELD", field);
            query = query.Replace("==ARG==", strF);
            if (strF != "")
            {
                query = query.Replace("@@[Where]", "WHERE").Replace("@@[WHERE2]", "WHERE").Replace("@@[And]", "AND").Replace("@@[and]", "AND").Replace("@@[AND2]", "AND").Replace("@@[and2]", "AND");
            }


            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1.HasValue)
            {
                // OLE DB binds these in the order added, which matches @value1 before @value2 in
                // the condition.
                cmd.Parameters.AddWithValue("@value1", ToDateNumber(date1.Value));
            }
            if (date2.HasValue)
            {
                // the yyyymmdd form compares whole days, so the end date is taken back to the given day
                cmd.Parameters.AddWithValue("@value2", ToDateNumber(date2.Value.AddDays(-1)));
            }
            return cmd;
        }

        /// <summary>
        /// Packs a date into yyyymmdd as an int so days order numerically: year Y, month 3, day 5
        /// gives Y*10000 + 305, and any later day gives a larger number.
        /// </summary>
        private static int ToDateNumber(DateTime d)
        {
            return d.Year * 10000 + d.Month * 100 + d.Day;
        }

        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2, string field2, DateTime? date3, DateTime? date4)
        {
            string strF = "";

            if (date1.HasValue && date2.HasValue)
            {
                strF = "([FIELD] between @value1 and @value2)";
            }
            else if (date1.HasValue)
            {
                strF = "([FIELD] >= @value1 )";
            }
            else if (date2.HasValue)
            {
                strF = "([FIELD] <= @value2 )";
            }
            else
            {
                // all dates are null
                query = query.Replace("@@[Where]", "");
                query = query.Replace("@@[And]", "");
                query = query.Replace("@@[and]", "");
                // @@[WHERE2] is also removed when the first range is empty, so it only becomes
                // WHERE when both ranges are given; @@[WHERE3] is handled only by the second
                // block.
                query = query.Replace("@@[WHERE2]", "");
            }
            strF = strF.Replace("FIELD", field);
            query = query.Replace("==ARG==", strF);
            if (strF != "")
            {
                query = query.Replace("@@[Where]", "WHERE").Replace("@@[And]", "AND").Replace("@@[and]", "AND");
            }

            // strF is reused for the second range, so it is cleared before the second condition is
            // built.
            strF = "";

            if (date3.HasValue && date4.HasValue)
            {
                strF = "([FIELD] between @value3 and @value4)";
            }
            else if (date3.HasValue)
            {
                strF = "([FIELD] >= @value3 )";
            }
            else if (date4.HasValue)
            {
                strF = "([FIELD] <= @value4 )";
            }
            else
            {
                // all dates are null
                query = query.Replace("@@[WHERE2]", "");
                query = query.Replace("@@[AND2]", "");
                query = query.Replace("@@[and2]", "");
                query = query.Replace("@@[WHERE3]", "");
            }
            // The second condition uses field2 in the same bracketed form.
            strF = strF.Replace("FIELD", field2);
            query = query.Replace("==ARG2==", strF);
            if (strF != "")
            {
                query = query.Replace("@@[WHERE2]", "WHERE").Replace("@@[AND2]", "AND").Replace("@@[and2]", "AND").Replace("@@[WHERE3]", "WHERE");
            }

            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1.HasValue)
            {
                cmd.Parameters.AddWithValue("@value1", date1.Value.Date);
            }
            if (date2.HasValue)
            {
                cmd.Parameters.AddWithValue("@value2", date2.Value.Date);
            }

            if (date3.HasValue)
            {
                cmd.Parameters.AddWithValue("@value3", date3.Value.Date);
            }
            if (date4.HasValue)
            {
                cmd.Parameters.AddWithValue("@value4", date4.Value.Date);
            }
            return cmd;
        }


        /// <summary>
        /// Writes headers to row 1 and each data array to the rows below, then styles the sheet,
        /// saves it to path, and opens the saved file with the shell. Cells that
        /// StringTools.IsNumber accepts are written as doubles so the spreadsheet can calculate
        /// with them. Any exception, including a locked existing file, shows the same error message
        /// and returns false.
        /// </summary>
        public static bool ExportExcel(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo fi = new FileInfo(path);
                // An existing file is deleted so the package is written fresh rather than loaded;
                // if it is open in another program the delete throws and control goes to the
                // catch.
                if (fi.Exists)
                {
                    fi.Delete();
                    // A new FileInfo is made after the delete so the package does not use the old
                    // file information.
                    fi = new FileInfo(path);
                }
                using (ExcelPackage package = new ExcelPackage(fi))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets.Add("گزارش");

                    for (int i = 0; i < headers.Count; i++)
                    {
                        ws.Cells[1, i + 1].Value = headers[i];
                    }

                    // Data row i goes to sheet row i + 2 because row 1 holds the headers;
                    // OfficeOpenXml cells are 1-based.
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            if (StringTools.IsNumber(data[i][j]))
                            {
                                ws.Cells[i + 2, j + 1].Value = Convert.ToDouble(StringTools.GetExcellNumber(data[i][j]));
                            }
                            else
                            {
                                ws.Cells[i + 2, j + 1].Value = data[i][j];
                            }
                        }
                    }

                    // The style covers rows 1 to data.Count + 1 and columns 1 to headers.Count, so
                    // cells in data rows longer than the header list stay unstyled.
                    using (ExcelRange cells = ws.Cells[1, 1, data.Count + 1, headers.Count])
                    {
                        cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cells.Style.Fill.BackgroundColor.SetColor(Color.White);

                        cells.Style.Font.Color.SetColor(Color.Black);

                        cells.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        cells.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        cells.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        cells.Style.Border.Left.Style = ExcelBorderStyle.Thin;

                        cells.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        cells.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;

                        cells.Style.Font.Name = "Tahoma";
                        cells.Style.Font.Size = 12;
                    }

                    // The header row is styled after the whole range so its bold white text and
                    // fixed fill colour replace the white fill and black text set above.
                    using (ExcelRange cells = ws.Cells[1, 1, 1, headers.Count])
                    {
                        cells.Style.Font.Bold = true;
                        cells.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cells.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));

                        cells.Style.Font.Color.SetColor(Color.White);
                    }

                    // Sizes each column to its content, with 0 as the minimum width.
                    ws.Cells.AutoFitColumns(0);

                    package.Workbook.Properties.Title = "گزارش";
                    package.Workbook.Properties.Author = "نویسنده گزارش";
                    package.Workbook.Properties.Comments = "";
                    package.Workbook.Properties.Company = "شرکت نمونه";

                    package.Save();

                    // Starts the saved file through the shell, so it opens in whatever program is
                    // registered for the file type; a failure here also returns false.
                    Process.Start(package.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("در صورت باز بودن خروجی با همین نام، آن را ببندید و دوباره امتحان نمایید.", "خطا در صدور اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same layout as ExportExcel, but every value is written as text, no styling is applied,
        /// and the file is saved without being opened.
        /// </summary>
        public static bool ExportExcelClassic(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo fi = new FileInfo(path);
                if (fi.Exists)
                {
                    fi.Delete();
                    fi = new FileInfo(path);
                }
                using (ExcelPackage package = new ExcelPackage(fi))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets.Add("گزارش");

                    for (int i = 0; i < headers.Count; i++)
                    {
                        ws.Cells[1, i + 1].Value = headers[i];
                    }

                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            ws.Cells[i + 2, j + 1].Value = data[i][j];
                        }
                    }

                    ws.Cells.AutoFitColumns(0);

                    package.Workbook.Properties.Title = "گزارش";
                    package.Workbook.Properties.Author = "نویسنده گزارش";
                    package.Workbook.Properties.Comments = "";
                    package.Workbook.Properties.Company = "شرکت نمونه";

                    package.Save();
                }
            }
            catch
            {
                MessageBoxFa.Show("در صورت باز بودن خروجی با همین نام، آن را ببندید و دوباره امتحان نمایید.", "خطا در صدور اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes DWORD page-setup values under the current user's Internet Explorer PageSetup key,
        /// which WebBrowser printing uses. A missing key changes nothing, and any registry error is
        /// ignored.
        /// </summary>
        public static void SetPrinterPage()
        {
            try
            {
                String fileLoc = "Software\\Microsoft\\Internet Explorer\\PageSetup";
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(fileLoc, true);
                if (key != null)
                {
                    key.SetValue("footer_sdate", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    key.SetValue("header_title", 9, Microsoft.Win32.RegistryValueKind.DWord);
                    key.SetValue("footer_title", 1, Microsoft.Win32.RegistryValueKind.DWord);
                    key.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the left and right margins. SetValue with a double stores the value as a string.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                String fileLoc = "Software\\Microsoft\\Internet Explorer\\PageSetup";
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(fileLoc, true);
                if (key != null)
                {
                    key.SetValue("margin_right", 1D);
                    key.SetValue("margin_left", 1D);
                    key.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Empties the header, footer and header_title strings so printed pages carry no header or
        /// footer text; nothing is changed when the key is missing.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                String fileLoc = "Software\\Microsoft\\Internet Explorer\\PageSetup";
                Microsoft.Win32.RegistryKey key;
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(fileLoc, true);
                if (key != null)
                {
                    key.SetValue("header", "");
                    key.SetValue("footer", "");
                    key.SetValue("header_title", "");
                    key.Close();
                }
            }
            catch { }
        }
            
        /// <summary>
        /// Formats with the current DisplayData, which ReadDisplayInfo must have loaded first.
        /// </summary>
        public static string ToNumberString(double value, bool money)
        {
            return ToNumberString(value, money, DisplayData);
        }

        /// <summary>
        /// info.FormatMoney or info.FormatValue sets the precision. Zero or less means that many
        /// decimal places: -2 turns 1234.567 into 1,234.57. A positive n rounds to a multiple of
        /// 10^n with no decimals: n = 3 turns 1234567 into 1,235,000. Non-money values lose the
        /// group separators. The result then goes through
        /// PersianDateHelper.ConvertDateDigitsForDisplay.
        /// </summary>
        public static string ToNumberString(double value, bool money, DisplayInfo info)
        {
            int value2 = (money ? info.FormatMoney : info.FormatValue);

            var format = "";
            var fvalue = value;

            if (value2 <= 0)
            {
                for (int i = 0; i < (value2 * -1); i++)
                {
                    format += "0";
                }
                format = "#,0." + format;
            }
            else
            {
                format = "#,0";
                // Math.Round defaults to rounding halves to even, so with n = 3, 2500 becomes 2.5,
                // then 2, giving 2000, while 3500 gives 4000.
                fvalue = Math.Round(fvalue / Math.Pow(10D, Convert.ToDouble(value2)), 0) * Math.Pow(10D, Convert.ToDouble(value2));
            }

            if (!money)
            {
                format = format.Replace(",", "");
            }


            return PersianDateHelper.ConvertDateDigitsForDisplay(fvalue.ToString(format));
        }

        /// <summary>
        /// The same precision rules as ToNumberString, always with DisplayData, but the text is
        /// returned without the ConvertDateDigitsForDisplay step. Both branches return the same
        /// text, whatever leftNegative is.
        /// </summary>
        public static string ToNumberStringList(double value, bool money, bool leftNegative)
        {
            int value2 = (money ? DisplayData.FormatMoney : DisplayData.FormatValue);

            var format = "";
            var fvalue = value;

            if (value2 <= 0)
            {
                for (int i = 0; i < (value2 * -1); i++)
                {
                    format += "0";
                }
                format = "#,0." + format;
            }
            else
            {
                format = "#,0";
                fvalue = Math.Round(fvalue / Math.Pow(10D, Convert.ToDouble(value2)), 0) * Math.Pow(10D, Convert.ToDouble(value2));
            }

            if (!money)
            {
                format = format.Replace(",", "");
            }
            if (leftNegative)
            {
                return fvalue.ToString(format);
            }
            else
            {
                return fvalue.ToString(format);
            }
        }
        /// <summary>
        /// Passes false for leftNegative.
        /// </summary>
        public static string ToNumberStringList(double value, bool money)
        {
            return Utils.ToNumberStringList(value, money, false);
        }

        /// <summary>
        /// Replaces the shared DisplayData with a fresh instance filled by Read; code that holds
        /// the old reference keeps the old values.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }

        /// <summary>
        /// Brings the database up to the shape the program reads. It rewrites an old TopMessage
        /// pattern, adds missing BankAcc and Pattern rows, and adds missing DisplayInfo columns
        /// with defaults. OpenConnection restarts the program if MainConnection is already open, so
        /// the connection must be closed on entry. It closes the connection before returning, and
        /// saves the rebuilt DisplayInfo only when the AutoUpdate column was added.
        /// </summary>
        public static void CorrectItemValues()
        {
            Utils.OpenConnection();
            OleDbDataReader _dr = new OleDbCommand("SELECT * FROM Pattern Where Code=" + ((int)PatternCode.TopMessage), DatabaseHelper.MainConnection).ExecuteReader();

            DisplayInfo di;
            bool doEdit;

            if (_dr.Read())
            {
                char[] charRow = { '#' };
                string[] list = _dr["Data"].ToString().Split(charRow);

                // A 12-field TopMessage value is widened to 15 fields: the first 10 fields are
                // kept, fields "1" and "0" are added, then the old fields 10 and 11, then a final
                // "1". Values with any other field count are left as they are.
                if (list.Length == 12)
                {
                    string strData = "";
                    for (int i = 0; i < 10; i++)
                    {
                        strData += list[i] + "#";
                    }
                    strData += "1#0#";
                    strData += list[10] + "#" + list[11] + "#1" ;

                    // Single quotes in the data are doubled so the SQL string literal keeps them.
                    DatabaseHelper.ExecuteSql("UPDATE Pattern Set Data='" + strData.Replace("'", "''") + "' Where Code=" + ((int)PatternCode.TopMessage));
                }
            }
            else
            {
                // With no TopMessage row, one is created with the value 0#.
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.TopMessage)) + "," + "'0#'" + ")");

            }
            _dr.Close();



            // Each bank-detail code gets a BankAcc row with an empty value if none exists, so
            // later reads find one row per code.
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BankAcc WHERE [Code]=" + (int)PatternCode.Account) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO " + "BankAcc" + " ([Code],[Value]) VALUES (" + (int)PatternCode.Account + ",'')");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BankAcc WHERE [Code]=" + (int)PatternCode.CardNumber) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO " + "BankAcc" + " ([Code],[Value]) VALUES (" + (int)PatternCode.CardNumber + ",'')");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BankAcc WHERE [Code]=" + (int)PatternCode.HesabName) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO " + "BankAcc" + " ([Code],[Value]) VALUES (" + (int)PatternCode.HesabName + ",'')");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BankAcc WHERE [Code]=" + (int)PatternCode.BankName) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO " + "BankAcc" + " ([Code],[Value]) VALUES (" + (int)PatternCode.BankName + ",'')");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BankAcc WHERE [Code]=" + (int)PatternCode.Sheba) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO " + "BankAcc" + " ([Code],[Value]) VALUES (" + (int)PatternCode.Sheba + ",'')");
            }

            di = new DisplayInfo();
            doEdit = false;

            // COUNT on a column counts non-null values, so 0 means no row has a value in that
            // column; each block like this then adds the column and, in most cases, fills a
            // default.
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(AutoUpdate) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column AutoUpdate int");
                di = new DisplayInfo();
                // Reads the first four DisplayInfo rows in turn, without checking what Read
                // returns, so at least four rows are expected. Name and Logo come from row 1, Tel
                // and FactorGroup from row 2, Address and FactorSubGroup from row 3, and
                // FactorSerial from row 4. Each field whose text is boolean is set to 1 on a new
                // DisplayInfo.
                _dr = new OleDbCommand("SELECT * From DisplayInfo", DatabaseHelper.MainConnection).ExecuteReader();
                _dr.Read();
                if (_dr["Name"].ToString() == "boolean")
                {
                    di.Name = 1;
                }
                if (_dr["Logo"].ToString() == "boolean")
                {
                    di.Logo = 1;
                }
                _dr.Read();
                if (_dr["Tel"].ToString() == "boolean")
                {
                    di.Tel = 1;
                }

                if (_dr["FactorGroup"].ToString() == "boolean")
                {
                    di.FactorGroup = 1;
                }

                _dr.Read();
                if (_dr["Address"].ToString() == "boolean")
                {
                    di.Address = 1;
                }
                if (_dr["FactorSubGroup"].ToString() == "boolean")
                {
                    di.FactorSubGroup = 1;
                }
                _dr.Read();
                if (_dr["FactorSerial"].ToString() == "boolean")
                {
                    di.FactorSerial = 1;
                }
                _dr.Close();
                // Marks the rebuilt DisplayInfo for saving after the connection is closed at the
                // end.
                doEdit = true;
            }


            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(LastBackup) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column LastBackup datetime");
            }

            // This runs as a second check so a LastBackup column that exists but holds only nulls
            // also gets today's short date.
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(LastBackup) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set LastBackup = '" + System.DateTime.Today.ToShortDateString() + "' ");
            }

            // Only an UPDATE runs here, so the UploadedData column is set to an empty string
            // without being added.
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(UploadedData) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set UploadedData = '' ");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(BackupOnExit) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column BackupOnExit int");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set BackupOnExit = '2' ");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(AutoFactorSMS) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column AutoFactorSMS int");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set AutoFactorSMS = '0' ");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(AutoBackup) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column AutoBackup int");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set AutoBackup = '2' ");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(ErpPlusPattern) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column ErpPlusPattern int");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set ErpPlusPattern = '0' ");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(RestrictionPass) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column RestrictionPass text(50)");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set RestrictionPass = ''");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(IsColored) FROM DisplayInfo") == 0)
            {
                DatabaseHelper.ExecuteSql("ALTER TABLE DisplayInfo Add Column IsColored int");
                DatabaseHelper.ExecuteSql("UPDATE DisplayInfo Set IsColored = '2' ");
            }

            // Missing Pattern rows get default templates with [#NAME#]-style placeholders.
            // ReportData.Logo is inserted into the HTML once, when the row is created.
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.PatternData)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)PatternCode.PatternData) + "," + "'" + "<table width=\"100%\" bgcolor=\"White\" border=\"0px\"><tbody><tr><td width=\"10%\"><img src=\"" + ValdaLor.Controls.ReportData.Logo + "\" width=\"50px\"/></td><td colspan=\"2\" width=\"70%\"><center><span style=\"Font-size:64px;\"><font color=\"FireBrick\">[#LOGO#]</font></span><span style=\"font-size: 13px;\"><font color=\"LightSlateGray\"><br />[#TITLE#]</font></span></center></td><td width=\"25%\"><center>[#TIME#]<br/><span style=\"\">شماره ثبت <b>[#SERIAL#]</b><br /></span>تاریخ ثبت <b>[#DATE#]</b></center></td></tr><tr><td><br/></td></tr><tr><td colspan=\"3\"><center><font color=\"DarkRed\"><span style=\"font-size: 38px;\">[#FACTORTYPE#]</span></font></center><br /><br />نام و نام خانوادگی: <b>[#NAME#]</b><br />شرکت: <span style=\"font-size: 16px;\"><b>[#COMPANY#]</b></span><br /><br />آدرس: <b>[#ADDRESS#]</b><br /><b><br /></b>تلفن ثابت: <b>[#TEL#]</b> <span style=\"font-size: 13px;\">;</span> همراه: <b>[#MOBILE#]</b> <span style=\"font-size: 13px;\">;</span> آدرس ایمیل: <b>[#EMAIL#]</b> <span style=\"font-size: 13px;\">;</span> فکس : <b>[#FAX#]<br /></b></td><td width=\"25%\"><span style=\"\">[#FACTORORGORUP#]</span><br />[#BANKINFO1#]<br />[#BANKINFO2#]<br />[#BANKINFO3#]<br />[#BANKINFO4#]<br />[#BANKINFO5#]</td></tr><tr><td colspan=\"4\"><center><span style=\"font-size: 28px;\">فهرست خدمات و کالاها</span></center><br />[#FACTORITEMS#]</td></tr><tr><td colspan=\"4\">[#RESULTS#]</td></tr><tr><td><center><br/></center></td><td><center>امضاء تحویل گیرنده</center></td><td colspan=\"2\"><center>امضاء تحویل دهنده</center></td></tr><tr><td colspan=\"4\">[#BOTTOMMESSAGE#]</td></tr><tr><td colspan=\"4\"><center>*Factor Software*</center></td></tr></tbody></table>" + "'" + ")");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.DownPayment)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)PatternCode.DownPayment) + "," + "'[#PAYMENT#]'" + ")");
            }


            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.Anbar)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.Anbar)) + "," + "'" + "نام انبار: [#NAME#]<br/>مسئول انبار: [#MANAGERNAME#] [#MANAGERFAMILY#]" + "'" + ")");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.AnbarAddress)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.AnbarAddress)) + "," + "'" + "Address:.........." + "'" + ")");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.AnbarTel)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.AnbarTel)) + "," + "'" + "Tel:.........." + "'" + ")");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.PaymentInvoice)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.PaymentInvoice)) + "," + "''" + ")");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.PatternTaeedData)) == 0)
            {
                // Single quotes inside the script are written as '' so they survive as single
                // quotes in the SQL string literal.
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.PatternTaeedData)) + "," + "'" + "<html dir=\"rtl\"><script type=\"text/javascript\">\r\n//<![CDATA[\r\n    function timeBegin(){\r\n        var today=new Date();\r\n        var h=today.getHours();\r\n        var m=today.getMinutes();\r\n        var s=today.getSeconds();\r\n        // add a zero in front of numbers<10\r\n        m=checkTime(m);\r\n        s=checkTime(s);\r\n        document.getElementById(''time'').innerHTML=h+\":\"+m+\":\"+s;\r\n        t=setTimeout(''timeBegin()'',500);\r\n    }\r\nfunction checkTime(i)\r\n{\r\nif (i<10) \r\n  {\r\n  i=\"0\" + i;\r\n  }\r\n  return i;\r\n}</script><head><meta name=\"robots\" content=\"noindex, nofollow\" /><meta name=\"googlebot\" content=\"noindex, nofollow\" /><meta name=\"google\" content=\"notranslate\" /><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head><body><br><br><table width=\"550\" cellspacing=\"0\" cellpadding=\"0\" align=\"center\"><tr><div dir=\"RTL\" align=\"center\">&nbsp; 																										<font size=\"5\" color=\"FireBrick\">[#HESABLOGO#]</font></b></div></tr><tr><td colspan=\"2\" height=\"19\"> </td></tr> <tr height=\"28\"> <td width=\"241\" bgcolor=\"#f6f6f6\" align=\"right\" height=\"34\"> <b><p dir=\"RTL\">&nbsp; [#HESABNAME#]</p></b> </td> <td width=\"445\" bgcolor=\"#efefef\" align=\"center\" height=\"34\"> <p dir=\"RTL\">نام حساب </p> </td> </tr> <tr> <td colspan=\"2\" height=\"12\"> </td> </tr> <tr height=\"50\"> <td width=\"244\" bgcolor=\"#f6f6f6\" align=\"right\" height=\"23\"> <b><p dir=\"RTL\">&nbsp; [#SHEBANUM#]</p></b> </td> <td width=\"697\" bgcolor=\"#efefef\" align=\"center\" height=\"23\"> <p dir=\"RTL\">شماره شبا</p> </td> </tr> <tr> <td colspan=\"2\" height=\"17\"> </td> </tr> <tr height=\"27\"> <td width=\"246\" bgcolor=\"#f6f6f6\" align=\"right\" height=\"29\"> <b><p dir=\"RTL\">&nbsp; [#CARDNUMBER#]</p></b> </td> <td width=\"247\" bgcolor=\"#efefef\" align=\"center\" height=\"29\"> <p dir=\"RTL\">شماره كارت </p> </td> </tr> <tr> <td colspan=\"2\" height=\"17\"> </td> </tr> <tr height=\"27\"> <td width=\"243\" bgcolor=\"#f6f6f6\" align=\"right\" height=\"30\"> <b><p dir=\"RTL\"><font size=\"2\">&nbsp; [#ACCOUNTNUM#]</font></p></b> </td> <td width=\"246\" bgcolor=\"#efefef\" align=\"center\" height=\"30\"> <font size=\"2\"><p dir=\"RTL\">شماره حساب</p></font> </td> </tr> <tr> <td colspan=\"2\" height=\"16\"> </td> </tr> <tr height=\"27\"> <td width=\"245\" bgcolor=\"#f6f6f6\" align=\"right\" height=\"25\"> <b><p dir=\"RTL\">&nbsp; [#BANKNAME#]</p></b> </td> <td width=\"246\" bgcolor=\"#efefef\" align=\"center\" height=\"25\"> <p dir=\"RTL\">نام بانك</p> </td> </tr> </table></p>  </td>  </tr> <br><br><br>														   <tr></tr>    </html>" + "'" + ")");
            }

            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.EditCost)) == 0)
            {
                // EditCost is inserted as the number 0 without quotes, unlike the text patterns.
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.EditCost)) + "," + "0" + ")");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.SoftwareDescription)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.SoftwareDescription)) + "," + "''" + ")");
            }
            if ((int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM Pattern WHERE Code=" + ((int)PatternCode.ReceiptSerial)) == 0)
            {
                DatabaseHelper.ExecuteSql("INSERT INTO Pattern(Code,Data) Values (" + ((int)(PatternCode.ReceiptSerial)) + "," + "'TRN'" + ")");
            }


            
            // Closes the connection opened at the start so the next OpenConnection does not find
            // it open.
            DatabaseHelper.MainConnection.Close();

            if (doEdit)
            {
                // Save runs only after the AutoUpdate column was added, with fields set to 1 only
                // where the old rows held boolean.
                di.Save();
            }
        }

        /// <summary>
        /// Startup order: schema and default rows are fixed first, then the print header and footer
        /// are cleared, then DisplayData, SMS and Pattern are loaded from the updated tables, and
        /// migrations run last.
        /// </summary>
        public static void InitValues()
        {
            Utils.CorrectItemValues();
            AccessMaintenance.EnsureSchema();
            Utils.SetPrinterHeaderFooter();
            Utils.ReadDisplayInfo();
            SMS.ReadDB();
            Pattern.ReadDB();
            AccessMaintenance.RunMigrations();
        }


        /// <summary>
        /// Replaces the fixed currency word, including its leading space, with the currently
        /// selected currency label in every item; items become strings.
        /// </summary>
        public static void EditCheckedListCurrency(ref CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace(" ریال", " " + ValdaLor.Controls.CurrencyLabel.Currency);
            }
        }

        /// <summary>
        /// The look-behind (?&lt;!\w) replaces the currency word only where no word character comes
        /// just before it, and the new label is padded with spaces on both sides.
        /// </summary>
        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = System.Text.RegularExpressions.Regex.Replace(lv.Columns[i].Text, "(?<!\\w)ریال", " " + ValdaLor.Controls.CurrencyLabel.Currency + " ");
            }
        }

        /// <summary>
        /// Copies only the files directly inside source, not subfolders, overwriting files of the
        /// same name in target. A file that fails to copy is skipped.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            DirectoryInfo diSource = new DirectoryInfo(source);

            Directory.CreateDirectory(target);

            foreach (FileInfo fi in diSource.GetFiles())
            {
                try
                {
                    fi.CopyTo(Path.Combine(target, fi.Name), true);
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens MainConnection. Finding it already open is treated as an error: the user is told,
        /// the connection is closed, and the program restarts. If Open fails and either local
        /// folders are used or the copy is registered, the user is asked to retry until it opens or
        /// they decline, and declining ends the process. In other cases a failed Open is ignored
        /// and the connection stays closed.
        /// </summary>
        public static void OpenConnection()
        {
            if (DatabaseHelper.MainConnection.State == System.Data.ConnectionState.Open)
            {
                MessageBoxFa.Show("متاسفانه در اجرای عملیات خطا رخ داده است." + Environment.NewLine + "لطفا دوباره عملیات مورد نظر را تلاش نمایید.", "خطای ارتباط با پایگاه داده", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                DatabaseHelper.MainConnection.Close();
                RestartApp();
                // RestartApp only asks the message loop to exit, so Environment.Exit stops the
                // process at once and no code after this call runs.
                Environment.Exit(0);
            }
            else
            {
                try
                {
                    DatabaseHelper.MainConnection.Open();
                }
                catch
                {
                    if (DatabaseHelper.UseLocalFolders || AppConfiguration.IsRegistered)
                    {
                        string str = "در هنگام برقراری ارتباط با بانک خطا رخ داده همچنین فایلهای شما به صورت کامل منتقل نشده است." + Environment.NewLine + "لطفا بند های زیر را دنبال نمایید:" + Environment.NewLine + "- چک کنید که اطلاعات شما به درستی منتقل شده باشد ." + Environment.NewLine + "- چک کنید که نرم افزار در حال کار نباشد ." + Environment.NewLine + "- چک کنید که برنامه نویس هنوز بانک اطلاعاتی را از حالت باز خارج نکرده باشد";
                        // The registered text replaces the local-folders text when both conditions
                        // hold.
                        if (AppConfiguration.IsRegistered)
                        {
                            str = "در هنگام برقراری ارتباط با بانک خطا رخ داده است" + Environment.NewLine + "لطفا بند های زیر را دنبال نمایید،سپس دکمه تلاش مجدد را فشار دهید،در غیر این صورت دکمه خروج را فشار دهید:" + Environment.NewLine + "- چک کنید که نرم افزار بروزرسانی بصورت کامل دانلود شده و نصب شده باشد." + Environment.NewLine + "- چک کنید که نرم افزار در حال کار نباشد" + Environment.NewLine + "- چک کنید که برنامه نویس هنوز بانک اطلاعاتی را از حالت باز خارج نکرده باشد";
                        }
                        bool connected = false;
                        while (!connected)
                        {
                            // Any answer other than Yes leaves the loop with connected still
                            // false, which exits below.
                            if (MessageBoxFa.Show(str, "خطای ارتباط با پایگاه داده", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                            {
                                break;
                            }
                            try
                            {
                                DatabaseHelper.MainConnection.Open();
                                connected = true;
                            }
                            catch
                            {
                            }
                        }
                        if (!connected)
                        {
                            Environment.Exit(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like OpenConnection for LocalConnection, but with no retry prompt: if Open fails, its
        /// exception goes to the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (DatabaseHelper.LocalConnection.State == ConnectionState.Open)
            {
                MessageBoxFa.Show("متاسفانه در اجرای عملیات خطا رخ داده است." + Environment.NewLine + "لطفا دوباره عملیات مورد نظر را تلاش نمایید.", "خطای ارتباط با پایگاه داده", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                DatabaseHelper.LocalConnection.Close();
                Utils.RestartApp();
                Environment.Exit(0);
            }
            else
            {
                DatabaseHelper.LocalConnection.Open();
            }
        }

        /// <summary>
        /// Starts the executable named by LicenseKey in AppDataDirectory, ignoring any failure to
        /// start it, and then exits this instance.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                Process.Start(Path.Combine(AppConfiguration.AppDataDirectory, AppConfiguration.LicenseKey + ".exe"));
            }
            catch
            {
            }
            Utils.ExitApp();
        }
        /// <summary>
        /// AutoExit is set before Application.Exit so it is already true while forms close.
        /// </summary>
        public static void ExitApp()
        {
            AutoExit = true;
            Application.Exit();
        }

        /// <summary>
        /// Returns what InternetGetConnectedState reports; if wininet.dll cannot be loaded, it
        /// returns whether any network interface is available instead.
        /// </summary>
        public static bool IsConnectedtoInternet()
        {
            int a;
            try
            {
                return InternetGetConnectedState(out a, 0);
            }
            catch (DllNotFoundException)
            {
                // no wininet.dll off Windows: ask the network interfaces instead
                return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            }
        }

        /// <summary>
        /// Builds yymmdd from today's Persian date, followed by maxID padded to five digits. A
        /// Persian year ending in 03, month 2, day 9 and maxID 37 give 03020900037. Substring(2)
        /// keeps the last two digits of a four-digit year, and an ID of 100000 or more makes the
        /// text longer.
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            PersianCalendar pc = new PersianCalendar();

            string year = (pc.GetYear(DateTime.Now)).ToString();
            year = year.Substring(2);
            string month = (pc.GetMonth(DateTime.Now)).ToString("00");
            string day = (pc.GetDayOfMonth(DateTime.Now)).ToString("00");

            return year + month + day + maxID.ToString("00000");
        }

        /// <summary>
        /// Where MoveListViewItems moves the selected item: one place up or down, or to the top or
        /// bottom.
        /// </summary>
        public enum MoveDirection
        {
            Up,
            Down,
            UpEnd,
            DownEnd
        }

        /// <summary>
        /// Moves the first selected item and then renumbers the first column 1..n to match the new
        /// order. Sorting and the sorter are turned off first so the control does not put the item
        /// back. At least one item must be selected. Up needs an item that is not first, and Down
        /// one that is not last, or Insert throws.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            sender.Sorting = System.Windows.Forms.SortOrder.None;
            sender.ListViewItemSorter = null;

            ListViewItem item = sender.SelectedItems[0];
            int index = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    index = item.Index - 1;
                    break;
                case MoveDirection.Down:
                    index = item.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    index = 0;
                    break;
                case MoveDirection.DownEnd:
                    // The index is computed before removal, so for a list of 5 it is 4, and
                    // inserting at 4 into the four items left puts the item last.
                    index = sender.Items.Count - 1;
                    break;
            }
            
            sender.Items.RemoveAt(item.Index);
            sender.Items.Insert(index, item);

            for (int i = 0; i < sender.Items.Count; i++)
            {
                // After moving the third of five items to the top, the rows read 1 to 5 again in
                // their new order.
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Replaces text in column headers only, not in item text.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace(oldText, newText);
            }
        }

        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // Each item is replaced by its replaced string, so non-string items become
                // strings.
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }

        /// <summary>
        /// Only the group box's direct children are changed; ComboBox items are replaced too,
        /// matching the exact type, so subclasses are not matched.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control c in gb.Controls)
            {
                c.Text = c.Text.Replace(oldText, newText);
                if (c.GetType() == typeof(ComboBox))
                {
                    Utils.TextReplace((ComboBox)c, oldText, newText);
                }
            }
        }

        /// <summary>
        /// Each item's Text and, when not null, its ToolTipText get the replacement; dropdown
        /// children are not visited.
        /// </summary>
        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            foreach (object item in ts.Items)
            {
                for (int i = 0; i < ts.Items.Count; i++)
                {
                    ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                    if (ts.Items[i].ToolTipText != null)
                    {
                        ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                    }
                }
            }
        }

        /// <summary>
        /// Walks only the form's direct controls, skipping WebBrowser. It replaces each control's
        /// Text and passes group boxes, combo boxes, list views and tool strips to the overloads
        /// above by exact type, so derived control types only get their Text changed.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control c in form.Controls)
            {
                if (c.GetType() != typeof(WebBrowser))
                {
                    c.Text = c.Text.Replace(oldText, newText);
                    if (c.GetType() == typeof(GroupBox))
                    {
                        Utils.TextReplace((GroupBox)c, oldText, newText);
                    }
                    else if (c.GetType() == typeof(ComboBox))
                    {
                        Utils.TextReplace((ComboBox)c, oldText, newText);
                    }
                    else if (c.GetType() == typeof(ListView))
                    {
                        Utils.TextReplace((ListView)c, oldText, newText);
                    }
                    else if (c.GetType() == typeof(ToolStrip))
                    {
                        Utils.TextReplace((ToolStrip)c, oldText, newText);
                    }
                }
            }
            // The form caption is done last, separately from its controls.
            form.Text = form.Text.Replace(oldText, newText);
        }

        /// <summary>
        /// Downloads a URL as UTF-8 text. It asks for a compressed response and reads it through
        /// GZipStream; if that throws, for example because the body is not gzip, the same client
        /// downloads the URL again with DownloadString. Errors from the second attempt reach the
        /// caller.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (WebClient client = new WebClient())
            {
                // These ServicePointManager settings are process-wide, so they also apply to every
                // later request in the program.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {
                    client.Headers.Add("cache-control", "max-age=0");
                    client.Headers[HttpRequestHeader.UserAgent] = ("mozilla / 5.0(windows nt 10.0; win64; x64) appleWebKit / 537.36 (khtml, like gecko) chrome / 70.0.3538.102 safari / 537.36");
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Accept] = ("text / html, application / xhtml + xml, application / xml; q = 0.9, image / webp, image / apng, */*; q = 0.8");
                    client.Headers.Add("accept-encoding", "gzip, deflate, br");

                    return new StreamReader(new GZipStream(client.OpenRead(url), CompressionMode.Decompress)).ReadToEnd();
                }
                catch
                {
                    return client.DownloadString(url);
                }
            }
        }

        /// <summary>
        /// Writes each embedded font to AppDataDirectory if it is not there yet and loads it into
        /// its collection. A failed write is ignored, but AddFontFile then fails on the missing
        /// file and the exception reaches the caller. Must run before GetSoftwareFont.
        /// </summary>
        public static void InitSoftwareFonts()
        {
            string FontPath = System.IO.Path.Combine(AppConfiguration.AppDataDirectory, "B_Yekan.ttf");
            if (!System.IO.File.Exists(FontPath))
            {
                try
                {
                    System.IO.File.WriteAllBytes(FontPath, MainResource.B_Yekan);
                }
                catch { }
            }
            PfcYekan.AddFontFile(FontPath);

            string FontPathEn = System.IO.Path.Combine(AppConfiguration.AppDataDirectory, "B_Yekan_en.ttf");
            if (!System.IO.File.Exists(FontPathEn))
            {
                try
                {
                    System.IO.File.WriteAllBytes(FontPathEn, MainResource.B_Yekan_En);
                }
                catch { }
            }
            PfcYekanEn.AddFontFile(FontPathEn);

            
            string FontPathKoodak = System.IO.Path.Combine(AppConfiguration.AppDataDirectory, "B_Koodak_Bold.ttf");
            if (!System.IO.File.Exists(FontPathKoodak))
            {
                try
                {
                    System.IO.File.WriteAllBytes(FontPathKoodak, MainResource.B_Koodak);
                }
                catch { }
            }
            PfcKoodak.AddFontFile(FontPathKoodak);
        }

        /// <summary>
        /// Returns one of eight preset fonts by index (0 to 7) from the private collections; any
        /// other index returns null. If building the font throws, including when the collections
        /// are still empty, Tahoma 9 regular is returned.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font font = null;
            try
            {
                switch (index)
                {
                    case 0:
                        font = new Font(PfcYekan.Families[0], 9.5F, FontStyle.Regular);
                        break;
                    case 1:
                        font = new Font(PfcYekan.Families[0], 11.5F, FontStyle.Regular);
                        break;
                    case 2:
                        font = new Font(PfcYekanEn.Families[0], 11F, FontStyle.Regular);
                        break;
                    case 3:
                        font = new Font(PfcYekanEn.Families[0], 13F, FontStyle.Regular);
                        break;
                    case 4:
                        font = new Font(PfcKoodak.Families[0], 10F, FontStyle.Bold);
                        break;
                    case 5:
                        font = new Font(PfcKoodak.Families[0], 12F, FontStyle.Bold);
                        break;
                    case 6:
                        font = new Font(PfcYekanEn.Families[0], 9F, FontStyle.Regular);
                        break;
                    case 7:
                        font = new Font(PfcYekanEn.Families[0], 11F, FontStyle.Regular);
                        break;

                }
                // a host that can't draw a font of the private collection takes the installed font of its family
                try { font?.GetHeight(); }
                catch (ArgumentException) { font = new Font(font.FontFamily.Name, font.Size, font.Style); }
            }
            catch
            {
                font = new Font("Tahoma", 9F, FontStyle.Regular);
            }

            return font;
        }



        /// <summary>
        /// Deletes the .jpg files, matching the extension in any case, directly inside
        /// files\SerialNumber under AppDirectory. A file that cannot be deleted is skipped, but a
        /// missing folder makes GetFiles throw to the caller.
        /// </summary>
        public static void DeletePersonPics()
        {
            string[] files = System.IO.Directory.GetFiles(AppConfiguration.AppDirectory + "\\files\\" + AppConfiguration.SerialNumber);

            foreach (string file in files)
            {
                FileInfo fi = new FileInfo(file);

                if (fi.Extension.ToLower() == ".jpg")
                {
                    try
                    {
                        fi.Delete();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Passes the exception to LogHelper.TextLogError and nothing else, so the exception is
        /// logged, not rethrown.
        /// </summary>
        public static void ExceptionHandler(Exception exp)
        {
            ValdaLor.Classes.LogHelper.TextLogError(exp);
        }
    }
}
