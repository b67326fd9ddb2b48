/*
 * Shows a filterable, date-bounded list of financial documents for one document kind (received,
 * paid, fund, harvest, income, cost, creditor, debtor or wage), read from an OLE DB database. The
 * constructor picks the table name, title, icon, visible columns and toolbar buttons from the kind
 * and the selected software edition. LoadData joins GetSelectCommand, the optional cnd condition
 * and the two picker dates into one query, fills itemList and the ListView, and sums the amounts
 * into Total. FilterList narrows the shown rows from itemList without going back to the database.
 * Buttons and Ctrl shortcuts open add, edit, copy, print, SMS, check and import dialogs for the
 * selected rows, and Activated reloads the list whenever the form regains focus.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using RalvaZa.Report;
using RalvaZa.Evidence;
using StringTable;
using App.Licensing;
using Database;
using Formatting;
using DocumentImport;
namespace RalvaZa.Financial
{
	public class FinancialListForm : LocalForm
	{
		/// <summary>
		/// Access rules for this list, fetched in the constructor from the final table name plus a
		/// fixed suffix; add, edit, delete, copy and import check it before doing anything.
		/// </summary>
		private UserAccess uAccess;
		/// <summary>
		/// Sum of the raw amount column over every row of the last LoadData, before any filter;
		/// FilterList reuses it when the search box is empty.
		/// </summary>
		private double Total;
		/// <summary>
		/// Document kind passed to the constructor; nearly every switch and guard in the form
		/// branches on it.
		/// </summary>
		private DocTypes fromMode;
		/// <summary>
		/// When nonzero and the kind is Received or Pay, the Load handler limits the list to
		/// documents linked to this id.
		/// </summary>
		private int fromID;
		private System.ComponentModel.IContainer components;
		private StatusStrip statusStrip1;
		private ToolStrip toolStrip1;
		private ToolStripButton addToolStripButton;
		private ToolStripButton editToolStripButton;
		private ToolStripButton deleteToolStripButton;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ToolStripStatusLabel labelBar1;
		private ColumnHeader columnHeader4;
		private ToolStripStatusLabel labelRows;
		private ToolStrip searchToolStrip;
		private ToolStripLabel searchLabel;
		private ToolStripTextBox textBox1;
		private ToolStripButton refreshToolStripButton;
		private ColumnHeader columnHeader5;
		private ToolStripLabel fromLabel;
		private ToolStripLabel toLabel;
		private ColumnHeader columnHeader7;
		private ToolStripLabel periodLabel;
		private ToolStripComboBox comboBox1;
		private ColumnHeader columnHeader6;
		private ToolStripButton printToolStripButton;
		private ToolStripButton thermalPrintToolStripButton;
		private ValdaLor.ToolStripEasyDateTime dateTimePicker1;
		private ValdaLor.ToolStripEasyDateTime dateTimePicker2;
		private ToolStripStatusLabel labelBar3;
		private ToolStripStatusLabel labelTotal;
		private ToolStripButton groupAddToolStripButton;
		private ToolStripButton smsToolStripButton;
		private ToolStripButton docPrintToolStripButton;
		private ToolStripButton searchToolStripButton;
		private ToolStripLabel searchHintLabel;
		private ToolStripButton toggleToolbarToolStripButton;
		private ToolStripButton resizeColumnsToolStripButton;
		private ToolStripButton checksToolStripButton;
		private ColumnHeader columnHeader8;
		private ToolStripStatusLabel labelBar5;
		private ToolStripStatusLabel labelBar6;
		private ToolStripButton excelToolStripButton;
		private ColumnHeader columnHeader9;
		private ToolStripButton copyToolStripButton;
		private ToolStripButton reportToolStripButton;
		/// <summary>
		/// Every row from the last load, whatever the filter; FilterList rebuilds the ListView from
		/// this list, so it must be cleared and refilled together with the ListView.
		/// </summary>
		private List<ListViewItem> itemList = new List<ListViewItem>();
		/// <summary>
		/// Starts as a looked-up default and is replaced by the constructor for each listed kind;
		/// it is spliced into SQL as a table prefix, forms the access tag, and is handed to the
		/// check, import and delete helpers.
		/// </summary>
		private string table = StringDecoder.Lookup(-435594563 << 1 ^ -871115648);
		/// <summary>
		/// Passed in as the constructor's third argument and read only by Finance.GetFactorType and
		/// Finance.GetFactorName in the Load handler.
		/// </summary>
		private string cndFactor = "";
		/// <summary>
		/// Extra SQL condition text placed into LoadData's query; it stays empty unless the Load
		/// handler builds one from fromID.
		/// </summary>
		private string cnd = "";
		/// <summary>
		/// Refilled on every SMS click and passed whole to the sending form.
		/// </summary>
		private List<SMSMessage> SMSMessageList = new List<SMSMessage>();
		/// <summary>
		/// Sets up the form for the given document kind before it is shown; the columns removed
		/// here have to match what LoadData writes for the same kind and edition, or rows gain or
		/// lose values.
		/// </summary>
		public FinancialListForm(DocTypes fm, int fID, string fs)
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			// A size setting of 1 switches the main toolbar to small images; the same setting
			// later picks the small image for the checks button.
			if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1) {
				ControlTools.SetToolStripImage(toolStrip1);
			}
			fromMode = fm;
			fromID = fID;
			cndFactor = fs;
			ValdaLor.Code.Utils.EditListViewCurrency(ref listView1);
			// Each case sets title, table, column headers and icon, then hides buttons and removes
			// columns. RemoveAt shifts later columns left, so each index counts from the list as
			// it stands after the previous removal.
			switch (fromMode)
			{
			case DocTypes.Received:
				Text = StringDecoder.Lookup(~-1871046682 ^ 1870901615);
				table = StringDecoder.Lookup(~-2096063659 ^ 2095973712);
				listView1.Columns[0].Text = StringDecoder.Lookup(-1167675373 ^ -1167120633);
				listView1.Columns[4].Text = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1211065759);
				base.Icon = Properties.Resources.down_48;
				checksToolStripButton.Image = Properties.Resources.FolderDown_48;
				if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
				{
					checksToolStripButton.Image = Properties.Resources.Down_16;
				}
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					// Removes the ninth column, so eight stay; LoadData then fills four fixed
					// values, the payment pair, description and the last column, eight in all.
					listView1.Columns.RemoveAt(8);
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
				{
					// Replaces one looked-up text with another across the form's controls, twice;
					// the looked-up strings themselves are not interpreted here.
					Utils.TextReplace(this, StringDecoder.Lookup(-655715979 ^ -655872907), StringDecoder.Lookup(-392576309 ^ -392705655));
					Utils.TextReplace(this, StringDecoder.Lookup(1705203789 ^ 1705108569), StringDecoder.Lookup(~1455519614 ^ -1456438319));
					docPrintToolStripButton.Enabled = docPrintToolStripButton.Visible = false;
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
					listView1.Columns.RemoveAt(8);
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				// The checks button is also hidden when the user lacks the Add right on a
				// separately looked-up tag.
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(1503966762 ^ 1504112150)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Pay:
				Text = StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133013537);
				table = StringDecoder.Lookup(1674160567 ^ 1674102841);
				listView1.Columns[0].Text = StringDecoder.Lookup(736546601 ^ -560914322 ^ -176261011);
				listView1.Columns[4].Text = StringDecoder.Lookup(-400943141 << 3 ^ 1087512674);
				Icon = Properties.Resources.up_48;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					listView1.Columns.RemoveAt(8);
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
				{
					Utils.TextReplace(this, StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354304296), StringDecoder.Lookup(~1659286962 ^ -1659111583));
					Utils.TextReplace(this, StringDecoder.Lookup(347487813 >> 3 ^ 43285468), StringDecoder.Lookup(38863616 ^ 170113685 ^ 142389957));
					docPrintToolStripButton.Enabled = docPrintToolStripButton.Visible = false;
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
					listView1.Columns.RemoveAt(8);
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826126221)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Fund:
				Text = StringDecoder.Lookup(1521682207 ^ 1521835735);
				table = StringDecoder.Lookup(347487813 >> 3 ^ 43492500);
				listView1.Columns[0].Text = StringDecoder.Lookup(736546601 ^ -560914322 ^ -176261113);
				listView1.Columns[4].Text = StringDecoder.Lookup(unchecked(-(896114700)) ^ -896220938);
				Icon = Properties.Resources.down_48;
				checksToolStripButton.Image = Properties.Resources.FolderDown_48;
				if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
				{
					checksToolStripButton.Image = Properties.Resources.Down_16;
				}
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				// For Fund the ninth column is removed in every edition, not only Finance and
				// Loan.
				listView1.Columns.RemoveAt(8);
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79628010)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Harvest:
				Text = StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408599813);
				table = StringDecoder.Lookup(-993749654 << 5 ^ -1735143798);
				listView1.Columns[0].Text = StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884268398);
				listView1.Columns[4].Text = StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882157477);
				Icon = Properties.Resources.up_48;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				listView1.Columns.RemoveAt(8);
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140991726)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Income:
				Text = StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785683884);
				table = StringDecoder.Lookup(1790461617 ^ 1790520417);
				listView1.Columns[0].Text = StringDecoder.Lookup(~-1009062741 ^ 1009650656);
				listView1.Columns[1].Text = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278105548);
				listView1.Columns[4].Text = StringDecoder.Lookup(-628787289 >> 4 ^ -39139208);
				Icon = Properties.Resources.Income_64;
				checksToolStripButton.Image = Properties.Resources.FolderDown_48;
				if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
				{
					checksToolStripButton.Image = Properties.Resources.Down_16;
				}
				// Income and Cost have no group-add form and no SMS, so both buttons go; the
				// keyboard handler guards Ctrl+G and Ctrl+M the same way.
				groupAddToolStripButton.Visible = groupAddToolStripButton.Enabled = false;
				smsToolStripButton.Visible = smsToolStripButton.Enabled = false;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				listView1.Columns.RemoveAt(8);
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(1524631828 ^ 1524781352)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Cost:
				Text = StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133013709);
				table = StringDecoder.Lookup(1790461617 ^ 1790524805);
				listView1.Columns[0].Text = StringDecoder.Lookup(-1865673342 ^ -1865968986);
				listView1.Columns[1].Text = StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121687586);
				listView1.Columns[4].Text = StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642406647);
				Icon = Properties.Resources.Cost_48;
				groupAddToolStripButton.Visible = groupAddToolStripButton.Enabled = false;
				smsToolStripButton.Visible = smsToolStripButton.Enabled = false;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				listView1.Columns.RemoveAt(8);
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63334643)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			case DocTypes.Creditor:
				Text = StringDecoder.Lookup(~-743672600 ^ 743519835);
				table = StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63263365);
				listView1.Columns[0].Text = StringDecoder.Lookup(-370340105 ^ -370997869);
				Icon = Properties.Resources.Person_Green_16;
				printToolStripButton.Visible = printToolStripButton.Enabled = false;
				thermalPrintToolStripButton.Visible = thermalPrintToolStripButton.Enabled = false;
				checksToolStripButton.Visible = checksToolStripButton.Enabled = false;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				// Removing at 4, 4, 5, 5 takes out original columns 4, 5, 7 and 8 (zero-based),
				// leaving 0, 1, 2, 3 and 6; LoadData writes five values for Creditor, skipping the
				// payment pair and the column after the description.
				listView1.Columns.RemoveAt(4);
				listView1.Columns.RemoveAt(4);
				listView1.Columns.RemoveAt(5);
				listView1.Columns.RemoveAt(5);
				// Only the creditor and debtor lists show the report button, which the designer
				// leaves hidden and disabled.
				reportToolStripButton.Enabled = reportToolStripButton.Visible = true;
				break;
			case DocTypes.Debtor:
				Text = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764266541);
				table = StringDecoder.Lookup(736546601 ^ -560914322 ^ -176779859);
				listView1.Columns[0].Text = StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642174413);
				Icon = Properties.Resources.Person_Red_16;
				printToolStripButton.Visible = printToolStripButton.Enabled = false;
				thermalPrintToolStripButton.Visible = thermalPrintToolStripButton.Enabled = false;
				checksToolStripButton.Visible = checksToolStripButton.Enabled = false;
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				listView1.Columns.RemoveAt(4);
				listView1.Columns.RemoveAt(4);
				listView1.Columns.RemoveAt(5);
				listView1.Columns.RemoveAt(5);
				reportToolStripButton.Enabled = reportToolStripButton.Visible = true;
				break;
			case DocTypes.Wage:
				Text = StringDecoder.Lookup(1863725817 ^ 1863858529);
				table = StringDecoder.Lookup(1553791176 ^ 1553831134);
				listView1.Columns[0].Text = StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327354427);
				listView1.Columns[4].Text = StringDecoder.Lookup(~-1014725678 ^ 1014620823);
				Icon = Properties.Resources.up_48;
				listView1.Columns.RemoveAt(8);
				// In the salary editions the wage list loses its print, SMS, check and import
				// buttons; after the earlier removal the two RemoveAt(4) calls drop original
				// columns 4 and 5, leaving six, which matches LoadData skipping the payment pair.
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Salary || AppConfiguration.SelectedSoftware == Constants.Softwares.SalaryPlus)
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
					smsToolStripButton.Enabled = smsToolStripButton.Visible = false;
					docPrintToolStripButton.Enabled = docPrintToolStripButton.Visible = false;
					printToolStripButton.Enabled = printToolStripButton.Visible = false;
					thermalPrintToolStripButton.Enabled = thermalPrintToolStripButton.Visible = false;
					excelToolStripButton.Enabled = excelToolStripButton.Visible = false;
					listView1.Columns.RemoveAt(4);
					listView1.Columns.RemoveAt(4);
				}
				if (!UserAccess.GetFromTag(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983687842)).HasAccess(AccessRules.Add, false))
				{
					checksToolStripButton.Enabled = checksToolStripButton.Visible = false;
				}
				break;
			}
			// Built after the switch so the tag uses the table chosen for this kind.
			uAccess = UserAccess.GetFromTag(table + StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409829297));
		}
		/// <summary>
		/// Runs once before the first Activated event, so cnd is in place before Activated triggers
		/// the first LoadData.
		/// </summary>
		private void FinancialListForm_Load(object sender, EventArgs e)
		{
			// Index 0 is ignored by the combo handler, so the pickers are then set by hand to the
			// last seven days.
			comboBox1.SelectedIndex = 0;
			dateTimePicker1.Value = DateTime.Today.AddDays(-7);
			dateTimePicker2.Value = DateTime.Today;
			if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English) {
				dateTimePicker1.UsePersianFormat = false;
				dateTimePicker2.UsePersianFormat = false;
			}
			// When opened for a specific linked record, index 7 makes the combo handler reset the
			// pickers through Utils.SetDates, overriding the seven-day range set just above.
			if (fromMode == DocTypes.Received || fromMode == DocTypes.Pay) {
				if (fromID != 0) {
					comboBox1.SelectedIndex = 7;
					// Condition made from the factor type for cndFactor and fromID; LoadData
					// splices it into its query unchanged.
					cnd = StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588522825) + Finance.GetFactorType(cndFactor) +
					StringDecoder.Lookup(~1830991101 ^ -1831205040) + fromID + StringDecoder.Lookup(-435594563 << 1 ^ -870531432);
					labelBar5.Visible = labelBar6.Visible = true;
					labelBar6.Text = StringDecoder.Lookup(1863725817 ^ 1863570873) + Finance.GetFactorName(cndFactor) + StringDecoder.Lookup(-1167675373 ^ -1168103535) + fromID;
					// While the list is tied to one record, add, group add and import are
					// disabled; edit and copy still follow the selection.
					addToolStripButton.Enabled = groupAddToolStripButton.Enabled = excelToolStripButton.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Reloads every row for the current kind, condition and picker range, then reapplies the
		/// search text. It is called after each successful dialog, by refresh and F5, and on every
		/// activation.
		/// </summary>
		private void LoadData()
		{
			// The list stays hidden while it is cleared and refilled and is shown again near the
			// end.
			listView1.Visible = false;
			DateTime? from = dateTimePicker1.Value;
			DateTime? until = dateTimePicker2.Value;
			listView1.Items.Clear();
			itemList.Clear();
			Total = 0;
			// The connection opened here is closed after the reader, and every row is read while
			// it is open.
			Utils.OpenConnection();
			// Utils.GetDateCmd gets the assembled query, a looked-up field name and both picker
			// dates, and returns the command that is executed.
			OleDbDataReader reader = Utils.GetDateCmd(StringDecoder.Lookup(-655715979 ^ -656241227) + GetSelectCommand() +
			                                          StringDecoder.Lookup(1594018081 << 6 ^ -1061530460) + cnd + StringDecoder.Lookup(-369521761 ^ -369655695), StringDecoder.Lookup(440674665 ^ 441299425), from, until).ExecuteReader();
			while (reader.Read())
			{
				int sIndex = 0;
				// One slot per column still present; sIndex moves through the slots in display
				// order, so each branch below must match the columns the constructor kept.
				string[] s = new string[listView1.Columns.Count];
				s[sIndex++] = reader[StringDecoder.Lookup(-466364531 >> 1 ^ -233800250)].ToString();
				s[sIndex++] = reader[StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534697557)].ToString();
				// The stored date is turned into text, parsed back to DateTime and then formatted
				// as a Persian numeric date for display.
				s[sIndex++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(reader[StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1763948493)].ToString()));
				s[sIndex++] = Utils.ToNumberStringList(Double.Parse(reader[StringDecoder.Lookup(-655715979 ^ -656210035)].ToString()), true);
				// Skipped in the salary editions and for creditor and debtor lists, which are the
				// same cases where the constructor removed the two payment columns.
				if (AppConfiguration.SelectedSoftware != Constants.Softwares.Salary && AppConfiguration.SelectedSoftware != Constants.Softwares.SalaryPlus && fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor)
				{
					s[sIndex++] = GetPaymentTypeName(reader[StringDecoder.Lookup(-657995218 << 5 ^ 418435906)].ToString());
					s[sIndex++] = reader[StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353725260)].ToString();
				}
				s[sIndex++] = reader[StringDecoder.Lookup(-1763110146 ^ -1763670976)].ToString().Replace(Environment.NewLine, StringDecoder.Lookup(64147375 ^ 64153597));
				if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor) {
					s[sIndex++] = reader[StringDecoder.Lookup(-2093659045 ^ -2093163901)].ToString();
				}
				// The ninth column is filled only in the accounting editions for received and paid
				// documents, and only when a looked-up field differs from a looked-up value;
				// otherwise that slot is left unassigned.
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
				{
					if (fromMode == DocTypes.Received || fromMode == DocTypes.Pay)
					{
						if (reader[StringDecoder.Lookup(-892737463 ^ -893258025)].ToString() != StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534202337)) {
							s[sIndex++] = Finance.GetFactorName(reader[StringDecoder.Lookup(-657995218 << 5 ^ 418470750)].ToString()) +
							StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588521133) + reader[StringDecoder.Lookup(-236284921 >> 5 ^ -8300394)];
						}
					}
				}
				ListViewItem item = new ListViewItem(s);
				// Tag holds the document id as a boxed int; edit, delete, copy, print, SMS and
				// checks all unbox it with an int cast, so the reader must return an int here.
				item.Tag = (int)reader[StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114599970)];
				itemList.Add(item);
				listView1.Items.Add(item);
				// Total adds the raw parsed amount, not the formatted text placed in the row.
				Total += Double.Parse(reader[StringDecoder.Lookup(1447767909 ^ 1447213469)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			labelTotal.Text = StringDecoder.Lookup(1447767909 ^ 1447371567) + Utils.ToNumberStringList(Total, true) + StringDecoder.Lookup(~-743672600 ^ 743678789) + CurrencyLabel.Currency;
			labelRows.Text = listView1.Items.Count.ToString();
			// Clearing the items also cleared the selection, so every selection-dependent button
			// is disabled until SelectedIndexChanged turns them back on.
			deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = smsToolStripButton.Enabled = printToolStripButton.Enabled = thermalPrintToolStripButton.Enabled = docPrintToolStripButton.Enabled = checksToolStripButton.Enabled = false;
			listView1.Visible = true;
			// With a positive SearchCount and more rows than it, for example 500 and 800 rows,
			// live filtering is switched off and the manual search button and hint appear instead.
			if (Utils.DisplayData.SearchCount > 0 && itemList.Count > Utils.DisplayData.SearchCount) {
				searchToolStripButton.Visible = searchHintLabel.Visible = true;
			} else
			{
				searchToolStripButton.Visible = searchHintLabel.Visible = false;
			}
			// Reapplies any text still in the search box so a reload keeps the user's filter.
			if (!string.IsNullOrEmpty(textBox1.Text)) {
				FilterList();
			}
			// A setting of 2 keeps the stored column widths; any other value auto-sizes them after
			// each load.
			if (Utils.DisplayData.AutoSizeList != 2) {
				ControlTools.ListAutoSizeColumns(listView1);
			}
		}
		/// <summary>
		/// Returns the column list for LoadData's query, built from looked-up fragments with the
		/// table name placed between them; it returns an empty string for any kind not in the
		/// switch.
		/// </summary>
		private string GetSelectCommand()
		{
			string s2 = "";
			switch (fromMode)
			{
			case DocTypes.Received:
			case DocTypes.Pay:
				s2 = StringDecoder.Lookup(-903627286 ^ -902975100) + table + StringDecoder.Lookup(-655715979 ^ -656106039) + table + StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642173841) + table + StringDecoder.Lookup(-769447536 << 1 ^ -1538761370) + table + StringDecoder.Lookup(1790461617 ^ 1790330885) + table + StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1132477669) + table + StringDecoder.Lookup(388064172 << 5 ^ -467507828) + table + StringDecoder.Lookup(944915362 ^ 945545500) + table + StringDecoder.Lookup(~-1014725678 ^ 1014161109) + table + StringDecoder.Lookup(~-2096063659 ^ 2095150478);
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
				    AppConfiguration.SelectedSoftware == Constants.Softwares.Loan ||
				    AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
				{
					// In the Finance, Loan and Bourse editions two looked-up fragments are swapped
					// for others in the received and paid query.
					s2 = s2.Replace(StringDecoder.Lookup(1790461617 ^ 1789941807), StringDecoder.Lookup(347487813 >> 3 ^ 43570872)).Replace(StringDecoder.Lookup(-201847313 ^ -201981479), StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048109717));
				}
				break;
			case DocTypes.Fund:
			case DocTypes.Harvest:
				s2 = StringDecoder.Lookup(-400943141 << 3 ^ 1088336566) + table +
				StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 984462854) + table +
				StringDecoder.Lookup(-394553237 ^ -394947145) + table +
				StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408087281) + table +
				StringDecoder.Lookup(-2104952222 ^ -2105084714) + table + StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534335385) + table + StringDecoder.Lookup(-(-1021414343) ^ 1022335607) + table + StringDecoder.Lookup(-1865673342 ^ -1866090692) + table + StringDecoder.Lookup(1923304432 ^ 1923803400) + table + StringDecoder.Lookup(440674665 ^ 441071693);
				break;
			case DocTypes.Income:
			case DocTypes.Cost:
				s2 = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1763975979) + table + StringDecoder.Lookup(1923304432 ^ 1923963178) + table + StringDecoder.Lookup(-657995218 << 5 ^ 418862842) + table + StringDecoder.Lookup(-(-1785267724) ^ 1785140572) + table + StringDecoder.Lookup(736546601 ^ -560914322 ^ -176561509) + table + StringDecoder.Lookup(-1123098292 ^ -1124012278) + table + StringDecoder.Lookup(109938916 + 532364649 ^ 642173177) + table+ StringDecoder.Lookup(-(1120935232) ^ -1121850012) + table + StringDecoder.Lookup(347487813 >> 3 ^ 43570808) + table + StringDecoder.Lookup(-1763110146 ^ -1763659712) + table + StringDecoder.Lookup(2110435819 >> 3 ^ 263669245) + table + StringDecoder.Lookup(-1865673342 ^ -1866333804) + table + StringDecoder.Lookup(604594785 ^ 604468819) + table + StringDecoder.Lookup(-993749654 << 5 ^ -1734559488) + table + StringDecoder.Lookup(38863616 ^ 170113685 ^ 142387887) + table + StringDecoder.Lookup(-1123098292 ^ -1124010726);
				break;
			case DocTypes.Creditor:
			case DocTypes.Debtor:
				s2 = StringDecoder.Lookup(-(-1462819958) ^ 1463734296) + table + StringDecoder.Lookup(-1763110146 ^ -1763238334) + table + StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252906524) + table + StringDecoder.Lookup(702406028 - -182414508 ^ 884163710) + table + StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141234334) + table + StringDecoder.Lookup(2010168083 << 2 ^ -548702292) + table + StringDecoder.Lookup(-1919908198 ^ -1918986306);
				break;
			// The salary editions use a shorter column list than the other editions, matching the
			// two payment columns the constructor removes.
			case DocTypes.Wage:
				if (AppConfiguration.SelectedSoftware == Constants.Softwares.Salary || AppConfiguration.SelectedSoftware == Constants.Softwares.SalaryPlus)
				{
					s2 = StringDecoder.Lookup(~-1009062741 ^ 1009459002) + table + StringDecoder.Lookup(604594785 ^ 604466909) + table + StringDecoder.Lookup(-1167675373 ^ -1167540785) + table + StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1289990146) + table + StringDecoder.Lookup(2029107516 ^ 2030024344) + table + StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114173900) + table + StringDecoder.Lookup(-628787289 >> 4 ^ -39727974) + table + StringDecoder.Lookup(64147375 ^ 64806539);
				}
				else
				{
					s2 = StringDecoder.Lookup(1674160567 ^ 1674028505) + table + StringDecoder.Lookup(1698825688 ^ 1699481956) + table + StringDecoder.Lookup(-370340105 ^ -370998485) + table + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327123443) + table + StringDecoder.Lookup(-1911792827 ^ -1912449551) + table + StringDecoder.Lookup(-1051640749 ^ -1050725385) + table + StringDecoder.Lookup(1503966762 ^ 1504356250) + table + StringDecoder.Lookup(944915362 ^ 945545500) + table + StringDecoder.Lookup(~235327713 ^ -235893274) + table + StringDecoder.Lookup(-394553237 ^ -394950321);
				}
				break;
			}
			return s2;
		}
		/// <summary>
		/// Turns a stored payment code into its display text by checking four looked-up code and
		/// name pairs in order; any other code, including an empty one, gives an empty string.
		/// </summary>
		private string GetPaymentTypeName(string s3)
		{
			if (s3 == StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587607231)) {
				return StringDecoder.Lookup(1521682207 ^ 1521600203);
			}
			if (s3 == StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462812706)) {
				return StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642415193);
			}
			if (s3 == StringDecoder.Lookup(~2003121601 ^ -2003118510)) {
				return StringDecoder.Lookup(1884042494 ^ 1884222102);
			}
			if (s3 == StringDecoder.Lookup(-369521761 ^ -369518825)) {
				return StringDecoder.Lookup(237625218 ^ 237093024);
			}
			return "";
		}
		/// <summary>
		/// Enables the selection buttons when at least one row is selected; checks becomes enabled
		/// only when the first selected row's fifth value equals a looked-up text, and every button
		/// is disabled again when the selection becomes empty.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0)
			{
				deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = smsToolStripButton.Enabled = printToolStripButton.Enabled = thermalPrintToolStripButton.Enabled = docPrintToolStripButton.Enabled = true;
				// SubItems[4] is the fifth displayed value; in kinds that keep the payment columns
				// it is the GetPaymentTypeName result.
				if (listView1.SelectedItems[0].SubItems[4].Text == StringDecoder.Lookup(-892737463 ^ -892654047)) {
					checksToolStripButton.Enabled = true;
				}
			}
			else
			{
				deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = smsToolStripButton.Enabled = printToolStripButton.Enabled = thermalPrintToolStripButton.Enabled = docPrintToolStripButton.Enabled = checksToolStripButton.Enabled = false;
			}
		}
		/// <summary>
		/// The first click creates the sorter for that column; later clicks hand the new column to
		/// the same comparer before sorting again.
		/// </summary>
		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (listView1.ListViewItemSorter == null) {
				listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
			} else {
				((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
			}
			listView1.Sort();
		}
		/// <summary>
		/// Opens the add form for the current kind with id 0 and reloads only when the dialog
		/// returns OK.
		/// </summary>
		private void addToolStripButton_Click(object sender, EventArgs e)
		{
			if (!uAccess.HasAccess(AccessRules.Add, true)) {
				return;
			}
			// Replaced in every case of the switch; the default branch covers Debtor and every
			// kind not listed.
			Form addForm = new ReceiveAddForm(0, StringDecoder.Lookup(~-1085234736 ^ 1084389805));
			switch (fromMode)
			{
			case DocTypes.Received:
				addForm = new ReceiveAddForm(0, StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882581149));
				break;
			case DocTypes.Pay:
				addForm = new PayAddForm(0, StringDecoder.Lookup(1674160567 ^ 1673825845));
				break;
			case DocTypes.Fund:
				addForm = new FundAddForm(0, StringDecoder.Lookup(-623669732 >> 2 ^ -155597819));
				break;
			case DocTypes.Harvest:
				addForm = new HarvestAddForm(0, StringDecoder.Lookup(2110435819 >> 3 ^ 263483839));
				break;
			case DocTypes.Income:
				addForm = new IncomeAddForm(0, StringDecoder.Lookup(-435594563 << 1 ^ -870345992));
				break;
			case DocTypes.Cost:
				addForm = new CostAddForm(0, StringDecoder.Lookup(735564787 ^ 735769713));
				break;
			case DocTypes.Creditor:
				addForm = new CreditorAddForm(0, StringDecoder.Lookup(-1051640749 ^ -1050928175));
				break;
			default:
				addForm = new DebtorAddForm(0, StringDecoder.Lookup(1705203789 ^ 1705934799));
				break;
			}
			if (addForm.ShowDialog() == DialogResult.OK) {
				LoadData();
			}
		}
		/// <summary>
		/// Opens the form of the current kind on the first selected row's id; it is also the list's
		/// double-click handler.
		/// </summary>
		private void editToolStripButton_Click(object sender, EventArgs e)
		{
			if (!uAccess.HasAccess(AccessRules.Edit, true)) {
				return;
			}
			int id98 = (int)listView1.SelectedItems[0].Tag;
			Form addForm = new ReceiveAddForm(id98, StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826031129));
			switch (fromMode)
			{
			case DocTypes.Received:
				addForm = new ReceiveAddForm(id98, StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353491548));
				break;
			case DocTypes.Pay:
				addForm = new PayAddForm(id98, StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1132664013));
				break;
			case DocTypes.Fund:
				addForm = new FundAddForm(id98, StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076441332));
				break;
			case DocTypes.Harvest:
				addForm = new HarvestAddForm(id98, StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120802018));
				break;
			case DocTypes.Income:
				addForm = new IncomeAddForm(id98, StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831014221));
				break;
			case DocTypes.Cost:
				addForm = new CostAddForm(id98, StringDecoder.Lookup(unchecked(-(-79519446)) ^ 78674266));
				break;
			case DocTypes.Creditor:
				addForm = new CreditorAddForm(id98, StringDecoder.Lookup(1698825688 ^ 1699684948));
				break;
			default:
				addForm = new DebtorAddForm(id98, StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1022143563));
				break;
			}
			if (addForm.ShowDialog() == DialogResult.OK) {
				LoadData();
			}
		}
		/// <summary>
		/// After the Delete right check and a yes/no confirmation, each selected row is deleted by
		/// id on one open connection, then the list is reloaded.
		/// </summary>
		private void deleteToolStripButton_Click(object sender, EventArgs e)
		{
			if (!uAccess.HasAccess(AccessRules.Delete, true)) {
				return;
			}
			if (MessageBoxFa.Show(StringDecoder.Lookup(-1189040691 ^ -1188603995), StringDecoder.Lookup(1524631828 ^ 1524662336), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				for (int i = 0; i < listView1.SelectedItems.Count; i++)
				{
					int id = (int)listView1.SelectedItems[i].Tag;
					DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-(-1054271825) ^ 1053852091) + table + StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023286022) + table + StringDecoder.Lookup(79759085 + 1131213744 ^ 1210828075) + id);
					// Rows whose fifth value equals a looked-up text also have their check records
					// removed through Check.CheckDelete with the same table and id.
					if (listView1.SelectedItems[i].SubItems[4].Text == StringDecoder.Lookup(unchecked(-(235476944)) ^ -235655592))
					{
						Check.CheckDelete(table, id);
					}
				}
				DatabaseHelper.MainConnection.Close();
				LoadData();
			}
		}
		/// <summary>
		/// Filters on each keystroke unless the list is above the SearchCount limit, where the
		/// search button must be used instead.
		/// </summary>
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			if (ValdaLor.Code.Utils.DisplayData.SearchCount > 0 && itemList.Count > ValdaLor.Code.Utils.DisplayData.SearchCount) {
				return;
			}
			FilterList();
		}
		/// <summary>
		/// Reloads first and then clears the text; clearing fires TextChanged, which refilters with
		/// an empty filter and restores all rows.
		/// </summary>
		private void refreshToolStripButton_Click(object sender, EventArgs e)
		{
			LoadData();
			textBox1.Text = "";
		}
		/// <summary>
		/// Index 0 leaves the pickers alone; any other index gets its range from Utils.SetDates.
		/// The list is not reloaded here, so the new range takes effect on the next LoadData.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox1.SelectedIndex > 0)
			{
				DateTime? from = DateTime.Today;
				DateTime? until = DateTime.Today;
				Utils.SetDates(comboBox1.SelectedIndex, ref from, ref until);
				dateTimePicker1.Value = from;
				dateTimePicker2.Value = until;
			}
		}
		/// <summary>
		/// A5 print of the first selected document, with the finance type derived from the current
		/// kind.
		/// </summary>
		private void printToolStripButton_Click(object sender, EventArgs e)
		{
			new FinancialPrintForm((int)listView1.SelectedItems[0].Tag, PrintTypes.A5, DatabaseHelper.ToFinanceType(fromMode)).ShowDialog();
		}
		/// <summary>
		/// Same as the A5 print but with the thermal print type.
		/// </summary>
		private void thermalPrintToolStripButton_Click(object sender, EventArgs e)
		{
			new FinancialPrintForm((int)listView1.SelectedItems[0].Tag, PrintTypes.Thermal, DatabaseHelper.ToFinanceType(fromMode)).ShowDialog();
		}
		/// <summary>
		/// Receives keys before the focused control because the designer sets KeyPreview. The first
		/// chain works without a selection, and the second only when a row is selected. The kind
		/// and edition checks follow the buttons the constructor hides, since calling a handler
		/// directly ignores a button's Enabled and Visible state.
		/// </summary>
		private void FinancialListForm_KeyDown(object s11, KeyEventArgs e12)
		{
			if (e12.KeyCode == Keys.F5)
			{
				// F5 clears the filter text before reloading, the reverse of the refresh button's
				// order.
				textBox1.Text = "";
				LoadData();
			}
			else if (e12.Control && e12.KeyCode == Keys.N)
			{
				addToolStripButton_Click(s11, e12);
			}
			else if (e12.Control && e12.KeyCode == Keys.G)
			{
				if (fromMode != DocTypes.Cost && fromMode != DocTypes.Income) {
					groupAddToolStripButton_Click(s11, e12);
				}
			}
			else if (e12.Control && e12.KeyCode == Keys.X)
			{
				if (fromMode != DocTypes.Cost && fromMode != DocTypes.Income) {
					excelToolStripButton_Click(s11, e12);
				}
			}
			else if (e12.Control && e12.KeyCode == Keys.V)
			{
				if (fromMode == DocTypes.Debtor || fromMode == DocTypes.Creditor) {
					reportToolStripButton_Click(s11, e12);
				}
			}
			else if (e12.Control && e12.KeyCode == Keys.F)
			{
				textBox1.Focus();
			}
			if (listView1.SelectedItems.Count > 0)
			{
				if (e12.Control && e12.KeyCode == Keys.E)
				{
					editToolStripButton_Click(s11, e12);
				}
				else if (e12.Control && e12.KeyCode == Keys.D)
				{
					deleteToolStripButton_Click(s11, e12);
				}
				else if (e12.Control && e12.KeyCode == Keys.C)
				{
					copyToolStripButton_Click(s11, e12);
				}
				else if (e12.Control && e12.KeyCode == Keys.P)
				{
					if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor)
					{
						printToolStripButton_Click(s11, e12);
					}
				}
				else if (e12.Control && e12.KeyCode == Keys.Q)
				{
					if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor)
					{
						thermalPrintToolStripButton_Click(s11, e12);
					}
				}
				else if (e12.Control && e12.KeyCode == Keys.R)
				{
					if (AppConfiguration.SelectedSoftware != Constants.Softwares.Bourse)
					{
						docPrintToolStripButton_Click(s11, e12);
					}
				}
				else if (e12.Control && e12.KeyCode == Keys.M)
				{
					if (fromMode != DocTypes.Cost && fromMode != DocTypes.Income) {
						smsToolStripButton_Click(s11, e12);
					}
				}
				else if (e12.Control && e12.KeyCode == Keys.K)
				{
					if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor) {
						checksToolStripButton_Click(s11, e12);
					}
				}
			}
		}
		/// <summary>
		/// Opens the group-add form for the current kind after the Add right check; Income and Cost
		/// reach the default Debtor form if called, which is why their button is hidden and Ctrl+G
		/// is guarded.
		/// </summary>
		private void groupAddToolStripButton_Click(object sender, EventArgs e)
		{
			if (!uAccess.HasAccess(AccessRules.Add, true)) {
				return;
			}
			Form addForm = new ReceiveAddGroupForm();
			switch (fromMode)
			{
			case DocTypes.Received:
				addForm = new ReceiveAddGroupForm();
				break;
			case DocTypes.Pay:
				addForm = new PayAddGroupForm();
				break;
			case DocTypes.Fund:
				addForm = new FundAddGroupForm();
				break;
			case DocTypes.Harvest:
				addForm = new HarvestAddGroupForm();
				break;
			case DocTypes.Creditor:
				addForm = new CreditorAddGroupForm();
				break;
			default:
				addForm = new DebtorAddGroupForm();
				break;
			}
			if (addForm.ShowDialog() == DialogResult.OK) {
				LoadData();
			}
		}
		/// <summary>
		/// Builds one SMS per row returned for the selected documents and opens the sending form
		/// with the whole list.
		/// </summary>
		private void smsToolStripButton_Click(object sender, EventArgs e)
		{
			// The template section is the configured SMS section whose ID equals the section
			// mapped from the current kind.
			var section = Array.Find(AppConfiguration.SmsSections, IsCurrentSmsSection);
			SMSMessageList.Clear();
			string sel = "";
			for (int i = 0; i < listView1.SelectedItems.Count; i++) {
				// Each selected id is wrapped between the table name with a looked-up fragment and
				// a looked-up joiner.
				sel += table + StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113643928) + listView1.SelectedItems[i].Tag?.ToString() +
                StringDecoder.Lookup(~-2096063659 ^ 2096036176);
			}
			// Drops the last three characters, which removes the joiner after the final id; at
			// least one row must be selected so sel is long enough.
			sel = sel.Substring(0, sel.Length - 3);
			Utils.OpenConnection();
			string cmd = StringDecoder.Lookup(2010168083 << 2 ^ -548465894) + table + StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047805333) + table + StringDecoder.Lookup(237625218 ^ 237705090) + table + StringDecoder.Lookup(-892737463 ^ -892657573) + table + StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141235172) + table + StringDecoder.Lookup(264320394 ^ 264804148) + table + StringDecoder.Lookup(-683519945 >> 4 ^ -42104837) + table + StringDecoder.Lookup(-1282640977 ^ -1283296757) + sel;
			// Creditor and debtor lists query a different column set, and the template
			// placeholders that need the missing columns are skipped below.
			if (fromMode == DocTypes.Creditor || fromMode == DocTypes.Debtor) {
				cmd = StringDecoder.Lookup(38863616 ^ 170113685 ^ 142558915) + table + StringDecoder.Lookup(-903627286 ^ -903777416) + table +
				StringDecoder.Lookup(1521682207 ^ 1521602335) + table + StringDecoder.Lookup(~-743672600 ^ 744327479) + table +
				StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076237700) + table +
				StringDecoder.Lookup(~-743672600 ^ 744327859) + sel;
			}
			OleDbDataReader reader = new OleDbCommand(cmd, DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				// When a looked-up field is empty the message is queued with empty text; otherwise
				// the section template is filled.
				if (reader[StringDecoder.Lookup(1521682207 ^ 1521549827)].ToString() == "") {
					SMSMessageList.Add(new SMSMessage(reader[StringDecoder.Lookup(-769447536 << 1 ^ -1539025348)].ToString().Trim(),
                                                      reader[StringDecoder.Lookup(1521682207 ^ 1521598143)].ToString(), ""));
				}
				else {
					// Each Replace swaps one looked-up placeholder in the template for a row
					// value, the document date as a Persian numeric date, the formatted amount, or
					// today's date.
					string tx = section.Text;
					tx = tx.Replace(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290779520),
                                    reader[StringDecoder.Lookup(604594785 ^ 604727083)].ToString());
					tx = tx.Replace(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278342988),
                                    reader[StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830957475)].ToString());
					tx = tx.Replace(StringDecoder.Lookup(1743095623 ^ 1743225405), reader[StringDecoder.Lookup(-683519945 >> 4 ^ -42590055)].ToString());
					tx = tx.Replace(StringDecoder.Lookup(-2055980039 >> 6 ^ -31992491),
                                    PersianDateHelper.FormatPersianDateNumeric((DateTime)reader[table + StringDecoder.Lookup(404862922 ^ 405036312)]));
					tx = tx.Replace(StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642433965),
                                    Utils.ToNumberString(Double.Parse(reader[table + StringDecoder.Lookup(1224177223 ^ 1223772553)].ToString()), true));
					tx = tx.Replace(StringDecoder.Lookup(-657995218 << 5 ^ 419120126),
                                    reader[table + StringDecoder.Lookup(-27293061 ^ -28210873)].ToString());
					if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor) {
						tx = tx.Replace(StringDecoder.Lookup(~1616439396 ^ -1616309037),
                                        reader[StringDecoder.Lookup(2029107516 ^ 2029191814)].ToString());
					}
					tx = tx.Replace(StringDecoder.Lookup(-892737463 ^ -892604895),
                                    PersianDateHelper.FormatPersianDateNumeric(DateTime.Today));
					if (fromMode != DocTypes.Creditor && fromMode != DocTypes.Debtor) {
						tx = tx.Replace(StringDecoder.Lookup(-400943141 << 3 ^ 1088333508),
                                        reader[table + StringDecoder.Lookup(1790461617 ^ 1790336653)].ToString());
					}
					// The final text has its digits converted for the current language before it
					// is queued with the two looked-up row fields.
					SMSMessageList.Add(new SMSMessage(reader[StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121064996)].ToString().Trim(),
                                                      reader[StringDecoder.Lookup(-683519945 >> 4 ^ -42558301)].ToString(),
                                                      PersianDateHelper.ConvertDigitsByLanguage(tx)));
				}
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			new SMSSendingForm(SMSMessageList).ShowDialog();
		}
		/// <summary>
		/// Prints the first selected document through the report form in A5 for the current kind.
		/// </summary>
		private void docPrintToolStripButton_Click(object sender, EventArgs e)
		{
			new RalvaZa.Report.DocPrintForm((int)listView1.SelectedItems[0].Tag, fromMode, PrintTypes.A5).ShowDialog();
		}
		/// <summary>
		/// Manual search for large lists; the list stays hidden while FilterList rebuilds it.
		/// </summary>
		private void searchToolStripButton_Click(object sender, EventArgs e)
		{
			listView1.Visible = false;
			FilterList();
			listView1.Visible = true;
		}
		/// <summary>
		/// Rebuilds the shown rows from itemList using the normalised search text and recomputes
		/// the footer total and row count.
		/// </summary>
		private void FilterList()
		{
			double cost = 0;
			double n = 0;
			listView1.Items.Clear();
			// Letters are normalised on both the filter and each cell so that different forms of
			// the same Persian letter still match.
			string sfilter = PersianDateHelper.NormalizePersianLetters(textBox1.Text);
			// With an empty filter every loaded row comes back and the total reuses Total rather
			// than summing again.
			if (string.IsNullOrEmpty(sfilter)) {
				listView1.Items.AddRange(itemList.ToArray());
				cost = Total;
			} else {
				foreach (ListViewItem item in itemList) {
					for (int i = 0; i < item.SubItems.Count; i++) {
						// A row is added once, on its first matching cell, and the break stops it
						// being added again for later cells.
						if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(sfilter)) {
							listView1.Items.Add(item);
							// The fourth displayed value, the formatted amount, is parsed; when
							// parsing fails the row is still shown but adds nothing. For example,
							// matches worth 100, 200 and one unparsable amount give a total of
							// 300.
							if (!Double.TryParse(item.SubItems[3].Text, out n)) {
								break;
							}
							cost += n;
							break;
						}
					}
				}
			}
			labelTotal.Text = StringDecoder.Lookup(-1989882370 << 5 ^ 748139402) + Utils.ToNumberStringList(cost, true) +
			                  StringDecoder.Lookup(-657995218 << 5 ^ 418999698) + CurrencyLabel.Currency;
			labelRows.Text = listView1.Items.Count.ToString();
			// Rebuilding the items drops the selection, so the selection buttons are disabled as
			// in LoadData.
			deleteToolStripButton.Enabled = editToolStripButton.Enabled = copyToolStripButton.Enabled = smsToolStripButton.Enabled = printToolStripButton.Enabled = thermalPrintToolStripButton.Enabled = docPrintToolStripButton.Enabled = checksToolStripButton.Enabled = false;
		}
		/// <summary>
		/// Shows or hides the main toolbar; the arrow image changes to match the new state.
		/// </summary>
		private void toggleToolbarToolStripButton_Click(object sender, EventArgs e)
		{
			if (toolStrip1.Visible) {
				toolStrip1.Visible = false;
				toggleToolbarToolStripButton.Image = Properties.Resources.down_1_16;
			}
			else {
				toolStrip1.Visible = true;
				toggleToolbarToolStripButton.Image = Properties.Resources.up_1_16;
			}
		}
		private void resizeColumnsToolStripButton_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(listView1);
		}
		/// <summary>
		/// Does nothing unless the first selected row's fifth value equals a looked-up text. Pay,
		/// Cost, Harvest and Wage open the buy check list and the other kinds the sell list, each
		/// as a modeless MDI child of this form's parent.
		/// </summary>
		private void checksToolStripButton_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedItems[0].SubItems[4].Text == StringDecoder.Lookup(1561915210 ^ 1561995554)) {
				int id = (int)listView1.SelectedItems[0].Tag;
				if (fromMode == DocTypes.Pay || fromMode == DocTypes.Cost || fromMode == DocTypes.Harvest || fromMode == DocTypes.Wage) {
					new BuyCheckListForm(id, table) {MdiParent = ParentForm}.Show();
				} else {
					new SellCheckListForm(id, table) {MdiParent = ParentForm}.Show();
				}
			}
		}
		/// <summary>
		/// Reloads on every activation, so data changed in other windows appears when the user
		/// returns.
		/// </summary>
		private void FinancialListForm_Activated(object sender, EventArgs e)
		{
			LoadData();
		}
		/// <summary>
		/// Needs the combined Add and Edit flags. Creditor and debtor use the simple importer, Cost
		/// and Income the detailed one, and all other kinds the standard one, with a reload
		/// afterwards.
		/// </summary>
		private void excelToolStripButton_Click(object sender, System.EventArgs e)
		{
			if (!uAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) {
				return;
			}
			if (fromMode == DocTypes.Creditor || fromMode == DocTypes.Debtor) {
				DocumentImporter.ImportSimpleDocuments(table, fromMode);
			} else if (fromMode == DocTypes.Cost || fromMode == DocTypes.Income) {
				DocumentImporter.ImportDetailedDocuments(table, fromMode);
			} else {
				DocumentImporter.ImportDocuments(table, fromMode);
			}
			LoadData();
		}
		/// <summary>
		/// Opens the current kind's add form on the selected row's id with a looked-up second
		/// argument that differs from the one edit uses, and reloads on OK.
		/// </summary>
		private void copyToolStripButton_Click(object sender, EventArgs e) {
			if (!uAccess.HasAccess(AccessRules.Add, true)) {
				return;
			}
			int id = (int)listView1.SelectedItems[0].Tag;
			Form addForm = new ReceiveAddForm(id, StringDecoder.Lookup(1594018081 << 6 ^ -1061227210));
			switch (fromMode) {
			case DocTypes.Received:
				addForm = new ReceiveAddForm(id, StringDecoder.Lookup(~1455519614 ^ -1456327177));
				break;
			case DocTypes.Pay:
				addForm = new PayAddForm(id, StringDecoder.Lookup(-400943141 << 3 ^ 1088160686));
				break;
			case DocTypes.Fund:
				addForm = new FundAddForm(id, StringDecoder.Lookup(-435594563 << 1 ^ -870447092));
				break;
			case DocTypes.Harvest:
				addForm = new HarvestAddForm(id, StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278500718));
				break;
			case DocTypes.Income:
				addForm = new IncomeAddForm(id, StringDecoder.Lookup(~-2096063659 ^ 2095307228));
				break;
			case DocTypes.Cost:
				addForm = new CostAddForm(id, StringDecoder.Lookup(-623669732 >> 2 ^ -155689231));
				break;
			case DocTypes.Creditor:
				addForm = new CreditorAddForm(id, StringDecoder.Lookup(unchecked(-(896114700)) ^ -895819134));
				break;
			default:
				addForm = new DebtorAddForm(id, StringDecoder.Lookup(1553791176 ^ 1552958910));
				break;
			}
			if (addForm.ShowDialog() == DialogResult.OK)
				LoadData();
		}
		/// <summary>
		/// Opens the creditor and debtor report for the current kind as a modeless MDI child.
		/// </summary>
		private void reportToolStripButton_Click(object sender, EventArgs e)
		{
			new CreDebReportForm(fromMode) {MdiParent = ParentForm}.Show();
		}
		/// <summary>
		/// Disposes the designer container when disposing is true, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and wires every control. The nine column headers are added in the order the
		/// constructor's RemoveAt indices and LoadData's sIndex order assume, and the selection
		/// buttons start disabled until a row is selected. KeyPreview lets the form handle
		/// shortcuts first, and the Load, Activated and KeyDown events are hooked up here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancialListForm));
			listView1 = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			columnHeader3 = new ColumnHeader();
			columnHeader4 = new ColumnHeader();
			columnHeader5 = new ColumnHeader();
			columnHeader6 = new ColumnHeader();
			columnHeader7 = new ColumnHeader();
			columnHeader8 = new ColumnHeader();
			columnHeader9 = new ColumnHeader();
			searchToolStrip = new ToolStrip();
			searchLabel = new ToolStripLabel();
			textBox1 = new ToolStripTextBox();
			searchToolStripButton = new ToolStripButton();
			searchHintLabel = new ToolStripLabel();
			fromLabel = new ToolStripLabel();
			dateTimePicker1 = new ValdaLor.ToolStripEasyDateTime();
			toLabel = new ToolStripLabel();
			dateTimePicker2 = new ValdaLor.ToolStripEasyDateTime();
			periodLabel = new ToolStripLabel();
			comboBox1 = new ToolStripComboBox();
			refreshToolStripButton = new ToolStripButton();
			toggleToolbarToolStripButton = new ToolStripButton();
			resizeColumnsToolStripButton = new ToolStripButton();
			toolStrip1 = new ToolStrip();
			addToolStripButton = new ToolStripButton();
			editToolStripButton = new ToolStripButton();
			deleteToolStripButton = new ToolStripButton();
			copyToolStripButton = new ToolStripButton();
			printToolStripButton = new ToolStripButton();
			thermalPrintToolStripButton = new ToolStripButton();
			docPrintToolStripButton = new ToolStripButton();
			smsToolStripButton = new ToolStripButton();
			groupAddToolStripButton = new ToolStripButton();
			excelToolStripButton = new ToolStripButton();
			checksToolStripButton = new ToolStripButton();
			reportToolStripButton = new ToolStripButton();
			statusStrip1 = new StatusStrip();
			labelBar1 = new ToolStripStatusLabel();
			labelRows = new ToolStripStatusLabel();
			labelBar3 = new ToolStripStatusLabel();
			labelTotal = new ToolStripStatusLabel();
			labelBar5 = new ToolStripStatusLabel();
			labelBar6 = new ToolStripStatusLabel();
			searchToolStrip.SuspendLayout();
			toolStrip1.SuspendLayout();
			statusStrip1.SuspendLayout();
			SuspendLayout();
			// listView1
			listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6, columnHeader7, columnHeader8, columnHeader9 });
			listView1.Dock = DockStyle.Fill;
			listView1.FullRowSelect = true;
			listView1.GridLines = true;
			listView1.HideSelection = false;
			listView1.Location = new System.Drawing.Point(0, 94);
			listView1.Name = StringDecoder.Lookup(-466364531 >> 1 ^ -233225550);
			listView1.RightToLeftLayout = true;
			listView1.Size = new System.Drawing.Size(1206, 294);
			listView1.TabIndex = 2;
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.View = View.Details;
			listView1.ColumnClick += new ColumnClickEventHandler(listView1_ColumnClick);
			listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
			listView1.DoubleClick += new EventHandler(editToolStripButton_Click);
			// columns
			columnHeader1.Text = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141333474);
			columnHeader1.Width = 80;
			columnHeader2.Text = StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133442195);
			columnHeader2.Width = 130;
			columnHeader3.Text = StringDecoder.Lookup(-1051640749 ^ -1051641629);
			columnHeader3.Width = 110;
			columnHeader4.Text = StringDecoder.Lookup(~-1871046682 ^ 1871466437);
			columnHeader4.Width = 120;
			columnHeader5.Text = StringDecoder.Lookup(-27293061 ^ -27454087);
			columnHeader5.Width = 100;
			columnHeader6.Text = StringDecoder.Lookup(2029107516 ^ 2029199472);
			columnHeader6.Width = 100;
			columnHeader7.Text = StringDecoder.Lookup(-2055980039 >> 6 ^ -32027323);
			columnHeader7.Width = 300;
			columnHeader8.Text = StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893597644);
			columnHeader8.Width = 120;
			columnHeader9.Text = StringDecoder.Lookup(-1763110146 ^ -1763243344);
			columnHeader9.Width = 100;
			// searchToolStrip
			searchToolStrip.Font = new System.Drawing.Font(StringDecoder.Lookup(1046630584 >> 6 ^ 16353834), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			searchToolStrip.Items.AddRange(new ToolStripItem[] { searchLabel, textBox1, searchToolStripButton, searchHintLabel, fromLabel, dateTimePicker1, toLabel, dateTimePicker2, periodLabel, comboBox1, refreshToolStripButton, toggleToolbarToolStripButton, resizeColumnsToolStripButton });
			searchToolStrip.Location = new System.Drawing.Point(0, 69);
			searchToolStrip.Name = StringDecoder.Lookup(-1397183281 ^ -1396748055);
			searchToolStrip.Size = new System.Drawing.Size(1206, 25);
			searchToolStrip.TabIndex = 4;
			searchToolStrip.Text = StringDecoder.Lookup(~-1871046682 ^ 1870795839);
			// searchLabel
			searchLabel.Font = new System.Drawing.Font(StringDecoder.Lookup(1722162927 ^ 1722162567), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			searchLabel.Name = StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463230536);
			searchLabel.Size = new System.Drawing.Size(49, 22);
			searchLabel.Text = StringDecoder.Lookup(~1659286962 ^ -1659366709);
			// textBox1
			textBox1.BorderStyle = BorderStyle.FixedSingle;
			textBox1.Font = new System.Drawing.Font(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244805566), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			textBox1.Name = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253427112);
			textBox1.Size = new System.Drawing.Size(100, 25);
			textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
			// searchToolStripButton
			searchToolStripButton.Image = Properties.Resources.Search_16;
			searchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			searchToolStripButton.Name = StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163422631);
			searchToolStripButton.Size = new System.Drawing.Size(65, 22);
			searchToolStripButton.Text = StringDecoder.Lookup(1698825688 ^ 1699349240);
			searchToolStripButton.Visible = false;
			searchToolStripButton.Click += new EventHandler(searchToolStripButton_Click);
			// searchHintLabel
			searchHintLabel.Name = StringDecoder.Lookup(-1865673342 ^ -1866198330);
			searchHintLabel.Size = new System.Drawing.Size(20, 22);
			searchHintLabel.Text = StringDecoder.Lookup(1790461617 ^ 1789936107);
			searchHintLabel.Visible = false;
			// fromLabel
			fromLabel.Name = StringDecoder.Lookup(-892737463 ^ -893259987);
			fromLabel.Size = new System.Drawing.Size(44, 22);
			fromLabel.Text = StringDecoder.Lookup(-1989882370 << 5 ^ 747747398);
			// dateTimePicker1
			dateTimePicker1.BackColor = System.Drawing.SystemColors.Window;
			dateTimePicker1.CalendarRightToLeft = RightToLeft.Yes;
			dateTimePicker1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dateTimePicker1.Font = new System.Drawing.Font(StringDecoder.Lookup(-88607531 ^ -88606787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			dateTimePicker1.ForeColor = System.Drawing.SystemColors.WindowText;
			dateTimePicker1.Name = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210449197);
			dateTimePicker1.RightToLeft = RightToLeft.No;
			dateTimePicker1.Size = new System.Drawing.Size(100, 22);
			dateTimePicker1.UsePersianFormat = true;
			// toLabel
			toLabel.Name = StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 641778053);
			toLabel.Size = new System.Drawing.Size(44, 22);
			toLabel.Text = StringDecoder.Lookup(1698825688 ^ 1699349042);
			// dateTimePicker2
			dateTimePicker2.BackColor = System.Drawing.SystemColors.Window;
			dateTimePicker2.CalendarRightToLeft = RightToLeft.Yes;
			dateTimePicker2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dateTimePicker2.Font = new System.Drawing.Font(StringDecoder.Lookup(-435594563 << 1 ^ -871188974), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			dateTimePicker2.ForeColor = System.Drawing.SystemColors.WindowText;
			dateTimePicker2.Name = StringDecoder.Lookup(-1919908198 ^ -1919381874);
			dateTimePicker2.RightToLeft = RightToLeft.No;
			dateTimePicker2.Size = new System.Drawing.Size(100, 22);
			dateTimePicker2.UsePersianFormat = true;
			// periodLabel
			periodLabel.Name = StringDecoder.Lookup(2110435819 >> 3 ^ 263282197);
			periodLabel.Size = new System.Drawing.Size(61, 22);
			periodLabel.Text = StringDecoder.Lookup(-655715979 ^ -656238273);
			// comboBox1
			comboBox1.AutoSize = false;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox1.FlatStyle = FlatStyle.Standard;
			comboBox1.Font = new System.Drawing.Font(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149515471), 9F);
			comboBox1.Items.AddRange(new object[] {
				StringDecoder.Lookup(1039846130 ^ 1039319694),
				StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290122956),
				StringDecoder.Lookup(2029107516 ^ 2029629852),
				StringDecoder.Lookup(1698825688 ^ 1699351918),
				StringDecoder.Lookup(~-1871046682 ^ 1871569107),
				StringDecoder.Lookup(-369521761 ^ -370045949),
				StringDecoder.Lookup(237625218 ^ 237098882),
				StringDecoder.Lookup(-1983353770 ^ -1983880056)});
			comboBox1.Name = StringDecoder.Lookup(-993749654 << 5 ^ -1734695498);
			comboBox1.Size = new System.Drawing.Size(80, 22);
			comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
			// refreshToolStripButton
			refreshToolStripButton.Image = Properties.Resources.Refresh_16;
			refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			refreshToolStripButton.Name = StringDecoder.Lookup(371085336 ^ 370796082);
			refreshToolStripButton.Size = new System.Drawing.Size(91, 22);
			refreshToolStripButton.Text = StringDecoder.Lookup(388064172 << 5 ^ -466908682);
			refreshToolStripButton.ToolTipText = StringDecoder.Lookup(~1455519614 ^ -1456045669);
			refreshToolStripButton.Click += new EventHandler(refreshToolStripButton_Click);
			// toggleToolbarToolStripButton
			toggleToolbarToolStripButton.Alignment = ToolStripItemAlignment.Right;
			toggleToolbarToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toggleToolbarToolStripButton.Image = Properties.Resources.up_1_16;
			toggleToolbarToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			toggleToolbarToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toggleToolbarToolStripButton.Name = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140697228);
			toggleToolbarToolStripButton.Size = new System.Drawing.Size(23, 22);
			toggleToolbarToolStripButton.Click += new EventHandler(toggleToolbarToolStripButton_Click);
			// resizeColumnsToolStripButton
			resizeColumnsToolStripButton.Alignment = ToolStripItemAlignment.Right;
			resizeColumnsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resizeColumnsToolStripButton.Image = Properties.Resources.Resize_16;
			resizeColumnsToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			resizeColumnsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			resizeColumnsToolStripButton.Name = StringDecoder.Lookup(-690839235 ^ -690659921);
			resizeColumnsToolStripButton.Size = new System.Drawing.Size(23, 22);
			resizeColumnsToolStripButton.Text = StringDecoder.Lookup(-2104952222 ^ -2104555866);
			resizeColumnsToolStripButton.Click += new EventHandler(resizeColumnsToolStripButton_Click);
			// toolStrip1
			toolStrip1.Font = new System.Drawing.Font(StringDecoder.Lookup(-394553237 ^ -394552573), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
			toolStrip1.Items.AddRange(new ToolStripItem[] { addToolStripButton, editToolStripButton, deleteToolStripButton, copyToolStripButton, printToolStripButton, thermalPrintToolStripButton, docPrintToolStripButton, smsToolStripButton, groupAddToolStripButton, excelToolStripButton, checksToolStripButton, reportToolStripButton });
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253601916);
			toolStrip1.Size = new System.Drawing.Size(1206, 69);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = StringDecoder.Lookup(~-743672600 ^ 743645867);
			// addToolStripButton
			addToolStripButton.Image = Properties.Resources.FolderAdd_48;
			addToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			addToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addToolStripButton.Name = StringDecoder.Lookup(604594785 ^ 604936537);
			addToolStripButton.Size = new System.Drawing.Size(52, 66);
			addToolStripButton.Text = StringDecoder.Lookup(1524631828 ^ 1525132488);
			addToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			addToolStripButton.ToolTipText = StringDecoder.Lookup(-1770700618 ^ -1770865706);
			addToolStripButton.Click += new EventHandler(addToolStripButton_Click);
			// editToolStripButton
			editToolStripButton.Enabled = false;
			editToolStripButton.Image = Properties.Resources.FolderEdit_48;
			editToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			editToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			editToolStripButton.Name = StringDecoder.Lookup(1503966762 ^ 1503874388);
			editToolStripButton.Size = new System.Drawing.Size(52, 66);
			editToolStripButton.Text = StringDecoder.Lookup(-88607531 ^ -89108163);
			editToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			editToolStripButton.ToolTipText = StringDecoder.Lookup(944915362 ^ 945141770);
			editToolStripButton.Click += new EventHandler(editToolStripButton_Click);
			// deleteToolStripButton
			deleteToolStripButton.Enabled = false;
			deleteToolStripButton.Image = Properties.Resources.FolderDelete_48;
			deleteToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			deleteToolStripButton.Name = StringDecoder.Lookup(-1397183281 ^ -1396746491);
			deleteToolStripButton.Size = new System.Drawing.Size(52, 66);
			deleteToolStripButton.Text = StringDecoder.Lookup(1561915210 ^ 1562331826);
			deleteToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			deleteToolStripButton.ToolTipText = StringDecoder.Lookup(-1865673342 ^ -1865683334);
			deleteToolStripButton.Click += new EventHandler(deleteToolStripButton_Click);
			// copyToolStripButton
			copyToolStripButton.Enabled = false;
			copyToolStripButton.Image = Properties.Resources.FolderCopy_48;
			copyToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			copyToolStripButton.Name = StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120800772);
			copyToolStripButton.Size = new System.Drawing.Size(62, 66);
			copyToolStripButton.Text = StringDecoder.Lookup(1553791176 ^ 1553060688);
			copyToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			copyToolStripButton.ToolTipText = StringDecoder.Lookup(-628787289 >> 4 ^ -39486250);
			copyToolStripButton.Click += new EventHandler(copyToolStripButton_Click);
			// printToolStripButton
			printToolStripButton.Enabled = false;
			printToolStripButton.Image = Properties.Resources.FolderPrint_48;
			printToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			printToolStripButton.Name = StringDecoder.Lookup(-993749654 << 5 ^ -1734380950);
			printToolStripButton.Size = new System.Drawing.Size(52, 66);
			printToolStripButton.Text = StringDecoder.Lookup(-369521761 ^ -370141027);
			printToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			printToolStripButton.ToolTipText = StringDecoder.Lookup(-88607531 ^ -88184871);
			printToolStripButton.Click += new EventHandler(printToolStripButton_Click);
			// thermalPrintToolStripButton
			thermalPrintToolStripButton.Enabled = false;
			thermalPrintToolStripButton.Image = Properties.Resources.FolderFishPrint_48;
			thermalPrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			thermalPrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			thermalPrintToolStripButton.Name = StringDecoder.Lookup(-623669732 >> 2 ^ -155517979);
			thermalPrintToolStripButton.Size = new System.Drawing.Size(72, 66);
			thermalPrintToolStripButton.Text = StringDecoder.Lookup(1561915210 ^ 1561786332);
			thermalPrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			thermalPrintToolStripButton.ToolTipText = StringDecoder.Lookup(~1830991101 ^ -1831644244);
			thermalPrintToolStripButton.Click += new EventHandler(thermalPrintToolStripButton_Click);
			// docPrintToolStripButton
			docPrintToolStripButton.Enabled = false;
			docPrintToolStripButton.Image = Properties.Resources.FolderPrintGreen_48;
			docPrintToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			docPrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			docPrintToolStripButton.Name = StringDecoder.Lookup(-1919908198 ^ -1918984638);
			docPrintToolStripButton.Size = new System.Drawing.Size(60, 66);
			docPrintToolStripButton.Text = StringDecoder.Lookup(-769447536 << 1 ^ -1538766294);
			docPrintToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			docPrintToolStripButton.ToolTipText = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210311553);
			docPrintToolStripButton.Click += new EventHandler(docPrintToolStripButton_Click);
			// smsToolStripButton
			smsToolStripButton.Enabled = false;
			smsToolStripButton.Image = Properties.Resources.FolderSMS_48;
			smsToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			smsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			smsToolStripButton.Name = StringDecoder.Lookup(2030474622 ^ 2030603326);
			smsToolStripButton.Size = new System.Drawing.Size(75, 66);
			smsToolStripButton.Text = StringDecoder.Lookup(-1397183281 ^ -1396772575);
			smsToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			smsToolStripButton.ToolTipText = StringDecoder.Lookup(-72017439 ^ -71390567);
			smsToolStripButton.Click += new EventHandler(smsToolStripButton_Click);
			// groupAddToolStripButton
			groupAddToolStripButton.Image = Properties.Resources.FolderAdd_48;
			groupAddToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			groupAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			groupAddToolStripButton.Name = StringDecoder.Lookup(-984722232 << 2 ^ 355945032);
			groupAddToolStripButton.Size = new System.Drawing.Size(69, 66);
			groupAddToolStripButton.Text = StringDecoder.Lookup(-2104952222 ^ -2104589482);
			groupAddToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			groupAddToolStripButton.ToolTipText = StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588421315);
			groupAddToolStripButton.Click += new EventHandler(groupAddToolStripButton_Click);
			// excelToolStripButton
			excelToolStripButton.Image = Properties.Resources.FolderExcel_48;
			excelToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			excelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			excelToolStripButton.Name = StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1892996914);
			excelToolStripButton.Size = new System.Drawing.Size(77, 66);
			excelToolStripButton.Text = StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431339625);
			excelToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			excelToolStripButton.ToolTipText = StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021942885);
			excelToolStripButton.Click += new EventHandler(excelToolStripButton_Click);
			// checksToolStripButton
			checksToolStripButton.Enabled = false;
			checksToolStripButton.Image = Properties.Resources.FolderUp_48;
			checksToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			checksToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			checksToolStripButton.Name = StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353559630);
			checksToolStripButton.Size = new System.Drawing.Size(52, 66);
			checksToolStripButton.Text = StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1892866446);
			checksToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			checksToolStripButton.ToolTipText = StringDecoder.Lookup(~1659286962 ^ -1659415659);
			checksToolStripButton.Click += new EventHandler(checksToolStripButton_Click);
			// reportToolStripButton
			reportToolStripButton.Enabled = false;
			reportToolStripButton.Image = Properties.Resources.FolderPrint_48;
			reportToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			reportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			reportToolStripButton.Name = StringDecoder.Lookup(1224177223 ^ 1224700131);
			reportToolStripButton.Size = new System.Drawing.Size(52, 66);
			reportToolStripButton.Text = StringDecoder.Lookup(-1865673342 ^ -1866198192);
			reportToolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			reportToolStripButton.ToolTipText = StringDecoder.Lookup(~2103904859 ^ -2104038308);
			reportToolStripButton.Visible = false;
			reportToolStripButton.Click += new EventHandler(reportToolStripButton_Click);
			// statusStrip1
			statusStrip1.Font = new System.Drawing.Font(StringDecoder.Lookup(-466364531 >> 1 ^ -233183058), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			statusStrip1.Items.AddRange(new ToolStripItem[] { labelBar1, labelRows, labelBar3, labelTotal, labelBar5, labelBar6 });
			statusStrip1.Location = new System.Drawing.Point(0, 388);
			statusStrip1.Name = StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077146822);
			statusStrip1.Size = new System.Drawing.Size(1206, 22);
			statusStrip1.TabIndex = 0;
			statusStrip1.Text = StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882268833);
			// labelBar1
			labelBar1.Name = StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983769172);
			labelBar1.Size = new System.Drawing.Size(77, 17);
			labelBar1.Text = StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897633304);
			// labelRows
			labelRows.Name = StringDecoder.Lookup(1039846130 ^ 1039815064);
			labelRows.Size = new System.Drawing.Size(0, 17);
			// labelBar3
			labelBar3.Name = StringDecoder.Lookup(~-1085234736 ^ 1084812689);
			labelBar3.Size = new System.Drawing.Size(12, 17);
			labelBar3.Text = StringDecoder.Lookup(1447767909 ^ 1447720543);
			// labelTotal
			labelTotal.Name = StringDecoder.Lookup(1923304432 ^ 1924068590);
			labelTotal.Size = new System.Drawing.Size(52, 17);
			labelTotal.Text = StringDecoder.Lookup(-1338301230 ^ -1338598404);
			// labelBar5
			labelBar5.Name = StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431189411);
			labelBar5.Size = new System.Drawing.Size(12, 17);
			labelBar5.Text = StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431134771);
			labelBar5.Visible = false;
			// labelBar6
			labelBar6.Name = StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409824771);
			labelBar6.Size = new System.Drawing.Size(24, 17);
			labelBar6.Text = StringDecoder.Lookup(-435594563 << 1 ^ -870535340);
			labelBar6.Visible = false;
			// FinancialListForm
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1206, 410);
			Controls.Add(listView1);
			Controls.Add(searchToolStrip);
			Controls.Add(toolStrip1);
			Controls.Add(statusStrip1);
			Icon = (System.Drawing.Icon)resources.GetObject(StringDecoder.Lookup(-392576309 ^ -392602517));
			KeyPreview = true;
			Name = StringDecoder.Lookup(1863725817 ^ 1863854273);
			Text = StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023281944);
			Activated += new EventHandler(FinancialListForm_Activated);
			Load += new EventHandler(FinancialListForm_Load);
			KeyDown += new KeyEventHandler(FinancialListForm_KeyDown);
			searchToolStrip.ResumeLayout(false);
			searchToolStrip.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// Predicate used with Array.Find in the SMS handler; it matches the section whose ID
		/// equals the SMS section mapped from fromMode, converted to int.
		/// </summary>
		private bool IsCurrentSmsSection(SMSSection section)
		{
			return section.ID == (int)DatabaseHelper.ToSmsSection(fromMode);
		}
	}
}
