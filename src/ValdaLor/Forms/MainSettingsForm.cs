/*
 * Hosts the application's settings dialog. It is a tab control whose eight designer-built pages
 * each hold a settings user control. It also has methods that build preview strings for three
 * print layouts from fixed sample data. The constructor loads a DisplayInfo into Info. The Load
 * handler either initialises every page control or, in local-folder mode, removes those pages, and
 * then lets AppConfiguration add its own tabs. PrintMethod picks a layout; PrintPageOne and
 * PrintPageTwo share getHeader, the digit helpers mirror, far2en and andedate, and the sample
 * fields, taking fonts, logo sizes and phone/address placement from Info and currency, colours and
 * line text from displaySettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using ValdaLor.Code;
using App.Licensing;
using Database;
using Formatting;
using ReceiptPrinting2;

using gotoo = ValdaLor.Code.Utils;
using Strings = StringTable.StringDecoder;
using ValdaLor.SettingsUC;

namespace ValdaLor.Forms
{
    public class MainSettingsForm : LocalForm
    {
        /// <summary>
        /// Position of the tab to select once Load finishes; it counts positions in the final tab
        /// list, after any removal and after AppConfiguration adds its tabs.
        /// </summary>
        int index = 0;
        private System.ComponentModel.IContainer components;
        private TabControl formSettings;
        private TabPage tabProfile;
        private TabPage tabDisplay;
        private TabPage tabA4;
        private TabPage tabA5;
        private TabPage tabThermal;
        private TabPage tabTheme;
        private TabPage tabPrint;
        private TabPage tabSms;
        private ProfileSettings profileSettings1;
        private DisplaySettings displaySettings;
        private A4Settings a4Settings1;
        private A5Settings a5Settings1;
        private ThermalSettings thermalSettings1;
        private ThemeSettings themeSettings;
        private PrintSettings printSettings1;
        private SMSSettings smsSettings1;
        /// <summary>
        /// Filled by Read() in the constructor; every print method reads fonts, logo sizes, number
        /// and date language, and phone, address and name options from this instance.
        /// </summary>
        public DisplayInfo Info = new DisplayInfo();

        /// <summary>
        /// Column labels for the sample table, one per column of contenttext (five each). Both page
        /// builders overwrite the last entry with currency text before it is printed, so its
        /// initial value never reaches the output.
        /// </summary>
        string[] units = new string[] { "ف", "م", "دم", "قرش", "رس" };
        /// <summary>
        /// Three sample rows of five columns. Columns 3 and 4 must parse as invariant-culture
        /// numbers because both page builders pass them to double.Parse; the other columns are
        /// printed as text after digit conversion only.
        /// </summary>
        string[,] contenttext = new string[,] { 
            { "1", "التكنولوجيا الحديثة", "1", "2.2500", "2.2500" }, 
            { "2", "التكنولوجيا الحديثة", "1", "2.2500", "2.2500" }, 
            { "3", "التكنولوجيا الحديثة", "1", "12.2500", "2.2500" }, 
        
        };
        /// <summary>
        /// Row shown before the totals: index 0 is its label, and later entries are numbers printed
        /// under the last columns. Empty strings are skipped and not counted when sizing the label
        /// cell.
        /// </summary>
        string[] beforeTotal=new string[] { "إقرار عميل , وكالة عملاء","3","6" };
      
        /// <summary>
        /// Fixed title text; it only goes through far2en, so its separators are printed as written
        /// and only its digits change.
        /// </summary>
        string JdateString = "13/7/1427";

        /// <summary>
        /// InitializeComponent must run first so that the page controls exist when Load calls their
        /// Init methods; Info.Read loads the values every preview method depends on.
        /// </summary>
        public MainSettingsForm(int index)
        {
            InitializeComponent();
            this.index = index;

            Info.Read();
        }
        //events
        private void STAirkDis_Load(object sender, EventArgs e)
        {
            // Normal mode: each page control is initialised. The first six receive this form,
            // while the print and SMS pages take no argument.
            if (!DatabaseHelper.UseLocalFolders)
            {
                profileSettings1.Init(this);
                displaySettings.Init(this);
                themeSettings.Init(this);
                a4Settings1.Init(this);
                a5Settings1.Init(this);
                thermalSettings1.Init(this);
                printSettings1.Init();
                smsSettings1.Init();
            }
            else
            {
                // Local-folder mode removes index 0 eight times. InitializeComponent adds exactly
                // eight pages, so this strips every designer page and leaves only the tabs that
                // AddSettingsTabs adds. Adding or removing a designer tab means changing this
                // count.
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);
                formSettings.TabPages.RemoveAt(0);

            }

            // Runs after the removal, so the tabs it adds remain in both modes and come after any
            // designer pages.
            AppConfiguration.AddSettingsTabs(this.formSettings);


            // Pads every tab title with trailing spaces to at least 15 characters; a 9-character
            // title gets 6 spaces, and titles of 15 or more characters are left unchanged.
            foreach (TabPage page in this.formSettings.TabPages)
            {
                if (page.Text.Length < 15)
                {
                    for (int i = page.Text.Length; i < 15; i++)
                    {
                        page.Text += " ";
                    }
                }
            }

            // Set last so the stored index refers to the final tab list.
            this.formSettings.SelectedIndex=index; 
        }
        /// <summary>
        /// Closes with Cancel so the caller of ShowDialog can tell it apart from Save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Only sets DialogResult.OK and closes; this handler writes no settings itself.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Converts digits according to Info.NumberLanguage and also swaps the decimal separator.
        /// With language 1, Persian digits become ASCII and '/' becomes '.'. Otherwise ASCII digits
        /// become Persian and '.' becomes '/', so "2.25" turns into Persian digits with '/'.
        /// </summary>
        string mirror(string s)
        {
            if (Info.NumberLanguage == 1)
            {
                return PersianDateHelper.ConvertPersianDigitsToAscii(s).Replace('/', '.');
            }
            else
            {
                return PersianDateHelper.ConvertAsciiDigitsToPersian(s).Replace('.', '/');
            }
        }
        /// <summary>
        /// Same digit conversion as mirror, but it leaves separators alone. Used on dates, times,
        /// phone text, labels and cells.
        /// </summary>
        string far2en(string s)
        {
            if (Info.NumberLanguage == 1)
            {
                return PersianDateHelper.ConvertPersianDigitsToAscii(s);
            }
            else
            {
                return PersianDateHelper.ConvertAsciiDigitsToPersian(s);
            }
        }
        /// <summary>
        /// English date language gives the four-digit year, month and day separated by dots; any
        /// other language uses PersianDateHelper's numeric format.
        /// </summary>
        string andedate(DateTime d)
        {
            if (Info.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                return d.ToString("yyyy.MM.dd");
            }
            else
            {
                return PersianDateHelper.FormatPersianDateNumeric(d);
            }
        }

        /// <summary>
        /// Page 1 selects the A5 variant of PrintPageOne and page 2 the narrow layout of
        /// PrintPageTwo; every other value, including 0 and negatives, falls back to the A4
        /// variant.
        /// </summary>
        public string PrintMethod(int page)
        {
            switch (page) 
            {
                case 1:
                    return PrintPageOne(1);
                case 2:
                    return PrintPageTwo();
            }
            return PrintPageOne(0); 
        }
        /// <summary>
        /// Builds the A4 (a == 0) or A5 (a == 1) preview by appending fragments from Strings.Lookup
        /// around sample data and settings, in a fixed order: colours and line, header with logo,
        /// date, column labels, body rows, pre-total row, footer block, then BuildFooter.
        /// </summary>
        string PrintPageOne(int a)
        {
            // A4 uses Info.Fonts 0 to 4 as name, phone, address, labels and body font.
            Font[] fonts=new Font[]{
                Info.Fonts[0],
                Info.Fonts[1],
                Info.Fonts[2],
                Info.Fonts[3],
                Info.Fonts[4],
                };
            string h1 = "h1";
            string h2 = "h2";
            string logo = Info.LogoSizeA4;
            string logomargin = "50px";
            // The A5 variant switches to Fonts 5 to 9, smaller heading names, the A5 logo size and
            // a smaller margin, so Info.Fonts needs at least ten entries.
            if (a == 1)
            {
                fonts[0] = Info.Fonts[5];
                fonts[1] = Info.Fonts[6];
                fonts[2] = Info.Fonts[7];
                fonts[3] = Info.Fonts[8];
                fonts[4] = Info.Fonts[9];
                h1 = "h3";
                h2 = "h4";
                logo = Info.LogoSizeA5;
                logomargin = "20px";
            }

            // Overwrites the shared units field with currency text from displaySettings;
            // PrintPageTwo does the same before it uses the array.
            units[units.Length - 1] = Strings.Lookup(-201847313 ^ -201809075) + displaySettings.GetCurrency() + Strings.Lookup(-657995218 << 5 ^ 419000916);

            // strHeader
            int totalCount = units.Length;
            // Built first because the header string is embedded after the opening fragments.
            string strHeader = getHeader(fonts, logo);
            
            string linehtml = displaySettings.GetLineHtml();
            string cellStyle = Strings.Lookup(~2003121601 ^ -2003147636);
            string titleStyle = Strings.Lookup(-369521761 ^ -369547947);
            System.Text.StringBuilder printAll= new System.Text.StringBuilder();
            
            printAll.Append(Strings.Lookup(unchecked(1393867502 + -768275444) ^ 625567768));
            // The four entries read below (indices 3, 2, 1, 0) mean GetColorsHtml must return at
            // least four colours.
            string[] colors = displaySettings.GetColorsHtml();
            printAll.Append(Strings.Lookup(1060696778 >> 1 ^ 530372351));
            printAll.Append(Strings.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162920743) + colors[3] + Strings.Lookup(1060696778 >> 1 ^ 530372251));
            printAll.Append(Strings.Lookup(-2024571617 >> 5 ^ -63296544) + colors[2] + Strings.Lookup(-1983353770 ^ -1983331416));
            printAll.Append(Strings.Lookup(unchecked(-2037723214 + 1606512453) ^ -431190367) + linehtml + Strings.Lookup(-486045973 ^ -486069995));
            printAll.Append(Strings.Lookup(-2093659045 ^ -2093613737) + colors[1] + Strings.Lookup(1524631828 ^ 1524676732));
            printAll.Append(Strings.Lookup(-655715979 ^ -655745023) + colors[0] + Strings.Lookup(148904906 ^ 148941474));
            printAll.Append(Strings.Lookup(148904906 ^ 148941338));

            // current date
            string colorDate = "black";
            // PrintDateColor 1 selects red for the date; any other value keeps black.
            if (Info.PrintDateColor == 1)
            {
                colorDate = "red";
            }
            printAll.Append(Strings.Lookup(347487813 >> 3 ^ 43415008));
            printAll.Append(Strings.Lookup(1923304432 ^ 1923348830));
            // The server port and the heading name (h1 or h3) are placed into the same fragment
            // sequence as the logo margin.
            printAll.Append(Strings.Lookup(2029107516 ^ 2029062758) + logomargin + Strings.Lookup(2049848695 ^ 2049869315) + h1 + Strings.Lookup(-1419697735 ^ -1419668091) + AppConfiguration.ServerPort + Strings.Lookup(1790461617 ^ 1790505689));
            // add header to the table
            printAll.Append(Strings.Lookup(1046630584 >> 6 ^ 16334306) + strHeader + Strings.Lookup(unchecked(109938916 + 532364649) ^ 642282317));
            printAll.Append(Strings.Lookup(-1123098292 ^ -1123134954) + logomargin + Strings.Lookup(2029107516 ^ 2029062728) + h1 + Strings.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246707) + colorDate + Strings.Lookup(1884042494 ^ 1884062180));
            double d;
            string str;
            // The date and the time, formatted with a looked-up pattern, are added only when
            // PrintDate is SHOW; otherwise the fragments around them are still written.
            if (Info.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                printAll.Append(Strings.Lookup(-1051640749 ^ -1051621007) + far2en(andedate(DateTime.Today)) + Strings.Lookup(-2024571617 >> 5 ^ -63295826) + far2en(DateTime.Now.ToString(Strings.Lookup(736546601 ^ -560914322 ^ -176727535))));
            }
            printAll.Append(Strings.Lookup(~1830991101 ^ -1830945278));
            printAll.Append(Strings.Lookup(948355441 ^ 1370287668 ^ 1764399649));
            printAll.Append(Strings.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926347) + ReceiptPrinter.DescribeFont(fonts[4]) + Strings.Lookup(-392576309 ^ -392595669));
            // The column count (5) and the title text in the label font go into one fragment
            // sequence before the labels.
            printAll.Append(Strings.Lookup(~1659286962 ^ -1659240533) + totalCount.ToString() + Strings.Lookup(-1983353770 ^ -1983325606) + titleStyle + Strings.Lookup(1594018081 << 6 ^ -1062011488) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(JdateString)) + Strings.Lookup(-1397183281 ^ -1397220645));
            printAll.Append(Strings.Lookup(-1911792827 ^ -1911755415));
            // One cell per unit label, each in the label font (fonts[3]) with digits converted.
            foreach (string unit in units)
            {
                printAll.Append(Strings.Lookup(264320394 ^ 264340402) + cellStyle + Strings.Lookup(-213747162 ^ -213725242) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(unit)) + Strings.Lookup(-1397183281 ^ -1397220913));
            }
            printAll.Append(Strings.Lookup(2030474622 ^ 2030445370));

            #region "tbody"
            // For each row and column, columns 3 and 4 are parsed and formatted. In row 3, column
            // 3 "12.2500" parses to 12.25, goes to ToNumberString with false and then through
            // mirror; column 4 uses true. Column 0 "3" is only digit-converted.
            for (int r = 0; r < contenttext.GetLength(0); r++)
            {
                printAll.Append(Strings.Lookup(-213747162 ^ -213726198));
                
                for (int c = 0; c < contenttext.GetLength(1); c++)
                {
                    str = contenttext[r, c];
                    if (c == 3)
                    {
                        d = double.Parse(contenttext[r, c], CultureInfo.InvariantCulture);
                        str = mirror(gotoo.ToNumberString(d,false,Info));
                    }
                    else if (c == 4)
                    {
                        d = double.Parse(contenttext[r, c], CultureInfo.InvariantCulture);
                        str = mirror(gotoo.ToNumberString(d,true,Info));
                    }
                    // far2en runs again on text already passed through mirror; it converts digits
                    // in the same direction that mirror used.
                    printAll.Append(Strings.Lookup(unchecked(-1335273570 - 688382976) ^ -2023635508) + far2en(str) + Strings.Lookup(-213747162 ^ -213725402));
                }
                
                printAll.Append(Strings.Lookup(1044948223 ^ 1032623124 ^ 63211183));
            }
            #endregion
            // nn counts the non-empty numeric entries: "3" and "6" give nn = 2. The label cell
            // then gets 5 − 2 = 3, followed by one cell per non-empty number. If nn reaches the
            // column count, the whole row is left out.
            if (beforeTotal != null)
            {
                int nn = 0;
                for (int r = 1; r < beforeTotal.Length; r++)
                {
                    if (beforeTotal[r] != "")
                    {
                        nn++;
                    }
                }
                if (totalCount - nn > 0)
                {
                    printAll.Append(Strings.Lookup(264320394 ^ 264339564) + (totalCount - nn).ToString() + Strings.Lookup(1705203789 ^ 1705242177) + cellStyle + Strings.Lookup(-657995218 << 5 ^ 419033120) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(beforeTotal[0])) + Strings.Lookup(371085336 ^ 371123480));
                    for (int c = 1; c < beforeTotal.Length; c++)
                    {
                        if (beforeTotal[c] != "")
                        {
                            str = beforeTotal[c];
                            // Entry 1 is formatted like body column 3 (flag false) and entry 2
                            // like column 4 (flag true); any later entries would be printed as
                            // text.
                            if (c == 1)
                            {
                                d = double.Parse(beforeTotal[c]);
                                str = mirror(gotoo.ToNumberString(d, false, Info));
                            }
                            else if (c == 2)
                            {
                                d = double.Parse(beforeTotal[c]);
                                str = mirror(gotoo.ToNumberString(d, true, Info));
                            }

                            printAll.Append(Strings.Lookup(unchecked(109938916 + 532364649) ^ 642281589) + cellStyle + Strings.Lookup(-1167675373 ^ -1167718925) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(str)) + Strings.Lookup(1884042494 ^ 1884062206));
                        }
                    }
                    printAll.Append(Strings.Lookup(1790461617 ^ 1790505205));
                }
            }

            printAll.Append(Strings.Lookup(-1436564886 ^ -1308416291 ^ 408703721));
            
            // العنوان واسم الفرع 
            if (Info.Tel == 3 || Info.Address == 3)
            {
                // Tel or Address equal to 3 places that item in the footer block, while 2 places
                // it in the header built by getHeader. Phone text gets digit conversion; address
                // text is used as is.
                string dd="";
                if (Info.Tel == 3)
                {
                    dd = dd + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(2030474622 ^ 2030444600);
                }
                if (Info.Address==3)
                {
                    dd = dd + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(-683519945 >> 4 ^ -42692539);
                }
                
                printAll.Append(Strings.Lookup(1503966762 ^ 1503920216));
                printAll.Append(Strings.Lookup(unchecked(-(-1826234773)) ^ 1826264909) + dd + Strings.Lookup(-435594563 << 1 ^ -871235462));
                printAll.Append(Strings.Lookup(-1167675373 ^ -1167719049));
            }

            // h2 is "h2" for A4 and "h4" for A5, so the footer heading follows the chosen variant.
            printAll.Append(ReceiptPrinter.BuildFooter(h2));
            printAll.Append(Strings.Lookup(-1338301230 ^ -1338265350));

            return printAll.ToString();


        }
        /// <summary>
        /// Builds the header block from Info.Name, Info.Logo, Info.Tel and Info.Address. Only Name
        /// 2 prints the name text; Tel or Address equal to 2 adds those lines. imageSize and
        /// AppConfiguration.AppDirectory feed the logo fragments. With Name 2 and a Logo value
        /// outside 1 to 5, the result is empty.
        /// </summary>
        string getHeader(Font[] fonts,string imageSize)
        {
            
            string result = "";
            switch (Info.Name)
            {
                case 2:
                
                    switch (Info.Logo)
                    {
                        // Logo 1: name text only, then phone and address.
                        case 1:
                            result = result + ReceiptPrinter.FormatFontTag(fonts[0], far2en(Info.NameText)) + Strings.Lookup(404862922 ^ 404816524);
                            if (Info.Tel == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(~2103904859 ^ -2103951134);
                            }
                            if (Info.Address == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(-1911792827 ^ -1911755261);
                            }
                            break;
                        // Logo 2: logo fragment first, then name, phone and address.
                        case 2:
                            result = result + Strings.Lookup(-446094225 >> 5 ^ -13894065) + imageSize + Strings.Lookup(-370340105 ^ -370296449) + AppConfiguration.AppDirectory + Strings.Lookup(1962036376 ^ -915712186 ^ -1114002368);
                            result = result + ReceiptPrinter.FormatFontTag(fonts[0], far2en(Info.NameText)) + Strings.Lookup(unchecked(-(-151670346)) ^ 151714572);
                            if (Info.Tel == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(-27293061 ^ -27312323);
                            }
                            if (Info.Address == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(-623669732 >> 2 ^ -155953471);
                            }
                            break;
                        // Logo 3: name first, then the logo fragment, then phone and address.
                        case 3:
                            result = result + ReceiptPrinter.FormatFontTag(fonts[0], far2en(Info.NameText)) + Strings.Lookup(~-1009062741 ^ 1009100306);
                            result = result + Strings.Lookup(-1919908198 ^ -1919929866) + imageSize + Strings.Lookup(-1513721920 ^ -1513695160) + AppConfiguration.AppDirectory + Strings.Lookup(-903627286 ^ -903673228);
                            if (Info.Tel == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(1722162927 ^ 1722198953);
                            }
                            if (Info.Address == 2)
                            {
                                result = result + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(~307172915 ^ -307209078);
                            }
                            break;
                        // Logo 4: wrapped name and logo, then phone and address on one line.
                        case 4:
                            result += Strings.Lookup(1722162927 ^ 1722198311);
                            result = result + Strings.Lookup(-769447536 << 1 ^ -1538856160) + ReceiptPrinter.FormatFontTag(fonts[0], far2en(Info.NameText)) + Strings.Lookup(2010168083 << 2 ^ -549299892);
                            result = result + Strings.Lookup(1923304432 ^ 1923347298) + imageSize + Strings.Lookup(unchecked(1716420361 + -732611663) ^ 983764274) + AppConfiguration.AppDirectory + Strings.Lookup(-88607531 ^ -88650261);
                            result += Strings.Lookup(-1989882370 << 5 ^ 748226948);
                            // Phone and address share a line; " - " is inserted only when both are
                            // shown.
                            if (Info.Tel == 2 || Info.Address == 2)
                            {
                                result += Strings.Lookup(unchecked(-875337580 + 1923320435) ^ 1047939681);
                                if (Info.Tel == 2)
                                {
                                    result += ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText));
                                }
                                if (Info.Tel == 2 && Info.Address == 2)
                                {
                                    result += " - ";
                                }
                                if (Info.Address == 2)
                                {
                                    result += ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText);
                                }
                                result += Strings.Lookup(unchecked(-(-1826234773)) ^ 1826264961);
                            }
                            result += Strings.Lookup(1884042494 ^ 1884062368);
                            break;
                        // Logo 5: same as 4 but with the logo fragment before the name.
                        case 5:
                            result += Strings.Lookup(-2127186779 ^ 1909934749 ^ -253605392);
                            result = result + Strings.Lookup(unchecked(-(-1826234773)) ^ 1826265993) + imageSize + Strings.Lookup(-1770700618 ^ -1770653890) + AppConfiguration.AppDirectory + Strings.Lookup(-466364531 >> 1 ^ -233221384);
                            result = result + Strings.Lookup(735564787 ^ 735537461) + ReceiptPrinter.FormatFontTag(fonts[0], far2en(Info.NameText)) + Strings.Lookup(-1419697735 ^ -1419668295);
                            result += Strings.Lookup(-1365633708 ^ -1365597424);
                            if (Info.Tel == 2 || Info.Address == 2)
                            {
                                result += Strings.Lookup(~-743672600 ^ 743649905);
                                if (Info.Tel == 2)
                                {
                                    result += ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText));
                                }
                                if (Info.Tel == 2 && Info.Address == 2)
                                {
                                    result += " - ";
                                }
                                if (Info.Address == 2)
                                {
                                    result += ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText);
                                }
                                result += Strings.Lookup(-394553237 ^ -394580353);
                            }
                            result += Strings.Lookup(unchecked(-(235476944)) ^ -235512210);
                            break;
                    }
                    
                    break;
                // Any Name other than 2: the name text is left out, the logo fragment is added
                // unless Logo is 1, and then phone and address follow.
                default:
                    if (Info.Logo != 1)
                    {
                        result = result + Strings.Lookup(1743095623 ^ 1743073323) + imageSize + Strings.Lookup(-1123098292 ^ -1123133756) + AppConfiguration.AppDirectory + Strings.Lookup(347487813 >> 3 ^ 43413590);
                    }
                    if (Info.Tel == 2)
                    {
                        result = result + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(2110435819 >> 3 ^ 263840635);
                    }
                    if (Info.Address == 2)
                    {
                        result = result + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(unchecked(-(1120935232)) ^ -1120970874);
                    }
                    break;
            }


            return result;
        }
        /// <summary>
        /// Builds the narrow preview from Info.FishWidth, Fonts 10 to 14 and the same sample
        /// fields. It differs from PrintPageOne in its body cell style and font, in putting the
        /// date after the footer block, and in writing the server port near the end.
        /// </summary>
        string PrintPageTwo()
        {
            // int.Parse throws FormatException on non-numeric width text; a width of "80" yields
            // 74 after subtracting 6.
            int fWidth = int.Parse(Info.FishWidth);
            fWidth = fWidth - 6;

            // Needs Info.Fonts to have at least fifteen entries.
            Font[] fonts = new Font[]{
                Info.Fonts[10],
                Info.Fonts[11],
                Info.Fonts[12],
                Info.Fonts[13],
                Info.Fonts[14],
                };

            // Reused around the date section and again in the closing fragments.
            string tag = Strings.Lookup(1705203789 ^ 1705198773);
            string logo = Info.LogoSizeFish;
            
            units[units.Length - 1] = Strings.Lookup(1561915210 ^ 1561870824) + displaySettings.GetCurrency() + Strings.Lookup(-892737463 ^ -892739619);

            // strHeader
            int totalCount = units.Length;

            string strHeader = getHeader(fonts,logo);

            string linehtml = displaySettings.GetLineHtml();
            string cellStyle = Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409197229);
            string titleStyle = Strings.Lookup(-1397183281 ^ -1397227003);
            // Applied to body cells here; PrintPageOne has no separate row style.
            string rowStyle = Strings.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926035);

            System.Text.StringBuilder printAll = new System.Text.StringBuilder();

            printAll.Append(Strings.Lookup(-655715979 ^ -655736937));
            printAll.Append(Strings.Lookup(-657995218 << 5 ^ 419031642));
            printAll.Append(Strings.Lookup(1705203789 ^ 1705239359) + linehtml + Strings.Lookup(~-743672600 ^ 743646441));
            printAll.Append(Strings.Lookup(1447767909 ^ 1447793451));
            printAll.Append(Strings.Lookup(-903627286 ^ -903675540));
            printAll.Append(Strings.Lookup(unchecked(1683668115 - 550275410) ^ 1133416323));
            printAll.Append(Strings.Lookup(2030474622 ^ 2030446980));
            printAll.Append(Strings.Lookup(-179336500 ^ 39393941 ^ -149541521));
            printAll.Append(Strings.Lookup(unchecked(-1889134267 - -1058309114) ^ -830857099));
            printAll.Append(Strings.Lookup(1594018081 << 6 ^ -1062012528));
            printAll.Append(Strings.Lookup(1863725817 ^ 1863745745));
            printAll.Append(Strings.Lookup(unchecked(109938916 + 532364649) ^ 642281535));
            // add header to the table
            printAll.Append(Strings.Lookup(1039846130 ^ 1039826514) + strHeader + Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409190687));
            printAll.Append(Strings.Lookup(-628787289 >> 4 ^ -39263714));
            // The reduced width is written into the markup and also passed with the body font to
            // BuildIndexedFontSpec.
            printAll.Append(Strings.Lookup(-179336500 ^ 39393941 ^ -149541409) + fWidth.ToString() + Strings.Lookup(-213747162 ^ -213727360) + ReceiptPrinter.BuildIndexedFontSpec(fonts[4], fWidth) + Strings.Lookup(-1397183281 ^ -1397221073));
            printAll.Append(Strings.Lookup(unchecked(702406028 - -182414508) ^ 884867038) + totalCount.ToString() + Strings.Lookup(1060696778 >> 1 ^ 530370409) + titleStyle + Strings.Lookup(-892737463 ^ -892772951) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(JdateString)) + Strings.Lookup(~-2096063659 ^ 2096091838));
            printAll.Append(Strings.Lookup(unchecked(-(-1826234773)) ^ 1826265017));

            double d;
            string str;
            foreach (string unit in units)
            {
                printAll.Append(Strings.Lookup(unchecked(-(1421137832)) ^ -1421107616) + cellStyle + Strings.Lookup(-435594563 << 1 ^ -871235430) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(unit)) + Strings.Lookup(~-1009062741 ^ 1009100372));
            }
            printAll.Append(Strings.Lookup(-1763110146 ^ -1763072838));

            #region "tbody"
            for (int r = 0; r < contenttext.GetLength(0); r++)
            {
                printAll.Append(Strings.Lookup(-984722232 << 2 ^ 356115724));
                for (int c = 0; c < contenttext.GetLength(1); c++)
                {
                    str = contenttext[r, c];
                    if (c == 3)
                    {
                        d = double.Parse(contenttext[r, c], CultureInfo.InvariantCulture);
                        str = mirror(gotoo.ToNumberString(d, false, Info));
                    }
                    else if (c == 4)
                    {
                        d = double.Parse(contenttext[r, c], CultureInfo.InvariantCulture);
                        str = mirror(gotoo.ToNumberString(d, true, Info));
                    }
                    // Body cells use the body font (fonts[4]) with rowStyle, not the label font.
                    printAll.Append(Strings.Lookup(unchecked(-(-1587602571)) ^ 1587565235) + rowStyle + Strings.Lookup(1923304432 ^ 1923350032) + ReceiptPrinter.FormatFontTag(fonts[4], far2en(str)) + Strings.Lookup(735564787 ^ 735536883));
                }
                printAll.Append(Strings.Lookup(unchecked(-(896114700)) ^ -896079440));

            }
            #endregion

            
            // Same pre-total logic as PrintPageOne: with the sample data, the label cell gets 3
            // and two numeric cells follow.
            if (beforeTotal != null)
            {
                int nn = 0;
                for (int r = 1; r < beforeTotal.Length; r++)
                {
                    if (beforeTotal[r] != "")
                    {
                        nn++;
                    }
                }
                if (totalCount - nn > 0)
                {
                    printAll.Append(Strings.Lookup(944915362 ^ 944961092) + (totalCount - nn).ToString() + Strings.Lookup(-486045973 ^ -486067993) + cellStyle + Strings.Lookup(-1123098292 ^ -1123134292) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(beforeTotal[0])) + Strings.Lookup(unchecked(73785375 + 1171020471) ^ 1244827606));
                    for (int c = 1; c < beforeTotal.Length; c++)
                    {
                        if (beforeTotal[c] != "")
                        {
                            str = beforeTotal[c];
                            if (c == 1)
                            {
                                d = double.Parse(beforeTotal[c]);
                                str = mirror(gotoo.ToNumberString(d, false, Info));
                            }
                            else if (c == 2)
                            {
                                d = double.Parse(beforeTotal[c]);
                                str = mirror(gotoo.ToNumberString(d, true, Info));
                            }

                            printAll.Append(Strings.Lookup(-(-543089302) ^ 543052974) + cellStyle + Strings.Lookup(~1455519614 ^ -1455538847) + ReceiptPrinter.FormatFontTag(fonts[3], far2en(str)) + Strings.Lookup(-(-1462819958) ^ 1462790518));
                        }
                    }
                    printAll.Append(Strings.Lookup(-2127186779 ^ 1909934749 ^ -253605764));
                }
            }



            #region loop
            printAll.Append(Strings.Lookup(-1121194561 ^ 1172995885 ^ -121559860));
            
            // Phone and address set to 3 go into this block; the date section follows it.
            if (Info.Tel == 3 || Info.Address == 3)
            {

                string dd = "";
                if (Info.Tel == 3)
                {
                    dd = dd + ReceiptPrinter.FormatFontTag(fonts[1], far2en(Info.TelText)) + Strings.Lookup(-400943141 << 3 ^ 1087376286);
                }
                if (Info.Address == 3)
                {
                    dd = dd + ReceiptPrinter.FormatFontTag(fonts[2], Info.AddressText) + Strings.Lookup(1243662825 >> 4 ^ 77773272);
                }

                printAll.Append(Strings.Lookup(unchecked(634816041 + -1925465201) ^ -1290602550));
                printAll.Append(Strings.Lookup(~-743672600 ^ 743653303) + dd + Strings.Lookup(~1616439396 ^ -1616403813));
                printAll.Append(Strings.Lookup(unchecked(-(-543089302)) ^ 543053810));
                
            }


            // current date
            
            if (Info.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                // The date appears only when PrintDate is SHOW, in red or black like PrintPageOne.
                // The time uses 12-hour "hh:mm" and is placed before the date.
                string colorDate = "black";
                if (Info.PrintDateColor == 1)
                {
                    colorDate = "red";
                }
                printAll.Append(Strings.Lookup(~-1009062741 ^ 1009102512) + colorDate + Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409193073) + tag + Strings.Lookup(944915362 ^ 944962856));
                printAll.Append(Strings.Lookup(unchecked(-(-1826234773)) ^ 1826266933));
                printAll.Append(Strings.Lookup(1561915210 ^ 1561874546) + far2en(DateTime.Now.ToString(@"hh\:mm")) + Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409193249) + far2en(andedate(DateTime.Today)));
                printAll.Append(Strings.Lookup(1044948223 ^ 1032623124 ^ 63218923));
                
            }

            #endregion

            // The tag and Info-independent closing fragments follow, with
            // AppConfiguration.ServerPort written near the end.
            printAll.Append(Strings.Lookup(~235327713 ^ -235302846) + tag + Strings.Lookup(1561915210 ^ 1561866070));
            printAll.Append(Strings.Lookup(371085336 ^ 371123764));
            printAll.Append(Strings.Lookup(-370340105 ^ -370298793) + AppConfiguration.ServerPort + Strings.Lookup(~1455519614 ^ -1455538967));
            printAll.Append(Strings.Lookup(1060696778 >> 1 ^ 530370337));
            printAll.Append(Strings.Lookup(unchecked(-(1421137832)) ^ -1421107706));
            printAll.Append(Strings.Lookup(-1123098292 ^ -1123125916));



            return printAll.ToString();

        }

        /// <summary>
        /// Reloads Pattern and display info, then casts the grandparent control to
        /// RalvaZa.MainForm; this requires that Parent and Parent.Parent exist and are of that
        /// type, or the cast throws.
        /// </summary>
        void MainSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Pattern.ReadDB();
            Utils.ReadDisplayInfo();
            ((RalvaZa.MainForm)this.Parent.Parent).SetBackground();
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent; it refreshes the main window's background
        /// whether the dialog closed with OK or Cancel.
        /// </summary>
        private void STAirkDis_FormClosed(object sender, FormClosedEventArgs e)
        {
            Launcher.AppBootstrap.MainWindow.SetBackground();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose() and the container exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The eight pages are added in this order: profile, display, theme, A4, A5, thermal,
        /// print, SMS. The Load handler's eight RemoveAt calls and the stored index depend on this
        /// order, not on the TabIndex values. Only Load and STAirkDis_FormClosed are attached as
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSettingsForm));
            this.formSettings = new TabControl();
            this.tabProfile = new TabPage();
            this.profileSettings1 = new ProfileSettings();
            this.tabDisplay = new TabPage();
            this.displaySettings = new DisplaySettings();
            this.tabTheme = new TabPage();
            this.themeSettings = new ThemeSettings();
            this.tabA4 = new TabPage();
            this.a4Settings1 = new A4Settings();
            this.tabA5 = new TabPage();
            this.a5Settings1 = new A5Settings();
            this.tabThermal = new TabPage();
            this.thermalSettings1 = new ThermalSettings();
            this.tabPrint = new TabPage();
            this.printSettings1 = new PrintSettings();
            this.tabSms = new TabPage();
            this.smsSettings1 = new SMSSettings();
            this.formSettings.SuspendLayout();
            this.tabProfile.SuspendLayout();
            this.tabDisplay.SuspendLayout();
            this.tabTheme.SuspendLayout();
            this.tabA4.SuspendLayout();
            this.tabA5.SuspendLayout();
            this.tabThermal.SuspendLayout();
            this.tabPrint.SuspendLayout();
            this.tabSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // formSettings
            // 
            this.formSettings.Controls.Add(this.tabProfile);
            this.formSettings.Controls.Add(this.tabDisplay);
            this.formSettings.Controls.Add(this.tabTheme);
            this.formSettings.Controls.Add(this.tabA4);
            this.formSettings.Controls.Add(this.tabA5);
            this.formSettings.Controls.Add(this.tabThermal);
            this.formSettings.Controls.Add(this.tabPrint);
            this.formSettings.Controls.Add(this.tabSms);
            this.formSettings.Dock = DockStyle.Fill;
            this.formSettings.Location = new Point(0, 0);
            this.formSettings.Name = Strings.Lookup(1524631828 ^ 1524657584);
            this.formSettings.RightToLeftLayout = true;
            this.formSettings.SelectedIndex = 0;
            this.formSettings.Size = new Size(944, 521);
            this.formSettings.TabIndex = 0;
            // 
            // tabProfile
            // 
            this.tabProfile.Controls.Add(this.profileSettings1);
            this.tabProfile.Location = new Point(4, 22);
            this.tabProfile.Name = Strings.Lookup(1674160567 ^ 1674144157);
            this.tabProfile.Padding = new Padding(3);
            this.tabProfile.Size = new Size(936, 495);
            this.tabProfile.TabIndex = 0;
            this.tabProfile.Text = Strings.Lookup(unchecked(-905172205 - 988343131) ^ -1893466234);
            this.tabProfile.UseVisualStyleBackColor = true;
            // 
            // profileSettings1
            // 
            this.profileSettings1.Dock = DockStyle.Fill;
            this.profileSettings1.Font = new Font(Strings.Lookup(2049848695 ^ 2049848863), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.profileSettings1.Location = new Point(3, 3);
            this.profileSettings1.Name = Strings.Lookup(unchecked(-(-1826234773)) ^ 1826283973);
            this.profileSettings1.RightToLeft = RightToLeft.Yes;
            this.profileSettings1.Size = new Size(930, 489);
            this.profileSettings1.TabIndex = 0;
            // 
            // tabDisplay
            // 
            this.tabDisplay.Controls.Add(this.displaySettings);
            this.tabDisplay.Location = new Point(4, 22);
            this.tabDisplay.Name = Strings.Lookup(unchecked(-1889134267 - -1058309114) ^ -830801535);
            this.tabDisplay.Padding = new Padding(3);
            this.tabDisplay.Size = new Size(936, 495);
            this.tabDisplay.TabIndex = 1;
            this.tabDisplay.Text = Strings.Lookup(~1616439396 ^ -1616420709);
            this.tabDisplay.UseVisualStyleBackColor = true;
            // 
            // displaySettings
            // 
            this.displaySettings.Dock = DockStyle.Fill;
            this.displaySettings.Font = new Font(Strings.Lookup(unchecked(634816041 + -1925465201) ^ -1290648880), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.displaySettings.Location = new Point(3, 3);
            this.displaySettings.Name = Strings.Lookup(~2003121601 ^ -2003170742);
            this.displaySettings.RightToLeft = RightToLeft.Yes;
            this.displaySettings.Size = new Size(930, 489);
            this.displaySettings.TabIndex = 0;
            // 
            // tabTheme
            // 
            this.tabTheme.Controls.Add(this.themeSettings);
            this.tabTheme.Location = new Point(4, 22);
            this.tabTheme.Name = Strings.Lookup(1553791176 ^ 1553764502);
            this.tabTheme.Size = new Size(936, 495);
            this.tabTheme.TabIndex = 5;
            this.tabTheme.Text = Strings.Lookup(unchecked(-(-1826234773)) ^ 1826283789);
            this.tabTheme.UseVisualStyleBackColor = true;
            // 
            // themeSettings
            // 
            this.themeSettings.Dock = DockStyle.Fill;
            this.themeSettings.Font = new Font(Strings.Lookup(~-1009062741 ^ 1009061948), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.themeSettings.Location = new Point(0, 0);
            this.themeSettings.Name = Strings.Lookup(~1616439396 ^ -1616390353);
            this.themeSettings.RightToLeft = RightToLeft.Yes;
            this.themeSettings.Size = new Size(936, 495);
            this.themeSettings.TabIndex = 0;
            // 
            // tabA4
            // 
            this.tabA4.Controls.Add(this.a4Settings1);
            this.tabA4.Location = new Point(4, 22);
            this.tabA4.Name = Strings.Lookup(1674160567 ^ 1674166381);
            this.tabA4.Size = new Size(936, 495);
            this.tabA4.TabIndex = 2;
            this.tabA4.Text = Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409161785);
            this.tabA4.UseVisualStyleBackColor = true;
            // 
            // a4Settings1
            // 
            this.a4Settings1.Dock = DockStyle.Fill;
            this.a4Settings1.Font = new Font(Strings.Lookup(1243662825 >> 4 ^ 77729782), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.a4Settings1.Location = new Point(0, 0);
            this.a4Settings1.Name = Strings.Lookup(1044948223 ^ 1032623124 ^ 63238207);
            this.a4Settings1.RightToLeft = RightToLeft.Yes;
            this.a4Settings1.Size = new Size(936, 495);
            this.a4Settings1.TabIndex = 0;
            // 
            // tabA5
            // 
            this.tabA5.Controls.Add(this.a5Settings1);
            this.tabA5.Location = new Point(4, 22);
            this.tabA5.Name = Strings.Lookup(38863616 ^ 170113685 ^ 141742599);
            this.tabA5.Size = new Size(936, 495);
            this.tabA5.TabIndex = 3;
            this.tabA5.Text = Strings.Lookup(unchecked(1175111913 + -765940938) ^ 409162481);
            this.tabA5.UseVisualStyleBackColor = true;
            // 
            // a5Settings1
            // 
            this.a5Settings1.Dock = DockStyle.Fill;
            this.a5Settings1.Font = new Font(Strings.Lookup(1224177223 ^ 1224176943), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.a5Settings1.Location = new Point(0, 0);
            this.a5Settings1.Name = Strings.Lookup(2110435819 >> 3 ^ 263821011);
            this.a5Settings1.RightToLeft = RightToLeft.Yes;
            this.a5Settings1.Size = new Size(936, 495);
            this.a5Settings1.TabIndex = 0;
            // 
            // tabThermal
            // 
            this.tabThermal.Controls.Add(this.thermalSettings1);
            this.tabThermal.Location = new Point(4, 22);
            this.tabThermal.Name = Strings.Lookup(-892737463 ^ -892762841);
            this.tabThermal.Size = new Size(936, 495);
            this.tabThermal.TabIndex = 4;
            this.tabThermal.Text = Strings.Lookup(1503966762 ^ 1503932734);
            this.tabThermal.UseVisualStyleBackColor = true;
            // 
            // thermalSettings1
            // 
            this.thermalSettings1.Dock = DockStyle.Fill;
            this.thermalSettings1.Font = new Font(Strings.Lookup(-657995218 << 5 ^ 418989736), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thermalSettings1.Location = new Point(0, 0);
            this.thermalSettings1.Name = Strings.Lookup(-623669732 >> 2 ^ -155966833);
            this.thermalSettings1.RightToLeft = RightToLeft.Yes;
            this.thermalSettings1.Size = new Size(936, 495);
            this.thermalSettings1.TabIndex = 0;
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.printSettings1);
            this.tabPrint.Location = new Point(4, 22);
            this.tabPrint.Name = Strings.Lookup(-88607531 ^ -88656391);
            this.tabPrint.Size = new Size(936, 495);
            this.tabPrint.TabIndex = 6;
            this.tabPrint.Text = Strings.Lookup(-683519945 >> 4 ^ -42671037);
            this.tabPrint.UseVisualStyleBackColor = true;
            // 
            // printSettings1
            // 
            this.printSettings1.Dock = DockStyle.Fill;
            this.printSettings1.Font = new Font(Strings.Lookup(unchecked(79759085 + 1131213744) ^ 1210972661), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.printSettings1.Location = new Point(0, 0);
            this.printSettings1.Name = Strings.Lookup(2049848695 ^ 2049897515);
            this.printSettings1.RightToLeft = RightToLeft.Yes;
            this.printSettings1.Size = new Size(936, 495);
            this.printSettings1.TabIndex = 0;
            // 
            // tabSms
            // 
            this.tabSms.Controls.Add(this.smsSettings1);
            this.tabSms.Location = new Point(4, 22);
            this.tabSms.Name = Strings.Lookup(unchecked(-(-79519446)) ^ 79536042);
            this.tabSms.Size = new Size(936, 495);
            this.tabSms.TabIndex = 7;
            this.tabSms.Text = Strings.Lookup(-88607531 ^ -88656571);
            this.tabSms.UseVisualStyleBackColor = true;
            // 
            // smsSettings1
            // 
            this.smsSettings1.Dock = DockStyle.Fill;
            this.smsSettings1.Font = new Font(Strings.Lookup(unchecked(-(896114700)) ^ -896115556), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.smsSettings1.Location = new Point(0, 0);
            this.smsSettings1.Name = Strings.Lookup(~1455519614 ^ -1455535831);
            this.smsSettings1.RightToLeft = RightToLeft.Yes;
            this.smsSettings1.Size = new Size(936, 495);
            this.smsSettings1.TabIndex = 0;
            // 
            // MainSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 521);
            this.Controls.Add(this.formSettings);
            this.Icon = ((Icon)(resources.GetObject(Strings.Lookup(-628787289 >> 4 ^ -39269926))));
            this.Name = Strings.Lookup(-1189040691 ^ -1189057527);
            this.Text = Strings.Lookup(2049848695 ^ 2049897631);
            this.FormClosed += new FormClosedEventHandler(this.STAirkDis_FormClosed);
            this.Load += new EventHandler(this.STAirkDis_Load);
            this.formSettings.ResumeLayout(false);
            this.tabProfile.ResumeLayout(false);
            this.tabDisplay.ResumeLayout(false);
            this.tabTheme.ResumeLayout(false);
            this.tabA4.ResumeLayout(false);
            this.tabA5.ResumeLayout(false);
            this.tabThermal.ResumeLayout(false);
            this.tabPrint.ResumeLayout(false);
            this.tabSms.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
