/*
 * Shows one stored financial record as an HTML report in an embedded WebBrowser, where it can be
 * printed, previewed, set up for the page or exported to PDF. The constructor uses the record's
 * FinanceTypes value to choose the title, table and field prefixes, captions and visible options,
 * and uses PrintTypes to choose the paper layout. The Load handler attaches the paper-size and
 * keyboard handlers and then calls LoadReport. LoadReport reads the record and any attached checks
 * from the database, builds lists of captions and values, and hands them to ReportBuilder. Every
 * change of paper size or of an option checkbox runs LoadReport again, so the report is rebuilt
 * from fresh database data each time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Formatting;
using ReceiptPrinting2;
using Reporting;

namespace RalvaZa.Financial
{
	public class FinancialPrintForm : LocalForm
	{
		private IContainer components;

		private ToolStripButton printPreviewButton;

		private ToolStripButton printButton;

		private ToolStripButton pageSetupButton;

		private ToolStrip mainToolStrip;

		private ToolStripSeparator toolStripSeparator;

		private ToolStripComboBox paperSizeComboBox;

		private ToolStripButton pdfButton;

		private ToolStrip optionsToolStrip;

		private WebBrowser webBrowser;

		private ToolStripCheckBox showNumberCheckBox;

		private ToolStripCheckBox showDetailsCheckBox;

		private ToolStripCheckBox showDescriptionCheckBox;

		private ToolStripCheckBox showDateCheckBox;

		private ToolStripCheckBox showAccountCheckBox;

		/// <summary>
		/// Row labels for the report. LoadReport adds entries to this list in the same order as to
		/// values, so the caption and value at one index describe the same row.
		/// </summary>
		private List<string> captions;

		/// <summary>
		/// Row values that sit beside captions by index. A hidden or switched-off item still adds
		/// an empty string so later rows keep their position.
		/// </summary>
		private List<string> values;

		/// <summary>
		/// Key of the record to print. It is appended as the last part of every query text that
		/// LoadReport builds.
		/// </summary>
		private int recordId;

		private FinanceTypes financeType;

		private PrintTypes printType;

		/// <summary>
		/// Set per finance type in the constructor. LoadReport appends it to the first two
		/// captions, to the extra check caption and to the report heading.
		/// </summary>
		private string titleText;

		/// <summary>
		/// Prepended to most column names read from the query result, and passed to Check.CheckFill
		/// as the first argument.
		/// </summary>
		private string tablePrefix;

		/// <summary>
		/// Prepended to the column name of the number row and, for BuyCheck and SellCheck, to one
		/// extra column.
		/// </summary>
		private string fieldPrefix;

		/// <summary>
		/// Caption of the party row. It is empty for Transfer and Dealing, which also leave the
		/// matching value empty.
		/// </summary>
		private string partyCaption;

		private string detailCaption;

		/// <summary>
		/// Assigned only for BuyCheck and SellCheck, and read only in the branch of LoadReport that
		/// handles those two types.
		/// </summary>
		private string checkDateCaption;

		public FinancialPrintForm(int id, PrintTypes mode, FinanceTypes type)
		{
			// Must run before the switches below, because they write to controls that
			// InitializeComponent creates.
			this.InitializeComponent();
			ControlTools.SetFormFont(this);
			this.recordId = id;
			this.financeType = type;
			this.printType = mode;
			// A4 and A5 select combo items 0 and 1. This happens before the Load handler
			// subscribes to SelectedIndexChanged, so it does not start an early report build.
			switch (this.printType)
			{
			case PrintTypes.A4:
				this.paperSizeComboBox.SelectedIndex = 0;
				break;
			case PrintTypes.A5:
				this.paperSizeComboBox.SelectedIndex = 1;
				break;
			// Thermal makes the form smaller, hides the paper-size combo and relabels the PDF
			// button. The combo then keeps its initial selection, which LoadReport's grid flag
			// treats as not A5.
			case PrintTypes.Thermal:
				base.Size = new Size(550, 500);
				this.paperSizeComboBox.Visible = false;
				this.pdfButton.Text = StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 641823421);
				break;
			}
			// Each case fills the title, prefixes and captions and chooses which option checkboxes
			// show. Only BuyCheck and SellCheck keep the date and account options visible. Only
			// SellCheck relabels the date option. Transfer and Dealing also hide the details
			// option. A FinanceTypes value with no case leaves these fields null.
			switch (type)
			{
			case FinanceTypes.Pay:
			case FinanceTypes.PayLoan:
				this.titleText = StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7477168);
				this.tablePrefix = StringTable.StringDecoder.Lookup(1224177223 ^ 1224087497);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(~1659286962 ^ -1659360317);
				this.partyCaption = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021398037);
				this.detailCaption = StringTable.StringDecoder.Lookup(-1419697735 ^ -1419526397);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919348304);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884166758);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409824915);
				break;
			case FinanceTypes.Received:
			case FinanceTypes.ReceivedLoan:
				this.titleText = StringTable.StringDecoder.Lookup(1884042494 ^ 1884195326);
				this.tablePrefix = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39242112);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43492914);
				this.partyCaption = StringTable.StringDecoder.Lookup(604594785 ^ 604612019);
				this.detailCaption = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431054347);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(264320394 ^ 264807070);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-655715979 ^ -656110643);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42319899);
				break;
			case FinanceTypes.Cost:
				this.titleText = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39130518);
				this.tablePrefix = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009018976);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(2065457693 ^ 2065504553);
				this.partyCaption = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233673000);
				this.detailCaption = StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235637110);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(2049848695 ^ 2049290835);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-370340105 ^ -370994007);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -895990554);
				break;
			case FinanceTypes.Income:
				this.titleText = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16462940);
				this.tablePrefix = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021370647);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77817422);
				this.partyCaption = StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076735660);
				this.detailCaption = StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63437590);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(148904906 ^ 149619582);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 355944856);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(1039846130 ^ 1039454668);
				break;
			case FinanceTypes.Transfer:
				this.titleText = StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061706110);
				this.tablePrefix = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155861473);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151720914);
				this.partyCaption = "";
				this.detailCaption = StringTable.StringDecoder.Lookup(440674665 ^ 441070095);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(371085336 ^ 370664194);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(237625218 ^ 237487356);
				this.showDetailsCheckBox.Visible = false;
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(-369521761 ^ -369651661);
				break;
			case FinanceTypes.BuyCheck:
				this.titleText = StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63429016);
				this.tablePrefix = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149829031);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616481499);
				this.partyCaption = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121547456);
				this.detailCaption = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882157477);
				this.checkDateCaption = StringTable.StringDecoder.Lookup(-903627286 ^ -903537694);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(604594785 ^ 604800127);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-1419697735 ^ -1419527947);
				this.Text = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054405975);
				break;
			case FinanceTypes.SellCheck:
				this.titleText = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163055377);
				this.tablePrefix = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163343497);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884747782);
				this.partyCaption = StringTable.StringDecoder.Lookup(-1770700618 ^ -1770682524);
				this.detailCaption = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009224790);
				this.checkDateCaption = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121368860);
				this.showDateCheckBox.Text = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021783523);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830506207);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(1524631828 ^ 1524797528);
				this.Text = StringTable.StringDecoder.Lookup(-903627286 ^ -902979116);
				break;
			case FinanceTypes.Dealing:
				this.titleText = StringTable.StringDecoder.Lookup(-1167675373 ^ -1167892783);
				this.tablePrefix = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831070428);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14018811);
				this.partyCaption = "";
				this.detailCaption = StringTable.StringDecoder.Lookup(-1513721920 ^ -1513589594);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 355524666);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16224920);
				this.showDetailsCheckBox.Visible = false;
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898182312);
				break;
			case FinanceTypes.Harvest:
				this.titleText = StringTable.StringDecoder.Lookup(1039846130 ^ 1039693790);
				this.tablePrefix = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549220474);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831065400);
				this.partyCaption = StringTable.StringDecoder.Lookup(-392576309 ^ -392624871);
				this.detailCaption = StringTable.StringDecoder.Lookup(237625218 ^ 237715768);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134547939);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898936490);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1763980083);
				break;
			case FinanceTypes.Fund:
				this.titleText = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534117633);
				this.tablePrefix = StringTable.StringDecoder.Lookup(~2103904859 ^ -2103863560);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(1884042494 ^ 1884116898);
				this.partyCaption = StringTable.StringDecoder.Lookup(-27293061 ^ -27308631);
				this.detailCaption = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919805032);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(1743095623 ^ 1743523847);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831223929);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(-903627286 ^ -902979256);
				break;
			case FinanceTypes.Wage:
				this.titleText = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893435538);
				this.tablePrefix = StringTable.StringDecoder.Lookup(-369521761 ^ -369563767);
				this.fieldPrefix = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16311636);
				this.partyCaption = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021398037);
				this.detailCaption = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616541407);
				this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 529919723);
				this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(-2093659045 ^ -2093263355);
				this.showDateCheckBox.Visible = false;
				this.showAccountCheckBox.Visible = false;
				this.Text = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78385230);
				break;
			}
		}

		/// <summary>
		/// Handlers are attached here rather than in the designer code, so that the selection made
		/// in the constructor does not reload the report. The single LoadReport call then draws the
		/// first view.
		/// </summary>
		private void FinancialPrintForm_Load(object sender, EventArgs e)
		{
			this.paperSizeComboBox.SelectedIndexChanged += new EventHandler(this.PaperSizeComboBox_SelectedIndexChanged);
			this.webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.WebBrowser_PreviewKeyDown);
			this.LoadReport();
		}

		/// <summary>
		/// Keyboard shortcuts on the browser control. Escape closes the form, Ctrl+P opens the
		/// print dialog, Ctrl+Q opens the print preview, and Ctrl+T runs the same PDF export as the
		/// toolbar button.
		/// </summary>
		private void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
			else if (e.Control && e.KeyCode == Keys.P)
			{
				this.webBrowser.ShowPrintDialog();
			}
			else if (e.Control && e.KeyCode == Keys.Q)
			{
				this.webBrowser.ShowPrintPreviewDialog();
			}
			else if (e.Control && e.KeyCode == Keys.T)
			{
				this.PdfButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Rebuilds the whole report each time it is called: it fills captions, runs one query for
		/// the record, fills values, optionally builds a check table, renders HTML and assigns it
		/// to the browser.
		/// </summary>
		private void LoadReport()
		{
			// True for A4 (index 0) and for no selection (thermal). False only when A5 (index 1)
			// is selected. Only BuildGridReport receives it.
			bool flag = this.paperSizeComboBox.SelectedIndex != 1;
			// New lists on each call, so a rebuild never adds to rows left over from the previous
			// one.
			this.captions = new List<string>();
			this.values = new List<string>();
			this.captions.Add(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513912192) + this.titleText);
			this.captions.Add(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210312291) + this.titleText);
			// Thermal output adds a looked-up suffix to the party caption. Other layouts use the
			// caption as it is.
			if (this.printType == PrintTypes.Thermal)
			{
				this.captions.Add(this.partyCaption + StringTable.StringDecoder.Lookup(1790461617 ^ 1790890291));
			}
			else
			{
				this.captions.Add(this.partyCaption);
			}
			// Two detail rows. Transfer and Dealing each have their own fixed pair of captions.
			// Every other type uses detailCaption plus one shared caption.
			if (this.financeType == FinanceTypes.Transfer)
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(~1455519614 ^ -1456330595));
				this.captions.Add(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409981997));
			}
			else if (this.financeType == FinanceTypes.Dealing)
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455998031));
				this.captions.Add(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898532416));
			}
			else
			{
				this.captions.Add(this.detailCaption);
				this.captions.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021514379));
			}
			// The amount caption is fixed for Coin. For other software it wraps
			// CurrencyLabel.Currency between two looked-up strings.
			if (AppConfiguration.SelectedSoftware == Constants.Softwares.Coin)
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(~307172915 ^ -307215130));
			}
			else
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616398023) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871202066));
			}
			// On thermal output this row has a blank caption, while its value is still added
			// later.
			this.captions.Add((this.printType == PrintTypes.Thermal) ? "" : StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354206842));
			this.captions.Add(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354206748));
			// The main connection stays open until the check rows have been loaded, and is closed
			// just before the HTML is rendered.
			Utils.OpenConnection();
			string cmdText = "";
			// str is a query fragment with a default value that is replaced for Club, GameClub,
			// Charge, Queue, Apartment, Building and Academy. str2 is used only in the Dealing
			// query. str3 stays empty unless the software is Coin, and only the Pay, Received and
			// Wage queries use it.
			string str = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2022740336);
			if (AppConfiguration.SelectedSoftware == Constants.Softwares.Club || AppConfiguration.SelectedSoftware == Constants.Softwares.GameClub || AppConfiguration.SelectedSoftware == Constants.Softwares.Charge || AppConfiguration.SelectedSoftware == Constants.Softwares.Queue || AppConfiguration.SelectedSoftware == Constants.Softwares.Apartment || AppConfiguration.SelectedSoftware == Constants.Softwares.Building || AppConfiguration.SelectedSoftware == Constants.Softwares.Academy)
			{
				str = StringTable.StringDecoder.Lookup(1884042494 ^ 1883384464);
			}
			string str2 = StringTable.StringDecoder.Lookup(-486045973 ^ -485910201);
			string str3 = "";
			if (AppConfiguration.SelectedSoftware == Constants.Softwares.Coin)
			{
				str3 = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141239784);
			}
			// Each case joins looked-up query fragments and puts recordId at the end. Cost,
			// Income, Transfer, PayLoan and ReceivedLoan use one fixed fragment. The other cases
			// splice in str, str2 or str3. A type with no case leaves cmdText empty.
			switch (this.financeType)
			{
			case FinanceTypes.Pay:
				cmdText = StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061394166) + str + StringTable.StringDecoder.Lookup(2065457693 ^ 2064794501) + str3 + StringTable.StringDecoder.Lookup(944915362 ^ 945578386) + this.recordId;
				break;
			case FinanceTypes.Received:
				cmdText = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149376117) + str + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252911712) + str3 + StringTable.StringDecoder.Lookup(~1616439396 ^ -1616301133) + this.recordId;
				break;
			case FinanceTypes.Cost:
				cmdText = StringTable.StringDecoder.Lookup(-1911792827 ^ -1912439121) + this.recordId;
				break;
			case FinanceTypes.Income:
				cmdText = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534341663) + this.recordId;
				break;
			case FinanceTypes.Transfer:
				cmdText = StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252914498) + this.recordId;
				break;
			case FinanceTypes.Dealing:
				cmdText = StringTable.StringDecoder.Lookup(-892737463 ^ -892877675) + str + StringTable.StringDecoder.Lookup(-690839235 ^ -691005233) + str2 + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278594836) + this.recordId;
				break;
			case FinanceTypes.BuyCheck:
				cmdText = StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353553832) + str + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63569955) + this.recordId;
				break;
			case FinanceTypes.SellCheck:
				cmdText = StringTable.StringDecoder.Lookup(604594785 ^ 604459335) + str + StringTable.StringDecoder.Lookup(1447767909 ^ 1447369957) + this.recordId;
				break;
			case FinanceTypes.PayLoan:
				cmdText = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467517338) + this.recordId;
				break;
			case FinanceTypes.ReceivedLoan:
				cmdText = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054396909) + this.recordId;
				break;
			case FinanceTypes.Harvest:
				cmdText = StringTable.StringDecoder.Lookup(-1513721920 ^ -1513597830) + str + StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785149980) + this.recordId;
				break;
			case FinanceTypes.Fund:
				cmdText = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467514394) + str + StringTable.StringDecoder.Lookup(-1051640749 ^ -1050737947) + this.recordId;
				break;
			case FinanceTypes.Wage:
				cmdText = StringTable.StringDecoder.Lookup(2029107516 ^ 2030041544) + str + StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542163726) + str3 + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642156297) + this.recordId;
				break;
			}
			OleDbDataReader reader = new OleDbCommand(cmdText, DatabaseHelper.MainConnection).ExecuteReader();
			// Only the first row of the result is read, and every later column lookup refers to
			// it.
			reader.Read();
			string text = "";
			// Value for the party row. For types that have a party, four columns are combined by
			// ReceiptPrinter.BuildAddress, using the thermal format on thermal output and the A5
			// format for both A4 and A5. Cost and Income read a single column instead. Transfer
			// and Dealing leave it empty.
			switch (this.financeType)
			{
			case FinanceTypes.Pay:
			case FinanceTypes.Received:
			case FinanceTypes.BuyCheck:
			case FinanceTypes.SellCheck:
			case FinanceTypes.Fund:
			case FinanceTypes.Harvest:
			case FinanceTypes.Wage:
				text = ReceiptPrinter.BuildAddress(reader[StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7475968)].ToString(), reader[StringTable.StringDecoder.Lookup(-213747162 ^ -213634210)].ToString(), reader[StringTable.StringDecoder.Lookup(-1898013432 ^ -1898145772)].ToString(), reader[StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881881249)].ToString(), (this.printType == PrintTypes.Thermal) ? PrintTypes.Thermal : PrintTypes.A5);
				break;
			case FinanceTypes.Cost:
				text = reader[StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023093242)].ToString();
				break;
			case FinanceTypes.Income:
				text = reader[StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061599238)].ToString();
				break;
			case FinanceTypes.PayLoan:
			case FinanceTypes.ReceivedLoan:
				text = ReceiptPrinter.BuildAddress(reader[StringTable.StringDecoder.Lookup(604594785 ^ 604446863)].ToString(), reader[StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463721846)].ToString(), reader[StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235361504)].ToString(), reader[StringTable.StringDecoder.Lookup(-1763110146 ^ -1763225128)].ToString(), (this.printType == PrintTypes.Thermal) ? PrintTypes.Thermal : PrintTypes.A5);
				break;
			case FinanceTypes.Transfer:
				break;
			case FinanceTypes.Dealing:
				break;
			}
			string text2 = "";
			// Maps an integer column to a label. The values 1, 2 and 3 each pick a label, and any
			// other value leaves it empty. The column is unboxed with an (int) cast, so it must
			// hold an Int32.
			if (this.financeType != FinanceTypes.Transfer && this.financeType != FinanceTypes.Dealing && this.financeType != FinanceTypes.SellCheck && this.financeType != FinanceTypes.BuyCheck)
			{
				if ((int)reader[this.tablePrefix + StringTable.StringDecoder.Lookup(735564787 ^ 735678669)] == 1)
				{
					text2 = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021528595);
				}
				else if ((int)reader[this.tablePrefix + StringTable.StringDecoder.Lookup(~-743672600 ^ 744343593)] == 2)
				{
					text2 = StringTable.StringDecoder.Lookup(2065457693 ^ 2065620489);
				}
				else if ((int)reader[this.tablePrefix + StringTable.StringDecoder.Lookup(64147375 ^ 64785553)] == 3)
				{
					text2 = StringTable.StringDecoder.Lookup(1923304432 ^ 1923190168);
				}
			}
			// Check purchases and sales always get one fixed label in place of the coded one.
			if (this.financeType == FinanceTypes.SellCheck || this.financeType == FinanceTypes.BuyCheck)
			{
				text2 = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047809811);
			}
			// The amount is read as text, parsed with double.Parse and formatted as money. It is
			// computed now because it is added to values only after the detail rows.
			string text3 = PersianDateHelper.FormatMoneyAmount(double.Parse(reader[this.tablePrefix + StringTable.StringDecoder.Lookup(1561915210 ^ 1562300548)].ToString()));
			// A blank string is kept when the number option is off, so that the rows after it stay
			// aligned.
			this.values.Add(this.showNumberCheckBox.Checked ? reader[this.fieldPrefix + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569600054)].ToString() : "");
			// Stored date is parsed from its string form and shown as a numeric Persian date.
			this.values.Add(PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(reader[this.tablePrefix + StringTable.StringDecoder.Lookup(1524631828 ^ 1525015494)].ToString())));
			this.values.Add(text);
			// Fills the two detail rows. Transfer and Dealing read two fixed columns. Harvest,
			// Fund and Wage always show the coded label and one column, whatever the details
			// option says. Other types obey showDetailsCheckBox, and Charge and Club groups and
			// GameClub read a different column.
			if (this.financeType == FinanceTypes.Transfer)
			{
				this.values.Add(reader[StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121409446)].ToString());
				this.values.Add(reader[StringTable.StringDecoder.Lookup(1674160567 ^ 1673868833)].ToString());
			}
			else if (this.financeType == FinanceTypes.Dealing)
			{
				this.values.Add(reader[StringTable.StringDecoder.Lookup(-2104952222 ^ -2104867902)].ToString());
				this.values.Add(reader[StringTable.StringDecoder.Lookup(735564787 ^ 735994193)].ToString());
			}
			else if (this.financeType == FinanceTypes.Harvest || this.financeType == FinanceTypes.Fund || this.financeType == FinanceTypes.Wage)
			{
				this.values.Add(text2);
				this.values.Add(reader[StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121427672)].ToString());
			}
			else if (this.showDetailsCheckBox.Checked)
			{
				this.values.Add(text2);
				if (AppConfiguration.SelectedSoftwareGroup == Constants.SoftwareGroups.Charge || AppConfiguration.SelectedSoftwareGroup == Constants.SoftwareGroups.Club || AppConfiguration.SelectedSoftware == Constants.Softwares.GameClub)
				{
					this.values.Add(reader[StringTable.StringDecoder.Lookup(-72017439 ^ -71851429)].ToString());
				}
				else
				{
					this.values.Add(reader[StringTable.StringDecoder.Lookup(~1455519614 ^ -1455829989)].ToString());
				}
			}
			else
			{
				// Two blanks stand in for the two detail captions added earlier, so the rows keep
				// their positions.
				this.values.Add("");
				this.values.Add("");
			}
			// For Coin, the number is followed by a separator and a unit column, and the
			// money-formatted amount carries no currency. For other software, the currency label
			// is appended to the formatted amount. The (double) cast means the amount column must
			// hold a Double.
			if (AppConfiguration.SelectedSoftware == Constants.Softwares.Coin)
			{
				this.values.Add(Utils.ToNumberString((double)reader[this.tablePrefix + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264202739)], true) + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871036491) + reader[StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278621010)]?.ToString());
				this.values.Add(text3);
			}
			else
			{
				this.values.Add(Utils.ToNumberString((double)reader[this.tablePrefix + StringTable.StringDecoder.Lookup(-394553237 ^ -394418267)], true));
				this.values.Add(text3 + StringTable.StringDecoder.Lookup(1224177223 ^ 1224171029) + CurrencyLabel.Currency);
			}
			// Description is included only when its option is checked. It is unchecked by default
			// in InitializeComponent.
			this.values.Add(this.showDescriptionCheckBox.Checked ? reader[this.tablePrefix + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534332161)].ToString() : "");
			// Check types add three more caption/value pairs after the eight shared rows. The
			// fieldPrefix column is always shown. The check date and the account are shown only
			// when their options are checked, and otherwise their values are blank.
			if (this.financeType == FinanceTypes.SellCheck || this.financeType == FinanceTypes.BuyCheck)
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748158110) + this.titleText);
				this.values.Add(reader[this.fieldPrefix + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093281483)].ToString());
				this.captions.Add(this.checkDateCaption);
				this.values.Add(this.showDateCheckBox.Checked ? PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(reader[this.tablePrefix + StringTable.StringDecoder.Lookup(~235327713 ^ -235443104)].ToString())) : "");
				this.captions.Add(StringTable.StringDecoder.Lookup(64147375 ^ 64432623));
				this.values.Add(this.showAccountCheckBox.Checked ? reader[StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881950175)].ToString() : "");
			}
			// These nine types add one more row from a tablePrefix column. PayLoan, ReceivedLoan,
			// BuyCheck and SellCheck do not.
			if (this.financeType == FinanceTypes.Pay || this.financeType == FinanceTypes.Received || this.financeType == FinanceTypes.Harvest || this.financeType == FinanceTypes.Fund || this.financeType == FinanceTypes.Cost || this.financeType == FinanceTypes.Income || this.financeType == FinanceTypes.Wage || this.financeType == FinanceTypes.Transfer || this.financeType == FinanceTypes.Dealing)
			{
				this.captions.Add(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003599436));
				this.values.Add(reader[this.tablePrefix + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327127945)].ToString());
			}
			// Reader is closed before Check.CheckFill runs and before the connection is closed.
			reader.Close();
			// Both stay null unless checks are found. In that case ReportBuilder receives null for
			// the check header and rows.
			List<string> list = null;
			List<string[]> list2 = null;
			// Only these six types look up attached checks, using tablePrefix and recordId.
			if (this.financeType == FinanceTypes.Pay || this.financeType == FinanceTypes.Harvest || this.financeType == FinanceTypes.Cost || this.financeType == FinanceTypes.Received || this.financeType == FinanceTypes.Fund || this.financeType == FinanceTypes.Income)
			{
				List<Check> list3 = new List<Check>();
				list3 = Check.CheckFill(this.tablePrefix, this.recordId);
				if (list3.Count > 0)
				{
					// Six column headers. Each row array is sized from list.Count, so the six
					// assignments below must match it.
					list = new List<string>();
					list.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054265629));
					list.Add(StringTable.StringDecoder.Lookup(371085336 ^ 370914822));
					list.Add(StringTable.StringDecoder.Lookup(1561915210 ^ 1562184038));
					list.Add(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353967000));
					list.Add(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63190107));
					list.Add(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047944613) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244794178));
					list2 = new List<string[]>();
					// Column 0 holds a 1-based position, so the first check gets "1" and the third
					// gets "3". Then follow the id, number, recipient, Persian date and formatted
					// price.
					for (int i = 0; i < list3.Count; i++)
					{
						string[] array = new string[list.Count];
						array[0] = (i + 1).ToString();
						array[1] = list3[i].CheckID.ToString();
						array[2] = list3[i].CheckNumber;
						array[3] = list3[i].CheckTo;
						array[4] = PersianDateHelper.FormatPersianDateNumeric(list3[i].CheckDate);
						array[5] = Utils.ToNumberString(list3[i].CheckPrice, true);
						list2.Add(array);
					}
				}
			}
			DatabaseHelper.MainConnection.Close();
			// Thermal output uses the fixed-width builder, which takes no paper flag. A4 and A5
			// use the grid builder with flag. Both headings are a looked-up prefix followed by
			// titleText.
			string source = (this.printType == PrintTypes.Thermal) ? ReportBuilder.BuildFixedWidthReport(StringTable.StringDecoder.Lookup(-1763110146 ^ -1763225230) + this.titleText, this.captions, this.values, list, list2) : ReportBuilder.BuildGridReport(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155541493) + this.titleText, flag, this.captions, this.values, list, list2);
			// For the Exchange group, looked-up text pairs are passed to Utils.TextReplace on this
			// form, and matching String.Replace calls are made on the generated HTML. Pay and
			// Received each add two further pairs. This runs on every rebuild.
			if (AppConfiguration.SelectedSoftwareGroup == Constants.SoftwareGroups.Exchange)
			{
				Utils.TextReplace(this, StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549433256), StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625444192));
				source = source.Replace(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625703662), StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233330596));
				if (this.financeType == FinanceTypes.Pay)
				{
					Utils.TextReplace(this, StringTable.StringDecoder.Lookup(2065457693 ^ 2065620717), StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141558969));
					Utils.TextReplace(this, StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548622364), StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121869444));
					source = source.Replace(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151581370), StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871140149));
					source = source.Replace(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870517038), StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084300691));
				}
				else if (this.financeType == FinanceTypes.Received)
				{
					Utils.TextReplace(this, StringTable.StringDecoder.Lookup(-1397183281 ^ -1397091889), StringTable.StringDecoder.Lookup(440674665 ^ 441066027));
					Utils.TextReplace(this, StringTable.StringDecoder.Lookup(1039846130 ^ 1039436066), StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353549876));
					source = source.Replace(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919796326), StringTable.StringDecoder.Lookup(1863725817 ^ 1863858619));
					source = source.Replace(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121869552), StringTable.StringDecoder.Lookup(148904906 ^ 149837870));
				}
			}
			// Assigning the HTML loads it into the browser. PdfButton_Click checks whether this
			// text is empty before exporting.
			this.webBrowser.DocumentText = source;
		}

		/// <summary>
		/// Toolbar print, preview and page-setup buttons all call the matching dialog of the
		/// WebBrowser on the loaded report.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintDialog();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintPreviewDialog();
		}

		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPageSetupDialog();
		}

		/// <summary>
		/// Attached only in the Load handler. A new paper size changes the grid flag, so the report
		/// is rebuilt.
		/// </summary>
		private void PaperSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.LoadReport();
		}

		/// <summary>
		/// Shows an error message box when no HTML is loaded. Otherwise the browser is passed to
		/// Utils.ExportPdf. Ctrl+T reaches the same handler.
		/// </summary>
		private void PdfButton_Click(object sender, EventArgs e)
		{
			if (this.webBrowser.DocumentText == "")
			{
				MessageBoxFa.Show(StringTable.StringDecoder.Lookup(404862922 ^ 405379790), StringTable.StringDecoder.Lookup(1447767909 ^ 1447798321), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
			}
			else
			{
				Utils.ExportPdf(this.webBrowser);
			}
		}

		/// <summary>
		/// Shared by all five option checkboxes. Each toggle reruns LoadReport, including its
		/// database queries.
		/// </summary>
		private void OptionCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.LoadReport();
		}

		/// <summary>
		/// Disposes the designer container when the form is disposed explicitly, then lets the base
		/// form dispose the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the two tool strips and the browser. The paper combo gets two items, which the
		/// constructor's A4 and A5 indexes refer to. Each checkbox's starting Checked state is set
		/// before its CheckedChanged handler is attached, so building the controls triggers no
		/// reload. The browser is added first and docked to fill, so the two tool strips added
		/// after it take the top edge.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FinancialPrintForm));
			this.printPreviewButton = new ToolStripButton();
			this.printButton = new ToolStripButton();
			this.pageSetupButton = new ToolStripButton();
			this.mainToolStrip = new ToolStrip();
			this.toolStripSeparator = new ToolStripSeparator();
			this.paperSizeComboBox = new ToolStripComboBox();
			this.pdfButton = new ToolStripButton();
			this.optionsToolStrip = new ToolStrip();
			this.showNumberCheckBox = new ToolStripCheckBox();
			this.showDetailsCheckBox = new ToolStripCheckBox();
			this.showDescriptionCheckBox = new ToolStripCheckBox();
			this.showDateCheckBox = new ToolStripCheckBox();
			this.showAccountCheckBox = new ToolStripCheckBox();
			this.webBrowser = new WebBrowser();
			this.mainToolStrip.SuspendLayout();
			this.optionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			this.printPreviewButton.Image = RalvaZa.Properties.Resources.PrintPreview_16;
			this.printPreviewButton.ImageTransparentColor = Color.Magenta;
			this.printPreviewButton.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588023969);
			this.printPreviewButton.Size = new Size(87, 22);
			this.printPreviewButton.Text = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084673287);
			this.printPreviewButton.ToolTipText = StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418436862);
			this.printPreviewButton.Click += new EventHandler(this.PrintPreviewButton_Click);
			this.printButton.Image = RalvaZa.Properties.Resources.Print_16;
			this.printButton.ImageTransparentColor = Color.Magenta;
			this.printButton.Name = StringTable.StringDecoder.Lookup(-1189040691 ^ -1188479205);
			this.printButton.Size = new Size(49, 22);
			this.printButton.Text = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893028678);
			this.printButton.ToolTipText = StringTable.StringDecoder.Lookup(-370340105 ^ -370893317);
			this.printButton.Click += new EventHandler(this.PrintButton_Click);
			this.pageSetupButton.Image = RalvaZa.Properties.Resources.PrintSetup_16;
			this.pageSetupButton.ImageTransparentColor = Color.Magenta;
			this.pageSetupButton.Name = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140685344);
			this.pageSetupButton.Size = new Size(101, 22);
			this.pageSetupButton.Text = StringTable.StringDecoder.Lookup(2030474622 ^ 2031027736);
			this.pageSetupButton.Click += new EventHandler(this.PageSetupButton_Click);
			this.mainToolStrip.Font = new Font(StringTable.StringDecoder.Lookup(-213747162 ^ -213747378), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.mainToolStrip.Items.AddRange(new ToolStripItem[6] { this.printButton, this.printPreviewButton, this.pageSetupButton, this.toolStripSeparator, this.paperSizeComboBox, this.pdfButton });
			this.mainToolStrip.Location = new Point(0, 0);
			this.mainToolStrip.Name = StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408702219);
			this.mainToolStrip.Size = new Size(735, 25);
			this.mainToolStrip.TabIndex = 5;
			this.mainToolStrip.Text = StringTable.StringDecoder.Lookup(-486045973 ^ -486068393);
			this.toolStripSeparator.Name = StringTable.StringDecoder.Lookup(1863725817 ^ 1864246709);
			this.toolStripSeparator.Size = new Size(6, 25);
			this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
			this.paperSizeComboBox.Font = new Font(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865672982), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.paperSizeComboBox.Items.AddRange(new object[2] { StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356087558), StringTable.StringDecoder.Lookup(735564787 ^ 735573277) });
			this.paperSizeComboBox.Name = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095511336);
			this.paperSizeComboBox.Size = new Size(100, 25);
			this.pdfButton.Image = RalvaZa.Properties.Resources.Pdf_16;
			this.pdfButton.ImageTransparentColor = Color.Magenta;
			this.pdfButton.Name = StringTable.StringDecoder.Lookup(1521682207 ^ 1521791477);
			this.pdfButton.Size = new Size(92, 22);
			this.pdfButton.Text = StringTable.StringDecoder.Lookup(64147375 ^ 64707511);
			this.pdfButton.ToolTipText = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43996156);
			this.pdfButton.Click += new EventHandler(this.PdfButton_Click);
			this.optionsToolStrip.Font = new Font(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826235133), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.optionsToolStrip.Items.AddRange(new ToolStripItem[5] { this.showNumberCheckBox, this.showDetailsCheckBox, this.showDescriptionCheckBox, this.showDateCheckBox, this.showAccountCheckBox });
			this.optionsToolStrip.Location = new Point(0, 25);
			this.optionsToolStrip.Name = StringTable.StringDecoder.Lookup(1447767909 ^ 1447875395);
			this.optionsToolStrip.Size = new Size(735, 25);
			this.optionsToolStrip.TabIndex = 6;
			this.optionsToolStrip.Text = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121213260);
			this.showNumberCheckBox.BackColor = Color.Transparent;
			this.showNumberCheckBox.Checked = true;
			this.showNumberCheckBox.CheckState = CheckState.Checked;
			this.showNumberCheckBox.Font = new Font(StringTable.StringDecoder.Lookup(-690839235 ^ -690838955), 9f);
			this.showNumberCheckBox.Margin = new Padding(0, 1, 5, 2);
			this.showNumberCheckBox.Name = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048097011);
			this.showNumberCheckBox.Size = new Size(79, 22);
			this.showNumberCheckBox.Text = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14492151);
			this.showNumberCheckBox.CheckedChanged += new EventHandler(this.OptionCheckBox_CheckedChanged);
			this.showDetailsCheckBox.BackColor = Color.Transparent;
			this.showDetailsCheckBox.Checked = true;
			this.showDetailsCheckBox.CheckState = CheckState.Checked;
			this.showDetailsCheckBox.Font = new Font(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63268736), 9f);
			this.showDetailsCheckBox.Margin = new Padding(0, 1, 5, 2);
			this.showDetailsCheckBox.Name = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43549658);
			this.showDetailsCheckBox.Size = new Size(147, 22);
			this.showDetailsCheckBox.Text = StringTable.StringDecoder.Lookup(1521682207 ^ 1522343233);
			this.showDetailsCheckBox.CheckedChanged += new EventHandler(this.OptionCheckBox_CheckedChanged);
			this.showDescriptionCheckBox.BackColor = Color.Transparent;
			this.showDescriptionCheckBox.Checked = false;
			this.showDescriptionCheckBox.CheckState = CheckState.Unchecked;
			this.showDescriptionCheckBox.Font = new Font(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141736701), 9f);
			this.showDescriptionCheckBox.Margin = new Padding(0, 1, 5, 2);
			this.showDescriptionCheckBox.Name = StringTable.StringDecoder.Lookup(-27293061 ^ -28193205);
			this.showDescriptionCheckBox.Size = new Size(69, 22);
			this.showDescriptionCheckBox.Text = StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764274927);
			this.showDescriptionCheckBox.CheckedChanged += new EventHandler(this.OptionCheckBox_CheckedChanged);
			this.showDateCheckBox.BackColor = Color.Transparent;
			this.showDateCheckBox.Checked = true;
			this.showDateCheckBox.CheckState = CheckState.Checked;
			this.showDateCheckBox.Font = new Font(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070241397), 9f);
			this.showDateCheckBox.Margin = new Padding(0, 1, 5, 2);
			this.showDateCheckBox.Name = StringTable.StringDecoder.Lookup(-690839235 ^ -690166413);
			this.showDateCheckBox.Size = new Size(88, 22);
			this.showDateCheckBox.Text = StringTable.StringDecoder.Lookup(404862922 ^ 405213634);
			this.showDateCheckBox.CheckedChanged += new EventHandler(this.OptionCheckBox_CheckedChanged);
			this.showAccountCheckBox.BackColor = Color.Transparent;
			this.showAccountCheckBox.Checked = true;
			this.showAccountCheckBox.CheckState = CheckState.Checked;
			this.showAccountCheckBox.Font = new Font(StringTable.StringDecoder.Lookup(1884042494 ^ 1884043158), 9f);
			this.showAccountCheckBox.Margin = new Padding(0, 1, 5, 2);
			this.showAccountCheckBox.Name = StringTable.StringDecoder.Lookup(-892737463 ^ -892883931);
			this.showAccountCheckBox.Size = new Size(60, 22);
			this.showAccountCheckBox.Text = StringTable.StringDecoder.Lookup(-27293061 ^ -27628485);
			this.showAccountCheckBox.CheckedChanged += new EventHandler(this.OptionCheckBox_CheckedChanged);
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.Location = new Point(0, 50);
			this.webBrowser.MinimumSize = new Size(20, 20);
			this.webBrowser.Name = StringTable.StringDecoder.Lookup(-72017439 ^ -72007843);
			this.webBrowser.Size = new Size(735, 343);
			this.webBrowser.TabIndex = 7;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(735, 393);
			base.Controls.Add(this.webBrowser);
			base.Controls.Add(this.optionsToolStrip);
			base.Controls.Add(this.mainToolStrip);
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244832886));
			base.Name = StringTable.StringDecoder.Lookup(-1167675373 ^ -1167526763);
			this.Text = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538779250);
			base.Load += new EventHandler(this.FinancialPrintForm_Load);
			this.mainToolStrip.ResumeLayout(false);
			this.mainToolStrip.PerformLayout();
			this.optionsToolStrip.ResumeLayout(false);
			this.optionsToolStrip.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
