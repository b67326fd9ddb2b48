/*
 * Builds a tabular report of documents of one kind and shows it in a browser control, which also
 * handles printing, print preview and page setup. The Generate button picks either the detailed
 * report or the summary report. The detailed path reads the checked columns and up to three filter
 * combos, runs one date-bounded query, and turns each record into a full array of column values.
 * It then keeps only the checked positions, sums the amount fields, and adds an optional totals
 * row before passing it all to ReceiptPrinter.BuildTableWithHeader. GetBalanceStatus and
 * GetOperationLabel supply the status cell, but only in editions other than Factor, Asset and
 * Taxpayer.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Formatting;
using ReceiptPrinting2;
using StringTable;
namespace RalvaZa.Report
{
	public partial class AllFactorReportForm : LocalForm
	{
		/// <summary>
		/// The print handlers act on whatever document text the last generation placed in
		/// reportBrowser.
		/// </summary>
		private void OnPrintClick(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPrintDialog();
		}
		private void OnPrintPreviewClick(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPrintPreviewDialog();
		}
		private void OnPageSetupClick(object sender, EventArgs e)
		{
			this.reportBrowser.ShowPageSetupDialog();
		}
		/// <summary>
		/// Only index 0 selects the detailed report; any other index, including -1 when nothing is
		/// selected, runs GenerateSummaryReport.
		/// </summary>
		private void OnGenerateClick(object sender, EventArgs e)
		{
			if (this.ReportKindCombo.SelectedIndex == 0)
			{
				this.GenerateReport();
				return;
			}
			this.GenerateSummaryReport();
		}
		private void GenerateReport()
		{
			// With no checked columns it returns before the fields are reset or the connection is
			// opened, so the previously shown report stays.
			if (this.ColumnsList.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show(StringDecoder.Lookup(1674160567 ^ 1673638635), StringDecoder.Lookup(-1911792827 ^ -1911762415), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// Either date may be null; a null bound is left out of the title but is still passed
			// to the query command.
			DateTime? value = this.FromDatePicker.Value;
			DateTime? value2 = this.ToDatePicker.Value;
			// Both lists are replaced on every run so rows from an earlier report never mix with
			// the new one.
			this.ColumnNames = new List<string>();
			this.ReportRows = new List<string[]>();
			string text = "";
			string text2 = "";
			// Index 0 means no filter. If the selected item is not a FilterItem, the catch leaves
			// both texts empty, so this filter is left out of the query and the title alike.
			if (this.FirstFilterCombo.SelectedIndex > 0)
			{
				try
				{
					// text carries the filter code into the query between two fixed fragments;
					// text2 appends the filter label to the title.
					FilterItem filterItem = (FilterItem)this.FirstFilterCombo.SelectedItem;
					text = StringDecoder.Lookup(64147375 ^ 64672779) + filterItem.Code.ToString() + StringDecoder.Lookup(-1763110146 ^ -1763139710);
					text2 = StringDecoder.Lookup(-88607531 ^ -88084673) + filterItem.Label;
				}
				catch
				{
				}
			}
			string text3 = "";
			string text4 = "";
			// The second filter follows the same pattern, filling text3 and text4.
			if (this.SecondFilterCombo.SelectedIndex > 0)
			{
				try
				{
					FilterItem filterItem2 = (FilterItem)this.SecondFilterCombo.SelectedItem;
					text3 = StringDecoder.Lookup(-354221528 ^ -353690066) + filterItem2.Code.ToString() + StringDecoder.Lookup(-984722232 << 2 ^ 356048476);
					text4 = StringDecoder.Lookup(-2055980039 >> 6 ^ -31601449) + filterItem2.Label;
				}
				catch
				{
				}
			}
			string text5 = "";
			string text6 = "";
			// The third filter follows the same pattern, filling text5 and text6.
			if (this.ThirdFilterCombo.SelectedIndex > 0)
			{
				try
				{
					FilterItem filterItem3 = (FilterItem)this.ThirdFilterCombo.SelectedItem;
					text5 = StringDecoder.Lookup(1524631828 ^ 1525159262) + filterItem3.Code.ToString() + StringDecoder.Lookup(-628787289 >> 4 ^ -39200250);
					text6 = StringDecoder.Lookup(-655715979 ^ -656241407) + filterItem3.Label;
				}
				catch
				{
				}
			}
			// The title is the document type name followed by any filter labels, then any date
			// bounds.
			string text7 = this.GetDocTypeName() + text2 + text4 + text6;
			if (value.HasValue)
			{
				text7 = text7 + StringDecoder.Lookup(-235476944 ^ -234949446) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(value.Value));
			}
			if (value2.HasValue)
			{
				text7 = text7 + StringDecoder.Lookup(1722162927 ^ 1722679881) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(value2.Value));
			}
			bool defaultView = true;
			// Only index 1 switches off the default view.
			if (this.ViewModeCombo.SelectedIndex == 1)
			{
				defaultView = false;
			}
			// ColumnNames keeps the checked items in list order, the same order the per-row copy
			// loop below uses.
			foreach (object current in this.ColumnsList.CheckedItems)
			{
				this.ColumnNames.Add(current.ToString());
			}
			Utils.OpenConnection();
			string sql = StringDecoder.Lookup(-1290649160 ^ -1290117768) + this.GetDocTypeCode() + StringDecoder.Lookup(-1763110146 ^ -1763635686) + text + text3 + text5 + StringDecoder.Lookup(-179336500 ^ 39393941 ^ -148992861) + this.BuildPrimarySortText();
			// In the Factor, Asset and Taxpayer editions the query is built from the document type
			// title instead of its code.
			if (AppConfiguration.SelectedSoftware == Constants.Softwares.Factor || AppConfiguration.SelectedSoftware == Constants.Softwares.Asset || AppConfiguration.SelectedSoftware == Constants.Softwares.Taxpayer)
			{
				sql = StringDecoder.Lookup(-2070242077 ^ -2070773725) + this.GetDocTypeTitle() + StringDecoder.Lookup(-72017439 ^ -71498491) + text + text3 + text5 + StringDecoder.Lookup(-235476944 ^ -234949430) + this.BuildPrimarySortText();
			}
			OleDbDataReader dateCmd = Utils.GetDateCmd(sql, StringDecoder.Lookup(-1120935232 ^ -1121452092), value, value2).ExecuteReader();
			// Eight running totals; num4 is only added to in editions that show the status
			// columns.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			double num7 = 0.0;
			double num8 = 0.0;
			int num9 = 0;
			while (dateCmd.Read())
			{
				num9++;
				int num10 = 0;
				// Values are placed by position, so each slot must match the item at the same
				// index in ColumnsList. Slots 0 to 18 are always filled; two more are added below
				// only in the status-column case. Any further slots stay null.
				string[] array = new string[this.ColumnsList.Items.Count];
				array[num10++] = num9.ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(-1893515336 ^ -1892997896)].ToString();
				array[num10++] = PersianDateHelper.FormatDateTimeByLanguage(DateTime.Parse(dateCmd[StringDecoder.Lookup(-1051640749 ^ -1051123391)].ToString()));
				array[num10++] = dateCmd[StringDecoder.Lookup(1561915210 ^ 1561391738)].ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(-623669732 >> 2 ^ -155386183)].ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121008166)].ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63240899)].ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(-27293061 ^ -27671757)].ToString();
				array[num10++] = dateCmd[StringDecoder.Lookup(-984722232 << 2 ^ 356248192)].ToString();
				array[num10++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(dateCmd[StringDecoder.Lookup(1021414343 ^ 1021941443)].ToString()));
				array[num10++] = PersianDateHelper.FormatDateTimeStandard(DateTime.Parse(dateCmd[StringDecoder.Lookup(-655715979 ^ -656241617)].ToString()));
				array[num10++] = dateCmd[StringDecoder.Lookup(79519446 ^ 78988204)].ToString();
				// double.Parse throws on an empty or non-numeric field, which ends the whole
				// generation.
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(-235476944 ^ -234949192)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(-1911792827 ^ -1912322321)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(2030474622 ^ 2030995628)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(1790461617 ^ 1789942593)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(-2023656546 ^ -2023133794)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(884820536 ^ 884298798)].ToString()), true);
				array[num10++] = Utils.ToNumberString(double.Parse(dateCmd[StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408222357)].ToString()), true);
				// The same condition also governs the num4 sum and which totals-row layout is
				// used.
				if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset && this.docType != DocTypes.PreSellFactor)
				{
					string operation = dateCmd[StringDecoder.Lookup(-1893515336 ^ -1892998520)].ToString();
					int num12 = int.Parse(dateCmd[StringDecoder.Lookup(604594785 ^ 604077139)].ToString());
					double num13 = double.Parse(dateCmd[StringDecoder.Lookup(-236284921 >> 5 ^ -7910674)].ToString());
					double secondAmount = double.Parse(dateCmd[StringDecoder.Lookup(1594018081 << 6 ^ -1061530014)].ToString());
					int num14 = int.Parse(dateCmd[StringDecoder.Lookup(409170975 ^ 409692793)].ToString());
					string dueText = dateCmd[StringDecoder.Lookup(388064172 << 5 ^ -467375360)].ToString();
					// A positive status, or a second field equal to a fixed value, selects
					// GetBalanceStatus; every other record gets its label from GetOperationLabel.
					if (num12 > 0 || dateCmd[StringDecoder.Lookup(-830825153 ^ -831355999)].ToString() == StringDecoder.Lookup(1553791176 ^ 1553785920))
					{
						array[num10++] = this.GetBalanceStatus(num12, num13, secondAmount, num14, dueText, operation);
					}
					else
					{
						array[num10++] = this.GetOperationLabel(dateCmd[StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278738566)].ToString(), operation);
					}
					array[num10++] = Utils.ToNumberString(num13, true);
				}
				// This copies only the checked positions. For example, with five items where 0, 2
				// and 3 are checked, item becomes [array[0], array[2], array[3]].
				int num15 = 0;
				string[] item = new string[this.ColumnNames.Count];
				for (int i = 0; i < this.ColumnsList.Items.Count; i++)
				{
					if (this.ColumnsList.GetItemChecked(i))
					{
						item[num15] = array[i];
						num15++;
					}
				}
				this.ReportRows.Add(item);
				// Totals are summed from the raw fields for every record, whether or not their
				// columns are checked.
				num += double.Parse(dateCmd[StringDecoder.Lookup(38863616 ^ 170113685 ^ 142256055)].ToString());
				num2 += double.Parse(dateCmd[StringDecoder.Lookup(-27293061 ^ -27814005)].ToString());
				num5 += double.Parse(dateCmd[StringDecoder.Lookup(543089302 ^ 542571670)].ToString());
				num3 += double.Parse(dateCmd[StringDecoder.Lookup(735564787 ^ 736087525)].ToString());
				num6 += double.Parse(dateCmd[StringDecoder.Lookup(-466364531 >> 1 ^ -233703858)].ToString());
				num7 += double.Parse(dateCmd[StringDecoder.Lookup(-2024571617 >> 5 ^ -63797694)].ToString());
				num8 += double.Parse(dateCmd[StringDecoder.Lookup(-657995218 << 5 ^ 418469906)].ToString());
				if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset && this.docType != DocTypes.PreSellFactor)
				{
					num4 += double.Parse(dateCmd[StringDecoder.Lookup(1594018081 << 6 ^ -1061530098)].ToString());
				}
			}
			dateCmd.Close();
			DatabaseHelper.MainConnection.Close();
			if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset && this.docType != DocTypes.PreSellFactor)
			{
				// The totals row has a fixed label cell plus nine cells. They are tied to the last
				// nine ColumnsList items in the order Count-9 to Count-1, so those items must stay
				// at the end of the list in this order.
				string[] array3 = new string[]
				{
					StringDecoder.Lookup(-1365633708 ^ -1366160414),
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					""
				};
				// flag stays true only when none of the seven summed columns from Count-9 to
				// Count-3 is checked. In that case the Count-2 cell stays empty rather than taking
				// its fixed text; the last cell gets num4 either way.
				bool flag = true;
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 9))
				{
					array3[1] = Utils.ToNumberString(num6, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 8))
				{
					array3[2] = Utils.ToNumberString(num7, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 7))
				{
					array3[3] = Utils.ToNumberString(num8, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 6))
				{
					array3[4] = Utils.ToNumberString(num2, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 5))
				{
					array3[5] = Utils.ToNumberString(num5, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 4))
				{
					array3[6] = Utils.ToNumberString(num3, true);
					flag = false;
				}
				if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 3))
				{
					array3[7] = Utils.ToNumberString(num, true);
					flag = false;
				}
				if (flag)
				{
					if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 2))
					{
						array3[8] = "";
					}
					if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 1))
					{
						array3[9] = Utils.ToNumberString(num4, true);
					}
				}
				else
				{
					if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 2))
					{
						array3[8] = StringDecoder.Lookup(347487813 >> 3 ^ 43446170);
					}
					if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 1))
					{
						array3[9] = Utils.ToNumberString(num4, true);
					}
				}
				// When every cell after the label is empty, null is passed in place of a totals
				// row.
				if (array3[1] == "" && array3[2] == "" && array3[3] == "" && array3[4] == "" && array3[5] == "" && array3[6] == "" && array3[7] == "" && array3[8] == "" && array3[9] == "")
				{
					array3 = null;
				}
				this.reportBrowser.Refresh();
				this.reportBrowser.DocumentText = ReceiptPrinter.BuildTableWithHeader(text7, this.ColumnNames, this.ReportRows, array3, defaultView, null);
				return;
			}
			// In the other editions and for PreSellFactor the totals row has a label and seven
			// cells, tied to the last seven ColumnsList items.
			string[] array4 = new string[]
			{
				StringDecoder.Lookup(-2070242077 ^ -2070773163),
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 7))
			{
				array4[1] = Utils.ToNumberString(num6, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 6))
			{
				array4[2] = Utils.ToNumberString(num7, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 5))
			{
				array4[3] = Utils.ToNumberString(num8, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 4))
			{
				array4[4] = Utils.ToNumberString(num2, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 3))
			{
				array4[5] = Utils.ToNumberString(num5, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 2))
			{
				array4[6] = Utils.ToNumberString(num3, true);
			}
			if (this.ColumnsList.GetItemChecked(this.ColumnsList.Items.Count - 1))
			{
				array4[7] = Utils.ToNumberString(num, true);
			}
			if (array4[1] == "" && array4[2] == "" && array4[3] == "" && array4[4] == "" && array4[5] == "" && array4[6] == "" && array4[7] == "")
			{
				array4 = null;
			}
			this.reportBrowser.Refresh();
			this.reportBrowser.DocumentText = ReceiptPrinter.BuildTableWithHeader(text7, this.ColumnNames, this.ReportRows, array4, defaultView, null);
		}
		/// <summary>
		/// Turns the numeric status, the two amounts and the day state into a status text. Status 0
		/// picks one of two texts depending on whether operation matches either of two values.
		/// Status 1 with equal amounts branches on dayState: -1, 0, positive (with dueText placed
		/// between two fragments) or anything below -1. Unequal amounts give another text, status
		/// above 1 gives another, and a negative status gives an empty string.
		/// </summary>
		private string GetBalanceStatus(int status, double amount, double settledAmount, int dayState, string dueText, string operation)
		{
			if (status == 0)
			{
				if (operation == StringDecoder.Lookup(1826234773 ^ 1826368181) || operation == StringDecoder.Lookup(151670346 ^ 151853036))
				{
					return StringDecoder.Lookup(-1123098292 ^ -1123614818);
				}
				return StringDecoder.Lookup(736546601 ^ -560914322 ^ -176164447);
			}
			else
			{
				if (status == 1)
				{
					// The amounts are compared with exact double equality. For example, 500.0 and
					// 500.0 with dayState 3 give the text that contains dueText.
					if (amount == settledAmount)
					{
						if (dayState == -1)
						{
							return StringDecoder.Lookup(1785267724 ^ 1785446500);
						}
						if (dayState == 0)
						{
							return StringDecoder.Lookup(-370340105 ^ -370864127);
						}
						if (dayState > 0)
						{
							return StringDecoder.Lookup(-1290649160 ^ -1290117462) + dueText + StringDecoder.Lookup(2110435819 >> 3 ^ 263807401);
						}
						return StringDecoder.Lookup(-431210761 ^ -431312281);
					}
					else
					{
						return StringDecoder.Lookup(64147375 ^ 64671885);
					}
				}
				else
				{
					if (status > 1)
					{
						return StringDecoder.Lookup(1722162927 ^ 1722679757);
					}
					return "";
				}
			}
		}
		/// <summary>
		/// The status string is compared with fixed values in order and the first match wins. Only
		/// the first value also checks operation against two values; an unmatched status returns an
		/// empty string.
		/// </summary>
		private string GetOperationLabel(string status, string operation)
		{
			if (status == StringDecoder.Lookup(-830825153 ^ -830825757))
			{
				if (operation == StringDecoder.Lookup(2049848695 ^ 2049457751) || operation == StringDecoder.Lookup(-1123098292 ^ -1123436310))
				{
					return StringDecoder.Lookup(79519446 ^ 78987268);
				}
				return StringDecoder.Lookup(1871046681 ^ 1871574783);
			}
			else
			{
				if (status == StringDecoder.Lookup(-1123098292 ^ -1123093640))
				{
					return StringDecoder.Lookup(64147375 ^ 63966843);
				}
				if (status == StringDecoder.Lookup(-796405615 << 6 ^ 569653268))
				{
					return StringDecoder.Lookup(-370340105 ^ -370167069);
				}
				if (status == StringDecoder.Lookup(347487813 >> 3 ^ 43441060))
				{
					return StringDecoder.Lookup(1722162927 ^ 1722079367);
				}
				return "";
			}
		}
	}
}
