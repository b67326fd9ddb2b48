/*
 * A settings panel that lets the user pick a layout for each of four invoice print formats and
 * shows an HTML preview of a sample invoice in the chosen layout. Init loads the stored choices
 * from ValdaLor.Code.Utils.DisplayData into four combo boxes and checks the first radio button,
 * which sets previewMode and triggers ShowPreview. ShowPreview calls BuildColumns to reset the
 * shared header, row and footer lists for that mode. It then fills them with three fixed sample
 * rows and their totals, and hands them to a formatter chosen by the checked radio button and its
 * combo index. Changing a combo previews the choice without keeping it; only the save button
 * writes the choices back and persists them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
	/// <summary>
	/// Create it, then call Init; until Init runs, the combo boxes have no selection, previewMode
	/// is 0 and no preview is drawn.
	/// </summary>
	public class FactorSettings : UserControl
	{
		/// <summary>
		/// Document type the preview is built for. It picks the third footer caption in
		/// BuildColumns and decides whether the debt lines may be added. It also decides whether
		/// ShowPreview replaces the item column header and factorTitle.
		/// </summary>
		private ValdaLor.Code.DocTypes docType = ValdaLor.Code.DocTypes.SellFactor;

		/// <summary>
		/// Thirteen column headers for the current previewMode, rebuilt by every BuildColumns call.
		/// ShowPreview sizes each row's cell array by this count and may overwrite entry 2.
		/// </summary>
		private List<string> headerColumns;

		/// <summary>
		/// One string array per sample row, each as long as headerColumns; BuildColumns replaces
		/// the list, so rows never pile up across previews.
		/// </summary>
		private List<string[]> tableRows;

		/// <summary>
		/// Footer captions, matched by position with footerValues. BuildColumns adds 16 in modes 1
		/// and 2 and 22 in mode 3, and ShowPreview adds the same number of values in the same
		/// order. A new caption here needs a new value at the same position there.
		/// </summary>
		private List<string> footerLabels;

		/// <summary>
		/// Footer values, filled by ShowPreview after BuildColumns has replaced the list with an
		/// empty one.
		/// </summary>
		private List<string> footerValues;

		/// <summary>
		/// Layout family used by the preview: 1 for the A4 and A5 buttons, 2 for roll, 3 for the
		/// official format. It is 0 until a radio button has been handled, and BuildColumns adds no
		/// columns for 0.
		/// </summary>
		private int previewMode;

		/// <summary>
		/// Title passed to the A4, A5 and roll formatters; ShowPreview replaces it for sell and
		/// pre-sell documents outside mode 3.
		/// </summary>
		private string factorTitle = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278207628);

		/// <summary>
		/// Title used only by the two official-format builders at the end of ShowPreview.
		/// </summary>
		private string officialTitle = StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326739739);

		/// <summary>
		/// Set by Init after the combos are loaded, so the SelectedIndex assignments in Init do not
		/// run a preview with half-loaded choices.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Designer container released in Dispose.
		/// </summary>
		private IContainer components;

		private SplitContainer splitContainer;

		private GroupBox groupBoxModel;

		private ComboBox comboBoxRasmi;

		private ComboBox comboBoxRoll;

		private ComboBox comboBoxA5;

		private ComboBox comboBoxA4;

		private RadioButton radioButtonRoll;

		private RadioButton radioButtonA5;

		private RadioButton radioButtonRasmi;

		private RadioButton radioButtonA4;

		private Button buttonSave;

		private GroupBox groupBoxPreview;

		/// <summary>
		/// Shows the HTML returned by the chosen formatter; each preview replaces its DocumentText.
		/// </summary>
		private WebBrowser webBrowserPreview;

		public FactorSettings()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each stored setting maps to a combo index as index = stored − 2, so a stored 2 selects
		/// the first of the six items and 7 the last. A stored 1 clears the selection, and a value
		/// above 7 or below 1 makes the SelectedIndex setter throw ArgumentOutOfRangeException.
		/// Checking radioButtonA4 last fires RadioButton_CheckedChanged if it was not already
		/// checked. That enables the A4 combo and draws the first preview.
		/// </summary>
		public void Init()
		{
			comboBoxA4.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorA4 - 2;
			comboBoxA5.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorA5 - 2;
			comboBoxRoll.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorRoll - 2;
			comboBoxRasmi.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorRasmi - 2;
			initialized = true;
			radioButtonA4.Checked = true;
		}

		/// <summary>
		/// Shared by all four radio buttons. The chained assignment evaluates to false, and that
		/// value flows through the next two lines so all four combos are disabled first. Only the
		/// combo beside the checked button is then enabled, so one format's choice is edited at a
		/// time. A4 and A5 share previewMode 1 because they use the same columns and footer; they
		/// differ only in the flag passed to the formatter. If no button is checked, previewMode
		/// keeps its old value.
		/// </summary>
		private void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			ComboBox firstCombo = comboBoxA4;
			ComboBox secondCombo = comboBoxA5;
			bool enabled = comboBoxRoll.Enabled = (comboBoxRasmi.Enabled = false);
			bool secondEnabled = secondCombo.Enabled = enabled;
			firstCombo.Enabled = secondEnabled;
			if (radioButtonA4.Checked)
			{
				comboBoxA4.Enabled = true;
				previewMode = 1;
			}
			else if (radioButtonA5.Checked)
			{
				comboBoxA5.Enabled = true;
				previewMode = 1;
			}
			else if (radioButtonRoll.Checked)
			{
				comboBoxRoll.Enabled = true;
				previewMode = 2;
			}
			else if (radioButtonRasmi.Checked)
			{
				comboBoxRasmi.Enabled = true;
				previewMode = 3;
			}
			ShowPreview();
		}

		/// <summary>
		/// Runs for any of the four combos. The chosen indices go into DisplayData only while
		/// ShowPreview runs, so code reading those settings during the preview sees the unsaved
		/// choices. The saved values are put back right after, and nothing is persisted here. The
		/// initialized check skips all of this while Init is loading the combos.
		/// </summary>
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialized)
			{
				int savedA4 = ValdaLor.Code.Utils.DisplayData.FactorA4;
				int savedA5 = ValdaLor.Code.Utils.DisplayData.FactorA5;
				int savedRoll = ValdaLor.Code.Utils.DisplayData.FactorRoll;
				int savedRasmi = ValdaLor.Code.Utils.DisplayData.FactorRasmi;
				// Same +2 offset as Init and ButtonSave_Click; for example, index 3 is held as 5.
				ValdaLor.Code.Utils.DisplayData.FactorA4 = comboBoxA4.SelectedIndex + 2;
				ValdaLor.Code.Utils.DisplayData.FactorA5 = comboBoxA5.SelectedIndex + 2;
				ValdaLor.Code.Utils.DisplayData.FactorRoll = comboBoxRoll.SelectedIndex + 2;
				ValdaLor.Code.Utils.DisplayData.FactorRasmi = comboBoxRasmi.SelectedIndex + 2;
				ShowPreview();
				ValdaLor.Code.Utils.DisplayData.FactorA4 = savedA4;
				ValdaLor.Code.Utils.DisplayData.FactorA5 = savedA5;
				ValdaLor.Code.Utils.DisplayData.FactorRoll = savedRoll;
				ValdaLor.Code.Utils.DisplayData.FactorRasmi = savedRasmi;
			}
		}

		/// <summary>
		/// Writes all four combos, not only the enabled one, so a choice made earlier under another
		/// radio button is saved too. Each value is also copied as text into ShowValues slots 73 to
		/// 76. DisplayData.Save is called only after all eight assignments, and a message box then
		/// confirms.
		/// </summary>
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			ValdaLor.Code.Utils.DisplayData.FactorA4 = comboBoxA4.SelectedIndex + 2;
			ValdaLor.Code.Utils.DisplayData.ShowValues[73] = ValdaLor.Code.Utils.DisplayData.FactorA4.ToString();
			ValdaLor.Code.Utils.DisplayData.FactorA5 = comboBoxA5.SelectedIndex + 2;
			ValdaLor.Code.Utils.DisplayData.ShowValues[74] = ValdaLor.Code.Utils.DisplayData.FactorA5.ToString();
			ValdaLor.Code.Utils.DisplayData.FactorRoll = comboBoxRoll.SelectedIndex + 2;
			ValdaLor.Code.Utils.DisplayData.ShowValues[75] = ValdaLor.Code.Utils.DisplayData.FactorRoll.ToString();
			ValdaLor.Code.Utils.DisplayData.FactorRasmi = comboBoxRasmi.SelectedIndex + 2;
			ValdaLor.Code.Utils.DisplayData.ShowValues[76] = ValdaLor.Code.Utils.DisplayData.FactorRasmi.ToString();
			ValdaLor.Code.Utils.DisplayData.Save();
			ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253567598), StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162898045), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Needs previewMode 1, 2 or 3, because only then does BuildColumns add the 13 columns that
		/// the 13 cells below fill. It builds three fixed sample rows, their per-row and total
		/// amounts, and a footer whose values line up with BuildColumns' captions. It then picks a
		/// formatter from the checked radio button and its combo index and shows the result.
		/// </summary>
		private void ShowPreview()
		{
			// BuildColumns must run first: it replaces the shared lists with empty ones, so this
			// preview starts from nothing instead of appending to the last one.
			BuildColumns();
			List<FactorSettings.ReportRow> items = new List<FactorSettings.ReportRow>();
			FactorSettings.ReportRow row = new FactorSettings.ReportRow();
			row.RowCode = 12;
			row.TitlePart1 = StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735222874);
			row.TitlePart2 = StringTable.StringDecoder.Lookup(-394553237 ^ -394547861);
			row.TitlePart3 = StringTable.StringDecoder.Lookup(1553791176 ^ 1553780164);
			row.TitlePart4 = StringTable.StringDecoder.Lookup(264320394 ^ 264306848);
			row.TitlePart5 = StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014712603);
			// Title is assembled from the five parts by Inventory2.ClosingTasks.BuildTitle; the
			// parts come from the string table.
			row.Title = Inventory2.ClosingTasks.BuildTitle(row.TitlePart1, row.TitlePart2, row.TitlePart3, row.TitlePart4, row.TitlePart5);
			row.Category = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120933928);
			row.Quantity = 1.0;
			row.UnitPrice = 40000.0;
			row.Discount = 2500.0;
			row.Tax = 1000.0;
			// First sample row: 1 × 40000 gives Total 40000, minus Discount 2500 gives 37500, plus
			// Tax 1000 gives TotalWithTax 38500. DiscountPercent is 2500 × 100 / 40000 = 6.25.
			// TaxPercent is taken on the discounted amount: 1000 × 100 / 37500 ≈ 2.67.
			row.Total = row.Quantity * row.UnitPrice;
			row.TotalAfterDiscount = row.Total - row.Discount;
			row.TotalWithTax = row.Total - row.Discount + row.Tax;
			row.DiscountPercent = row.Discount * 100.0 / row.Total;
			row.TaxPercent = row.Tax * 100.0 / row.TotalAfterDiscount;
			row.DiscountPerUnit = 0.0;
			row.NetUnitPrice = 0.0;
			// Guards against dividing by a zero quantity; with quantity 0 the per-unit discount
			// and net unit price stay 0. Here 2500 / 1 gives 2500 per unit and a net unit price of
			// 37500.
			if (row.Quantity > 0.0)
			{
				row.DiscountPerUnit = row.Discount / row.Quantity;
				row.NetUnitPrice = row.UnitPrice - row.DiscountPerUnit;
			}
			row.DiscountText = "";
			row.TaxText = "";
			// Percent suffixes are built only when ShowPercent is SHOW and the amount is positive;
			// otherwise the texts stay empty and the cells show bare numbers.
			if (ValdaLor.Code.Utils.DisplayData.ShowPercent == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				if (row.Discount > 0.0)
				{
					row.DiscountText = StringTable.StringDecoder.Lookup(-72017439 ^ -72012609) + ValdaLor.Code.Utils.ToNumberString(row.DiscountPercent, false) + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233185632);
				}
				if (row.Tax > 0.0)
				{
					row.TaxText = StringTable.StringDecoder.Lookup(1503966762 ^ 1503953780) + ValdaLor.Code.Utils.ToNumberString(row.TaxPercent, false) + StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983797724);
				}
			}
			items.Add(row);
			// A new ReportRow object is needed here because items holds a reference to the first
			// row; writing into the old object again would change that row too.
			row = new FactorSettings.ReportRow();
			row.RowCode = 4;
			row.TitlePart1 = StringTable.StringDecoder.Lookup(1039846130 ^ 1039859612);
			row.TitlePart2 = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616436511);
			row.TitlePart3 = StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785279232);
			row.TitlePart4 = StringTable.StringDecoder.Lookup(1743095623 ^ 1743106781);
			row.TitlePart5 = "";
			row.Title = Inventory2.ClosingTasks.BuildTitle(row.TitlePart1, row.TitlePart2, row.TitlePart3, row.TitlePart4, row.TitlePart5);
			row.Category = StringTable.StringDecoder.Lookup(-1911792827 ^ -1911792035);
			row.Quantity = 3.0;
			row.UnitPrice = 5000.0;
			row.Discount = 0.0;
			row.Tax = 450.0;
			// Second row: 3 × 5000 = 15000, with no discount, so TotalAfterDiscount is 15000; tax
			// 450 gives 15450. TaxPercent is 450 × 100 / 15000 = 3, DiscountPerUnit is 0 and
			// NetUnitPrice is 5000. Only a tax suffix can be added.
			row.Total = row.Quantity * row.UnitPrice;
			row.TotalAfterDiscount = row.Total - row.Discount;
			row.TotalWithTax = row.Total - row.Discount + row.Tax;
			row.DiscountPercent = row.Discount * 100.0 / row.Total;
			row.TaxPercent = row.Tax * 100.0 / row.TotalAfterDiscount;
			row.DiscountPerUnit = 0.0;
			row.NetUnitPrice = 0.0;
			if (row.Quantity > 0.0)
			{
				row.DiscountPerUnit = row.Discount / row.Quantity;
				row.NetUnitPrice = row.UnitPrice - row.DiscountPerUnit;
			}
			row.DiscountText = "";
			row.TaxText = "";
			if (ValdaLor.Code.Utils.DisplayData.ShowPercent == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				if (row.Discount > 0.0)
				{
					row.DiscountText = StringTable.StringDecoder.Lookup(-369521761 ^ -369508671) + ValdaLor.Code.Utils.ToNumberString(row.DiscountPercent, false) + StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023667976);
				}
				if (row.Tax > 0.0)
				{
					row.TaxText = StringTable.StringDecoder.Lookup(2030474622 ^ 2030477344) + ValdaLor.Code.Utils.ToNumberString(row.TaxPercent, false) + StringTable.StringDecoder.Lookup(-892737463 ^ -892740305);
				}
			}
			items.Add(row);
			row = new FactorSettings.ReportRow();
			row.RowCode = 6;
			row.TitlePart1 = StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642315243);
			row.TitlePart2 = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42725255);
			row.TitlePart3 = StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826231449);
			row.TitlePart4 = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39296308);
			row.TitlePart5 = "";
			row.Title = Inventory2.ClosingTasks.BuildTitle(row.TitlePart1, row.TitlePart2, row.TitlePart3, row.TitlePart4, row.TitlePart5);
			row.Category = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534201637);
			row.Quantity = 2.0;
			row.UnitPrice = 10000.0;
			row.Discount = 4000.0;
			row.Tax = 0.0;
			// Third row: 2 × 10000 = 20000, and a discount of 4000 leaves 16000. With no tax,
			// TotalWithTax is also 16000. DiscountPercent is 20, DiscountPerUnit 2000 and
			// NetUnitPrice 8000; only a discount suffix can be added.
			row.Total = row.Quantity * row.UnitPrice;
			row.TotalAfterDiscount = row.Total - row.Discount;
			row.TotalWithTax = row.Total - row.Discount + row.Tax;
			row.DiscountPercent = row.Discount * 100.0 / row.Total;
			row.TaxPercent = row.Tax * 100.0 / row.TotalAfterDiscount;
			row.DiscountPerUnit = 0.0;
			row.NetUnitPrice = 0.0;
			if (row.Quantity > 0.0)
			{
				row.DiscountPerUnit = row.Discount / row.Quantity;
				row.NetUnitPrice = row.UnitPrice - row.DiscountPerUnit;
			}
			row.DiscountText = "";
			row.TaxText = "";
			if (ValdaLor.Code.Utils.DisplayData.ShowPercent == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				if (row.Discount > 0.0)
				{
					row.DiscountText = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42725283) + ValdaLor.Code.Utils.ToNumberString(row.DiscountPercent, false) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447762435);
				}
				if (row.Tax > 0.0)
				{
					row.TaxText = StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543086536) + ValdaLor.Code.Utils.ToNumberString(row.TaxPercent, false) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7380538);
				}
			}
			items.Add(row);
			// Feeds the debtor and creditor footer lines further down.
			long debt = 0L;
			string sampleName = StringTable.StringDecoder.Lookup(~1830991101 ^ -1830977856);
			// Thermal printing is chosen only for roll previews; other modes pass A5. The address
			// text is built in every mode but used only outside mode 3.
			ValdaLor.Code.PrintTypes printType = ValdaLor.Code.PrintTypes.A5;
			if (previewMode == 2)
			{
				printType = ValdaLor.Code.PrintTypes.Thermal;
			}
			string addressText = ReceiptPrinting2.ReceiptPrinter.BuildAddressWithCodes(sampleName, StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785279464), StringTable.StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830822207), StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549266860), printType, StringTable.StringDecoder.Lookup(-1898013432 ^ -1898010478), StringTable.StringDecoder.Lookup(1447767909 ^ 1447762375));
			double totalQuantity = 0.0;
			double totalAmount = 0.0;
			double totalDiscount = 0.0;
			double totalAfterDiscount = 0.0;
			double totalTax = 0.0;
			double totalWithTax = 0.0;
			bool sameCategory = true;
			bool firstRow = true;
			string firstCategory = "";
			// Builds one 13-cell row per item, in the same order as the headers from BuildColumns.
			// The discount suffix is appended to both the per-unit and the total discount cells.
			// For these rows the running sums come to quantity 6, amount 75000, discount 6500,
			// after discount 68500, tax 1450 and with tax 69950.
			for (int i = 0; i < items.Count; i++)
			{
				string[] cells = new string[headerColumns.Count];
				cells[0] = (i + 1).ToString();
				cells[1] = items[i].RowCode.ToString();
				cells[2] = items[i].Title;
				cells[3] = ValdaLor.Code.Utils.ToNumberString(items[i].Quantity, false);
				cells[4] = items[i].Category;
				cells[5] = ValdaLor.Code.Utils.ToNumberString(items[i].UnitPrice, true);
				cells[6] = ValdaLor.Code.Utils.ToNumberString(items[i].DiscountPerUnit, true) + items[i].DiscountText;
				cells[7] = ValdaLor.Code.Utils.ToNumberString(items[i].NetUnitPrice, true);
				cells[8] = ValdaLor.Code.Utils.ToNumberString(items[i].Total, true);
				cells[9] = ValdaLor.Code.Utils.ToNumberString(items[i].Discount, true) + items[i].DiscountText;
				cells[10] = ValdaLor.Code.Utils.ToNumberString(items[i].TotalAfterDiscount, true);
				cells[11] = ValdaLor.Code.Utils.ToNumberString(items[i].Tax, true) + items[i].TaxText;
				cells[12] = ValdaLor.Code.Utils.ToNumberString(items[i].TotalWithTax, true);
				totalQuantity += items[i].Quantity;
				totalAmount += items[i].Total;
				totalDiscount += items[i].Discount;
				totalAfterDiscount += items[i].TotalAfterDiscount;
				totalTax += items[i].Tax;
				totalWithTax += items[i].TotalWithTax;
				// The first row's category becomes the reference; any later row with a different
				// category clears sameCategory.
				if (firstRow)
				{
					firstCategory = items[i].Category;
					firstRow = false;
				}
				if (firstCategory != items[i].Category)
				{
					sameCategory = false;
				}
				int index = 0;
				// The row stored in tableRows holds the same cells in the same order.
				string[] rowCells = new string[headerColumns.Count];
				for (int j = 0; j < headerColumns.Count; j++)
				{
					rowCells[index] = cells[j];
					index++;
				}
				tableRows.Add(rowCells);
			}
			// When any category differs, the footer quantity is shown as 0 instead of the sum.
			if (!sameCategory)
			{
				totalQuantity = 0.0;
			}
			// Invoice-level amounts: net = 75000 − 6500 = 68500, and payable = 68500 − 500 + 6120
			// = 74120. Payable is built from net, which does not include the row tax.
			double extraDiscount = 500.0;
			double extraCharge = 6120.0;
			double net = totalAmount - totalDiscount;
			double payable = net - extraDiscount + extraCharge;
			string discountPercentText = "";
			string chargePercentText = "";
			if (ValdaLor.Code.Utils.DisplayData.ShowPercent == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				double discountPercent = 0.0;
				if (extraDiscount != 0.0)
				{
					// The extra discount's percent is taken on net: 500 × 100 / 68500 ≈ 0.73. The
					// extra charge's percent is taken on net after that discount: 6120 × 100 /
					// 68000 = 9.
					discountPercent = extraDiscount * 100.0 / net;
					discountPercentText = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43446934) + ValdaLor.Code.Utils.ToNumberString(discountPercent, false) + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054268471);
				}
				double chargePercent = 0.0;
				if (extraCharge != 0.0)
				{
					chargePercent = extraCharge * 100.0 / (net - extraDiscount);
					chargePercentText = StringTable.StringDecoder.Lookup(~235327713 ^ -235333056) + ValdaLor.Code.Utils.ToNumberString(chargePercent, false) + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021427361);
				}
			}
			// Amount in words from Formatting.PersianDateHelper.FormatMoneyAmount; it is joined
			// with a separator text and the currency further down.
			string payableInWords = Formatting.PersianDateHelper.FormatMoneyAmount(payable);
			// footerValues order: a fixed text, today's date, then either seven fixed texts in
			// mode 3 or the address text, then thirteen amount entries. BuildColumns adds the
			// captions in the same positions.
			footerValues.Add(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983358228));
			footerValues.Add(Formatting.PersianDateHelper.FormatDateByLanguage(DateTime.Today));
			if (previewMode == 3)
			{
				footerValues.Add(sampleName);
				footerValues.Add(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133381001));
				footerValues.Add(StringTable.StringDecoder.Lookup(1705203789 ^ 1705209513));
				footerValues.Add(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63263468));
				footerValues.Add(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397187637));
				footerValues.Add(StringTable.StringDecoder.Lookup(440674665 ^ 440671373));
				footerValues.Add(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830978278));
			}
			else
			{
				footerValues.Add(addressText);
			}
			// The thirteen amount entries end with an empty string; the extra discount and charge
			// carry their percent suffixes.
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalWithTax, true));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(extraDiscount, true) + discountPercentText);
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(extraCharge, true) + chargePercentText);
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(payable, true));
			footerValues.Add(payableInWords + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77735116) + ValdaLor.Controls.CurrencyLabel.Currency);
			footerValues.Add(StringTable.StringDecoder.Lookup(604594785 ^ 604591487));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalQuantity, false));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalAmount, true));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount, true));
			// Row discounts plus the extra discount: 6500 + 500 = 7000.
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount + extraDiscount, true));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalAfterDiscount, true));
			footerValues.Add(ValdaLor.Code.Utils.ToNumberString(totalTax, true));
			footerValues.Add("");
			// Debt lines are considered only for sell documents and only when the selected
			// software is neither Factor nor Taxpayer.
			if (App.Licensing.AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && App.Licensing.AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && docType == ValdaLor.Code.DocTypes.SellFactor)
			{
				// A negative debt is made positive and shown with one pair of captions, and a
				// positive debt with another; zero adds nothing. Each line adds a caption and a
				// value together, so both lists keep the same length.
				if (debt < 0L)
				{
					debt *= -1L;
					// Each line also has its own switch: FactorDebtor for the number and
					// FactorDebtorLetter for the amount in words.
					if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						footerLabels.Add(StringTable.StringDecoder.Lookup(1553791176 ^ 1553780654) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1397183281 ^ -1397187749));
						footerValues.Add(ValdaLor.Code.Utils.ToNumberString(debt, true));
					}
					if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						string debtInWords = Formatting.PersianDateHelper.FormatMoneyAmount(debt);
						footerLabels.Add(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538890566));
						footerValues.Add(debtInWords + StringTable.StringDecoder.Lookup(-370340105 ^ -370334043) + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
				else if (debt > 0L)
				{
					if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						footerLabels.Add(StringTable.StringDecoder.Lookup(-201847313 ^ -201835993) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(2030474622 ^ 2030478058));
						footerValues.Add(ValdaLor.Code.Utils.ToNumberString(debt, true));
					}
					if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						string creditInWords = Formatting.PersianDateHelper.FormatMoneyAmount(debt);
						footerLabels.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1039858952));
						footerValues.Add(creditInWords + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123104482) + ValdaLor.Controls.CurrencyLabel.Currency);
					}
				}
			}
			// Outside mode 3, for sell and pre-sell documents, the title and the item column
			// header at index 2 are replaced, with a separate header for roll previews. Index 2
			// always exists because every mode adds 13 columns.
			if (previewMode != 3)
			{
				if (docType == ValdaLor.Code.DocTypes.SellFactor || docType == ValdaLor.Code.DocTypes.PreSellFactor)
				{
					factorTitle = StringTable.StringDecoder.Lookup(-1513721920 ^ -1513727148);
					string itemHeader = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233188374);
					string rollItemHeader = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377301951);
					if (previewMode == 2)
					{
						headerColumns[2] = rollItemHeader;
					}
					else
					{
						headerColumns[2] = itemHeader;
					}
				}
			}
			// For A4 and A5, indices 3 to 5 go to BuildReceiptText, and any other index, including
			// −1, goes to BuildReceiptText2. The flag is true for A4 and false for A5. Each branch
			// returns right after setting DocumentText.
			if (radioButtonA4.Checked)
			{
				if (comboBoxA4.SelectedIndex == 3 || comboBoxA4.SelectedIndex == 4 || comboBoxA4.SelectedIndex == 5)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText(factorTitle, headerColumns, tableRows, true, footerLabels, footerValues, "");
					return;
				}
				webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText2(factorTitle, headerColumns, tableRows, true, footerLabels, footerValues, "");
				return;
			}
			else if (radioButtonA5.Checked)
			{
				if (comboBoxA5.SelectedIndex == 3 || comboBoxA5.SelectedIndex == 4 || comboBoxA5.SelectedIndex == 5)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText(factorTitle, headerColumns, tableRows, false, footerLabels, footerValues, "");
					return;
				}
				webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText2(factorTitle, headerColumns, tableRows, false, footerLabels, footerValues, "");
				return;
			}
			else if (radioButtonRoll.Checked)
			{
				// Roll uses the overloads without the flag; an index outside 0 to 5 leaves the
				// previous preview in the browser.
				if (comboBoxRoll.SelectedIndex == 0 || comboBoxRoll.SelectedIndex == 1 || comboBoxRoll.SelectedIndex == 2)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText2(factorTitle, headerColumns, tableRows, footerLabels, footerValues, "");
					return;
				}
				if (comboBoxRoll.SelectedIndex == 3 || comboBoxRoll.SelectedIndex == 4 || comboBoxRoll.SelectedIndex == 5)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildReceiptText(factorTitle, headerColumns, tableRows, footerLabels, footerValues, "");
					return;
				}
			}
			else if (radioButtonRasmi.Checked)
			{
				// Official format uses officialTitle: indices 0 to 2 build with BuildFactorText
				// and 3 to 5 with BuildInvoice; any other index leaves the browser unchanged.
				if (comboBoxRasmi.SelectedIndex == 0 || comboBoxRasmi.SelectedIndex == 1 || comboBoxRasmi.SelectedIndex == 2)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildFactorText(officialTitle, headerColumns, tableRows, true, footerLabels, footerValues, "");
					return;
				}
				if (comboBoxRasmi.SelectedIndex == 3 || comboBoxRasmi.SelectedIndex == 4 || comboBoxRasmi.SelectedIndex == 5)
				{
					webBrowserPreview.DocumentText = Invoicing.ReceiptFormatter.BuildInvoice(officialTitle, headerColumns, tableRows, true, footerLabels, footerValues, "");
					return;
				}
			}
		}

		/// <summary>
		/// Replaces all four shared lists with new empty ones, then fills headers and footer
		/// captions for previewMode. Each mode adds 13 headers, the twelfth taken from
		/// DisplayData.TaxText. Modes 1 and 2 add 16 captions and mode 3 adds 22, matching the
		/// number of values ShowPreview adds. Any other previewMode leaves all lists empty.
		/// </summary>
		private void BuildColumns()
		{
			headerColumns = new List<string>();
			footerLabels = new List<string>();
			footerValues = new List<string>();
			tableRows = new List<string[]>();
			if (previewMode == 1)
			{
				headerColumns.Add(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290634764));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356084600));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-369521761 ^ -369511501));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365627586));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103915044));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167685481));
				headerColumns.Add(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114037436));
				headerColumns.Add(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642318079));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014711523));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419003680));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-370340105 ^ -370330087));
				headerColumns.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
				headerColumns.Add(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087408074) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377303147));
				footerLabels.Add(StringTable.StringDecoder.Lookup(371085336 ^ 371091752));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530333735));
				// The third caption differs for buy and return documents; it pairs with the
				// address text that ShowPreview puts at the same position.
				if (docType == ValdaLor.Code.DocTypes.BuyFactor || docType == ValdaLor.Code.DocTypes.ReturnFactor)
				{
					footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210958793));
				}
				else
				{
					footerLabels.Add(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397189211));
				}
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151680820));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104966166) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~-743672600 ^ 743685251));
				footerLabels.Add(ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringDecoder.Lookup(1923304432 ^ 1923317422) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021426771));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896113042) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162894109));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884831126));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354206748));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896113132));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338303196));
				footerLabels.Add(StringTable.StringDecoder.Lookup(604594785 ^ 604592245));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911791247) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642314713));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114037828));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133382089));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1224177223 ^ 1224166637));
				return;
			}
			if (previewMode == 2)
			{
				headerColumns.Add(StringTable.StringDecoder.Lookup(1790461617 ^ 1790469565));
				headerColumns.Add(StringTable.StringDecoder.Lookup(1674160567 ^ 1674154859));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104966622));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-72017439 ^ -72015477));
				headerColumns.Add(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77739238));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871198818));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32118269));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356083744));
				headerColumns.Add(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431225287));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-213747162 ^ -213761338));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455508583));
				headerColumns.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
				headerColumns.Add(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120937482));
				footerLabels.Add(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810829));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-394553237 ^ -394550999));
				if (docType == ValdaLor.Code.DocTypes.BuyFactor || docType == ValdaLor.Code.DocTypes.ReturnFactor)
				{
					footerLabels.Add(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911791087));
				}
				else
				{
					footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210958839));
				}
				footerLabels.Add(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63266154));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1705203789 ^ 1705206213) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466861548));
				footerLabels.Add(ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32119375) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134064417));
				footerLabels.Add(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830980968) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023668726));
				// This empty caption sits at position 7, counting from 0, which pairs it with the
				// payable amount in words.
				footerLabels.Add("");
				footerLabels.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1039856056));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047972583));
				footerLabels.Add(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466858890));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919894386));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1763110146 ^ -1763104566) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(604594785 ^ 604591605));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530334471));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625605746));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770685924));
				return;
			}
			if (previewMode == 3)
			{
				headerColumns.Add(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085236835));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871040577));
				headerColumns.Add(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884830552));
				headerColumns.Add(StringTable.StringDecoder.Lookup(1447767909 ^ 1447761123));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338303318));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455509499));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-903627286 ^ -903641744));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233188492));
				headerColumns.Add(StringTable.StringDecoder.Lookup(440674665 ^ 440668583));
				headerColumns.Add(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103915002));
				headerColumns.Add(StringTable.StringDecoder.Lookup(-1189040691 ^ -1189047005));
				headerColumns.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
				headerColumns.Add(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810863) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1039846130 ^ 1039859046));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087407458));
				footerLabels.Add(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455518671));
				footerLabels.Add(StringTable.StringDecoder.Lookup(264320394 ^ 264310338));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-486045973 ^ -486032097));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062046638));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210959533));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898012334));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-486045973 ^ -486032745));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826233655));
				footerLabels.Add(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466858754));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-369521761 ^ -369511913) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39296786));
				footerLabels.Add(ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141724875) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625602926));
				footerLabels.Add(StringTable.StringDecoder.Lookup(1743095623 ^ 1743109853) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39296786));
				footerLabels.Add(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085237121));
				footerLabels.Add(StringTable.StringDecoder.Lookup(264320394 ^ 264309830));
				footerLabels.Add(StringTable.StringDecoder.Lookup(944915362 ^ 944929346));
				footerLabels.Add(StringTable.StringDecoder.Lookup(2065457693 ^ 2065456107));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123099816));
				footerLabels.Add(StringTable.StringDecoder.Lookup(2030474622 ^ 2030481226) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13926729));
				footerLabels.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462822420));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282651865));
				footerLabels.Add(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104966968));
				return;
			}
		}

		/// <summary>
		/// Releases the designer components when disposing, then lets the base class dispose the
		/// child controls.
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
		/// Builds the layout. A split container's fixed 400-pixel first panel holds the model group
		/// with four radio buttons and four six-item drop-down lists. Its second panel holds the
		/// preview browser and the save button. Layout is suspended while properties are set and
		/// resumed at the end. Every combo is wired to ComboBox_SelectedIndexChanged and every
		/// radio button to RadioButton_CheckedChanged. The six items are what the +2 offset maps to
		/// stored values 2 to 7.
		/// </summary>
		private void InitializeComponent()
		{
			splitContainer = new SplitContainer();
			groupBoxModel = new GroupBox();
			comboBoxRasmi = new ComboBox();
			comboBoxRoll = new ComboBox();
			comboBoxA5 = new ComboBox();
			comboBoxA4 = new ComboBox();
			radioButtonRoll = new RadioButton();
			radioButtonA5 = new RadioButton();
			radioButtonRasmi = new RadioButton();
			radioButtonA4 = new RadioButton();
			buttonSave = new Button();
			groupBoxPreview = new GroupBox();
			webBrowserPreview = new WebBrowser();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			groupBoxModel.SuspendLayout();
			groupBoxPreview.SuspendLayout();
			SuspendLayout();
			splitContainer.Dock = DockStyle.Fill;
			splitContainer.FixedPanel = FixedPanel.Panel1;
			splitContainer.IsSplitterFixed = true;
			splitContainer.Location = new System.Drawing.Point(0, 0);
			splitContainer.Name = StringTable.StringDecoder.Lookup(~2003121601 ^ -2003113518);
			splitContainer.Panel1.BackColor = System.Drawing.Color.White;
			splitContainer.Panel1.Controls.Add(groupBoxModel);
			splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
			splitContainer.Panel2.BackColor = System.Drawing.Color.White;
			splitContainer.Panel2.Controls.Add(buttonSave);
			splitContainer.Panel2.Controls.Add(groupBoxPreview);
			splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
			splitContainer.Size = new System.Drawing.Size(900, 500);
			splitContainer.SplitterDistance = 400;
			splitContainer.TabIndex = 1;
			groupBoxModel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			groupBoxModel.Controls.Add(comboBoxRasmi);
			groupBoxModel.Controls.Add(comboBoxRoll);
			groupBoxModel.Controls.Add(comboBoxA5);
			groupBoxModel.Controls.Add(comboBoxA4);
			groupBoxModel.Controls.Add(radioButtonRoll);
			groupBoxModel.Controls.Add(radioButtonA5);
			groupBoxModel.Controls.Add(radioButtonRasmi);
			groupBoxModel.Controls.Add(radioButtonA4);
			groupBoxModel.Location = new System.Drawing.Point(29, 9);
			groupBoxModel.Name = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290648748);
			groupBoxModel.Size = new System.Drawing.Size(360, 151);
			groupBoxModel.TabIndex = 0;
			groupBoxModel.TabStop = false;
			groupBoxModel.Text = StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014710423);
			comboBoxRasmi.AccessibleName = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63179833);
			comboBoxRasmi.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxRasmi.FormattingEnabled = true;
			comboBoxRasmi.Items.AddRange(new object[]
			{
				StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735224916),
				StringTable.StringDecoder.Lookup(-903627286 ^ -903642858),
				StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149508779),
				StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176696741),
				StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121524312),
				StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642317077)
			});
			comboBoxRasmi.Location = new System.Drawing.Point(90, 114);
			comboBoxRasmi.Name = StringTable.StringDecoder.Lookup(-88607531 ^ -88618589);
			comboBoxRasmi.Size = new System.Drawing.Size(140, 21);
			comboBoxRasmi.TabIndex = 1;
			comboBoxRasmi.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
			comboBoxRoll.AccessibleName = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983360548);
			comboBoxRoll.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxRoll.FormattingEnabled = true;
			comboBoxRoll.Items.AddRange(new object[]
			{
				StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549269020),
				StringTable.StringDecoder.Lookup(1039846130 ^ 1039857470),
				StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13929261),
				StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764364625),
				StringTable.StringDecoder.Lookup(-655715979 ^ -655708339),
				StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530335545)
			});
			comboBoxRoll.Location = new System.Drawing.Point(90, 85);
			comboBoxRoll.Name = StringTable.StringDecoder.Lookup(1790461617 ^ 1790474289);
			comboBoxRoll.Size = new System.Drawing.Size(140, 21);
			comboBoxRoll.TabIndex = 1;
			comboBoxRoll.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
			comboBoxA5.AccessibleName = StringTable.StringDecoder.Lookup(2065457693 ^ 2065456271);
			comboBoxA5.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxA5.FormattingEnabled = true;
			comboBoxA5.Items.AddRange(new object[]
			{
				StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155918485),
				StringTable.StringDecoder.Lookup(-1338301230 ^ -1338304466),
				StringTable.StringDecoder.Lookup(-1770700618 ^ -1770684998),
				StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462821598),
				StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39294542),
				StringTable.StringDecoder.Lookup(-392576309 ^ -392561629)
			});
			comboBoxA5.Location = new System.Drawing.Point(90, 56);
			comboBoxA5.Name = StringTable.StringDecoder.Lookup(440674665 ^ 440669793);
			comboBoxA5.Size = new System.Drawing.Size(140, 21);
			comboBoxA5.TabIndex = 1;
			comboBoxA5.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
			comboBoxA4.AccessibleName = StringTable.StringDecoder.Lookup(-1051640749 ^ -1051655355);
			comboBoxA4.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxA4.FormattingEnabled = true;
			comboBoxA4.Items.AddRange(new object[]
			{
				StringTable.StringDecoder.Lookup(492439450 + 1584715230 ^ 2077155732),
				StringTable.StringDecoder.Lookup(64147375 ^ 64156499),
				StringTable.StringDecoder.Lookup(~2103904859 ^ -2103916376),
				StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431226785),
				StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114036970),
				StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140851742)
			});
			comboBoxA4.Location = new System.Drawing.Point(90, 27);
			comboBoxA4.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462821722);
			comboBoxA4.Size = new System.Drawing.Size(140, 21);
			comboBoxA4.TabIndex = 1;
			comboBoxA4.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
			radioButtonRoll.AutoSize = true;
			radioButtonRoll.Location = new System.Drawing.Point(246, 86);
			radioButtonRoll.Name = StringTable.StringDecoder.Lookup(1705203789 ^ 1705207671);
			radioButtonRoll.Size = new System.Drawing.Size(91, 17);
			radioButtonRoll.TabIndex = 0;
			radioButtonRoll.Text = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397189729);
			radioButtonRoll.UseVisualStyleBackColor = true;
			radioButtonRoll.CheckedChanged += new EventHandler(RadioButton_CheckedChanged);
			radioButtonA5.AutoSize = true;
			radioButtonA5.Location = new System.Drawing.Point(266, 57);
			radioButtonA5.Name = StringTable.StringDecoder.Lookup(-369521761 ^ -369511185);
			radioButtonA5.Size = new System.Drawing.Size(71, 17);
			radioButtonA5.TabIndex = 0;
			radioButtonA5.Text = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884831674);
			radioButtonA5.UseVisualStyleBackColor = true;
			radioButtonA5.CheckedChanged += new EventHandler(RadioButton_CheckedChanged);
			radioButtonRasmi.AutoSize = true;
			radioButtonRasmi.Location = new System.Drawing.Point(246, 115);
			radioButtonRasmi.Name = StringTable.StringDecoder.Lookup(-892737463 ^ -892741677);
			radioButtonRasmi.Size = new System.Drawing.Size(91, 17);
			radioButtonRasmi.TabIndex = 0;
			radioButtonRasmi.Text = StringTable.StringDecoder.Lookup(1524631828 ^ 1524643494);
			radioButtonRasmi.UseVisualStyleBackColor = true;
			radioButtonRasmi.CheckedChanged += new EventHandler(RadioButton_CheckedChanged);
			radioButtonA4.AutoSize = true;
			radioButtonA4.Location = new System.Drawing.Point(266, 28);
			radioButtonA4.Name = StringTable.StringDecoder.Lookup(2029107516 ^ 2029094642);
			radioButtonA4.Size = new System.Drawing.Size(71, 17);
			radioButtonA4.TabIndex = 0;
			radioButtonA4.Text = StringTable.StringDecoder.Lookup(~235327713 ^ -235335426);
			radioButtonA4.UseVisualStyleBackColor = true;
			radioButtonA4.CheckedChanged += new EventHandler(RadioButton_CheckedChanged);
			buttonSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			buttonSave.Location = new System.Drawing.Point(12, 451);
			buttonSave.Name = StringTable.StringDecoder.Lookup(-655715979 ^ -655706353);
			buttonSave.Size = new System.Drawing.Size(120, 37);
			buttonSave.TabIndex = 1;
			buttonSave.Text = StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462827774);
			buttonSave.UseVisualStyleBackColor = true;
			buttonSave.Click += new EventHandler(ButtonSave_Click);
			groupBoxPreview.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			groupBoxPreview.Controls.Add(webBrowserPreview);
			groupBoxPreview.Location = new System.Drawing.Point(12, 12);
			groupBoxPreview.Name = StringTable.StringDecoder.Lookup(1039846130 ^ 1039845854);
			groupBoxPreview.Size = new System.Drawing.Size(481, 433);
			groupBoxPreview.TabIndex = 0;
			groupBoxPreview.TabStop = false;
			groupBoxPreview.Text = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282651049);
			webBrowserPreview.Dock = DockStyle.Fill;
			webBrowserPreview.Location = new System.Drawing.Point(3, 17);
			webBrowserPreview.MinimumSize = new System.Drawing.Size(20, 20);
			webBrowserPreview.Name = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009071592);
			webBrowserPreview.Size = new System.Drawing.Size(475, 413);
			webBrowserPreview.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(splitContainer);
			Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149515471), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = StringTable.StringDecoder.Lookup(1790461617 ^ 1790445221);
			RightToLeft = RightToLeft.Yes;
			base.Size = new System.Drawing.Size(900, 500);
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel2.ResumeLayout(false);
			splitContainer.ResumeLayout(false);
			groupBoxModel.ResumeLayout(false);
			groupBoxModel.PerformLayout();
			groupBoxPreview.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// One sample invoice line. ShowPreview sets quantity, unit price, discount and tax, and
		/// derives the other amounts from them before formatting.
		/// </summary>
		private class ReportRow
		{
			public int RowCode;

			public string TitlePart3;

			public string TitlePart2;

			public string TitlePart1;

			public string TitlePart4;

			public string TitlePart5;

			/// <summary>
			/// Built from the five parts; only Title reaches the table.
			/// </summary>
			public string Title;

			public string Category;

			public double Quantity;

			public double UnitPrice;

			public double Discount;

			/// <summary>
			/// Discount as a percent of Total.
			/// </summary>
			public double DiscountPercent;

			/// <summary>
			/// Discount ÷ Quantity; left at 0 when Quantity is not positive.
			/// </summary>
			public double DiscountPerUnit;

			public double NetUnitPrice;

			public double Tax;

			/// <summary>
			/// Tax as a percent of TotalAfterDiscount, not of Total.
			/// </summary>
			public double TaxPercent;

			/// <summary>
			/// Quantity × UnitPrice, before discount.
			/// </summary>
			public double Total;

			public double TotalAfterDiscount;

			/// <summary>
			/// Total − Discount + Tax.
			/// </summary>
			public double TotalWithTax;

			/// <summary>
			/// Percent suffix, empty unless ShowPercent is SHOW and Discount is positive; appended
			/// to both discount cells.
			/// </summary>
			public string DiscountText;

			public string TaxText;
		}
	}
}
