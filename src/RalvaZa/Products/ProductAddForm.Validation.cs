/*
 * Validates the product entry form field by field and keeps its two linked drop-downs filled from
 * the database. OnProductValidating receives the control being checked and matches its Name
 * against names looked up through StringTable.StringDecoder. For a matched control it turns off
 * default handling and reports any failure through ErrorString and ValidateOK. OnParentChanged
 * refills SecondaryCombo and SupplierItems for the item chosen in PrimaryCombo, and
 * OnAddGroupClick appends a newly added group to PrimaryItems and PrimaryCombo. The lists are read
 * by the combo boxes' selected indexes, so each list must stay in step with its combo box.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
	public partial class ProductAddForm : LocalForm
	{
		/// <summary>
		/// Dispatches on e.Control.Name, and at most one branch runs per call. A control whose name
		/// matches no branch is left to the default validation. Inside each matched branch the
		/// checks are ordered as an else-if chain: emptiness first, then format, then range or
		/// cross-field rules. Only the first failing rule sets ErrorString. ValidateOK is only ever
		/// set to false here, so a passing field keeps whatever value the caller put in the event
		/// args.
		/// </summary>
		private void OnProductValidating(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == StringTable.StringDecoder.Lookup(1790461617 ^ 1789938807))
			{
				// Every matched branch clears PerformDefault before its own checks, so the custom
				// rules replace the default validation rather than adding to it.
				e.PerformDefault = false;
				// Whitespace-only text counts as empty. Text that is present but matches no list
				// entry leaves SelectedIndex at -1, which the next check catches as a separate
				// error.
				if (PrimaryCombo.Text.Trim() == "")
				{
					e.ErrorString = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13845353);
					e.ValidateOK = false;
				}
				else if (PrimaryCombo.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530285609);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringTable.StringDecoder.Lookup(-1919908198 ^ -1919348098))
			{
				e.PerformDefault = false;
				if (SecondaryCombo.Text.Trim() == "")
				{
					e.ErrorString = StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141904929);
					e.ValidateOK = false;
				}
				else if (SecondaryCombo.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881968211);
					e.ValidateOK = false;
				}
			}
			else
			{
				// These locals only receive TryParse outputs; the parsed values are mostly
				// discarded. The one reuse is result, which the MinStock checks overwrite with the
				// quantity.
				double result;
				int result2;
				if (e.Control.Name == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009083414))
				{
					// Both software modes run the same code-uniqueness logic, but with different
					// table, key, field and message strings.
					if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
					{
						e.PerformDefault = false;
						// An empty code fails at once and skips the database lookup.
						if (CodeBox.Text.Trim() == "")
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326690305);
							e.ValidateOK = false;
						}
						else if (SecondaryCombo.SelectedIndex >= 0)
						{
							string tableName = StringTable.StringDecoder.Lookup(-1167675373 ^ -1167752559);
							string primaryKey = StringTable.StringDecoder.Lookup(-27293061 ^ -27273547);
							string checkName = CodeBox.Text.Trim();
							string fieldName = StringTable.StringDecoder.Lookup(-1911792827 ^ -1911589513);
							// SupplierItems is indexed with SecondaryCombo's index, which depends
							// on OnParentChanged filling both lists in the same order.
							ComboOption current = SupplierItems[SecondaryCombo.SelectedIndex];
							// The lookup checks whether the trimmed code already exists alongside
							// this supplier Id. EditId is passed so the check can tell the record
							// being edited apart from others.
							if (DatabaseHelper.RecordExistsWithSecondField(tableName, primaryKey, checkName, fieldName, current.Id.ToString(), StringTable.StringDecoder.Lookup(2065457693 ^ 2065448613), EditId))
							{
								e.ErrorString = StringTable.StringDecoder.Lookup(440674665 ^ 440651783);
								e.ValidateOK = false;
							}
						}
					}
					else
					{
						e.PerformDefault = false;
						if (CodeBox.Text.Trim() == "")
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245040482);
							e.ValidateOK = false;
						}
						else if (SecondaryCombo.SelectedIndex >= 0)
						{
							string tableName2 = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149576997);
							string primaryKey2 = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140859448);
							string checkName2 = CodeBox.Text.Trim();
							string fieldName2 = StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077093154);
							ComboOption current2 = SupplierItems[SecondaryCombo.SelectedIndex];
							if (DatabaseHelper.RecordExistsWithSecondField(tableName2, primaryKey2, checkName2, fieldName2, current2.Id.ToString(), StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538912360), EditId))
							{
								e.ErrorString = StringTable.StringDecoder.Lookup(~235327713 ^ -234957200);
								e.ValidateOK = false;
							}
						}
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141737125))
				{
					e.PerformDefault = false;
					// The cost, quantity and price branches share one pattern: empty text fails
					// first, then any text double.TryParse rejects. With "12,5" or "abc", the
					// outcome depends on TryParse under the current culture.
					if (CostBox.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(1674160567 ^ 1674468355);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(CostBox.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871188198);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(1790461617 ^ 1790221099))
				{
					e.PerformDefault = false;
					if (QuantityBox.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-1983353770 ^ -1982883358);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(QuantityBox.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290646056);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047594663))
				{
					e.PerformDefault = false;
					if (PriceBox.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533771657);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(PriceBox.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009065780);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467621836))
				{
					e.PerformDefault = false;
					// This branch and the next apply identical checks to MinStock.
					if (MinStock.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084795803);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(MinStock.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466847264);
						e.ValidateOK = false;
					}
					else if (double.TryParse(QuantityBox.Text.Trim(), out result) && double.Parse(MinStock.Text.Trim()) > result)
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462816790);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(1521682207 ^ 1522522835))
				{
					e.PerformDefault = false;
					if (MinStock.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290423284);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(MinStock.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-72017439 ^ -72018559);
						e.ValidateOK = false;
					}
					else if (double.TryParse(QuantityBox.Text.Trim(), out result) && double.Parse(MinStock.Text.Trim()) > result)
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785268844);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(~-743672600 ^ 744445691))
				{
					e.PerformDefault = false;
					// This branch and the next apply identical checks to MaxStock.
					if (MaxStock.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421025812);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(MaxStock.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155914265);
						e.ValidateOK = false;
					}
					else if (double.Parse(MaxStock.Text.Trim()) > double.Parse(PriceBox.Text.Trim()))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(1884042494 ^ 1884043422);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(1722162927 ^ 1722466537))
				{
					e.PerformDefault = false;
					if (MaxStock.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530287825);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(MaxStock.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466847264);
						e.ValidateOK = false;
					}
					else if (double.Parse(MaxStock.Text.Trim()) > double.Parse(PriceBox.Text.Trim()))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538891968);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163702945))
				{
					e.PerformDefault = false;
					// Unlike the other checks, this one does not trim, so text of only spaces
					// passes the emptiness test. It then falls to the SelectedIndex check if it
					// matches no item.
					if (CategoryBox.Text == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-88607531 ^ -89128607);
						e.ValidateOK = false;
					}
					else if (CategoryBox.SelectedIndex == -1)
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(1561915210 ^ 1562317318);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 747987450))
				{
					e.PerformDefault = false;
					// An empty name is accepted here. Only a non-empty trimmed name triggers the
					// duplicate lookup, which passes EditId so the record being edited can be
					// treated differently.
					if (NameBox.Text.Trim() != "" && DatabaseHelper.RecordExists(StringTable.StringDecoder.Lookup(2030474622 ^ 2030413820), StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085041843), NameBox.Text.Trim(), StringTable.StringDecoder.Lookup(-1365633708 ^ -1365620244), EditId))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-369521761 ^ -369797681);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830800839))
				{
					if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
					{
						e.PerformDefault = false;
						// The reference box's trimmed text is passed twice, as the value for two
						// separate field arguments of RecordExistsForTable.
						if (ReferenceBox.Text.Trim() != "" && DatabaseHelper.RecordExistsForTable(StringTable.StringDecoder.Lookup(1553791176 ^ 1553975882), StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884874866), ReferenceBox.Text.Trim(), StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16432010), ReferenceBox.Text.Trim(), StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085211287), EditId))
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155697851);
							e.ValidateOK = false;
						}
					}
					else
					{
						e.PerformDefault = false;
						if (ReferenceBox.Text.Trim() != "" && DatabaseHelper.RecordExistsForTable(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244727380), StringTable.StringDecoder.Lookup(1503966762 ^ 1504150672), ReferenceBox.Text.Trim(), StringTable.StringDecoder.Lookup(-2070242077 ^ -2070303189), ReferenceBox.Text.Trim(), StringTable.StringDecoder.Lookup(1521682207 ^ 1521703847), EditId))
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421347174);
							e.ValidateOK = false;
						}
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(~2103904859 ^ -2104218992))
				{
					if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
					{
						e.PerformDefault = false;
						// In this mode the database lookup runs only when Brand equals
						// ReferenceBox. Both conditions fail the field either way: the first
						// reports the duplicate found in the database, the second reports the
						// equal values alone.
						if (Brand.Text.Trim() != "" && ReferenceBox.Text.Trim() == Brand.Text.Trim() && DatabaseHelper.RecordExistsForTable(StringTable.StringDecoder.Lookup(-88607531 ^ -88816041), StringTable.StringDecoder.Lookup(2030474622 ^ 2030420276), Brand.Text.Trim(), StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871266382), Brand.Text.Trim(), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919886814), EditId))
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548523378);
							e.ValidateOK = false;
						}
						else if (Brand.Text.Trim() != "" && ReferenceBox.Text.Trim() == Brand.Text.Trim())
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070527059);
							e.ValidateOK = false;
						}
					}
					else
					{
						e.PerformDefault = false;
						// In this mode the brand lookup runs for any non-empty brand. The equality
						// with ReferenceBox is checked only when no matching record was found.
						if (Brand.Text.Trim() != "" && DatabaseHelper.RecordExistsForTable(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897844614), StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021491581), Brand.Text.Trim(), StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549331324), Brand.Text.Trim(), StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764389885), EditId))
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(264320394 ^ 265153352);
							e.ValidateOK = false;
						}
						else if (Brand.Text.Trim() != "" && ReferenceBox.Text.Trim() == Brand.Text.Trim())
						{
							e.ErrorString = StringTable.StringDecoder.Lookup(-1189040691 ^ -1188269437);
							e.ValidateOK = false;
						}
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(1674160567 ^ 1673885213))
				{
					e.PerformDefault = false;
					if (DiscountTypeBox.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539201388);
						e.ValidateOK = false;
					}
					else if (!int.TryParse(DiscountTypeBox.Text.Trim(), out result2))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397186385);
						e.ValidateOK = false;
					}
					else if (int.Parse(DiscountTypeBox.Text) < 1)
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(1561915210 ^ 1561912106);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(-369521761 ^ -369798057))
				{
					e.PerformDefault = false;
					if (DiscountAmountBox.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38821170);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(DiscountAmountBox.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(-1167675373 ^ -1167672205);
						e.ValidateOK = false;
					}
					else if (double.Parse(DiscountAmountBox.Text) <= 0.0)
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077151512);
						e.ValidateOK = false;
					}
				}
				else if (e.Control.Name == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353378866))
				{
					e.PerformDefault = false;
					// Only presence and numeric format are checked here; no range is enforced on
					// this discount value.
					if (Discount.Text.Trim() == "")
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431240381);
						e.ValidateOK = false;
					}
					else if (!double.TryParse(Discount.Text.Trim(), out result))
					{
						e.ErrorString = StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326729685);
						e.ValidateOK = false;
					}
				}
			}
		}

		/// <summary>
		/// Runs when the primary selection changes. It rebuilds the supplier list for the selected
		/// item, clearing SupplierItems and SecondaryCombo.Items together so index i in one always
		/// matches index i in the other.
		/// </summary>
		private void OnParentChanged(object sender, EventArgs e)
		{
			// With no selection there is no Id to query, so the current supplier list is left
			// untouched.
			if (PrimaryCombo.SelectedIndex < 0)
			{
				return;
			}
			SupplierItems.Clear();
			SecondaryCombo.Items.Clear();
			SecondaryCombo.Text = "";
			ValdaLor.Code.Utils.OpenConnection();
			string text = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009554614);
			ComboOption current = PrimaryItems[PrimaryCombo.SelectedIndex];
			// The query is built by concatenating the selected item's integer Id between two
			// looked-up fragments. The Order mode below replaces it with its own fragments around
			// the same Id.
			string text2 = text + current.Id + StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588331663);
			if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
			{
				string str = StringTable.StringDecoder.Lookup(237625218 ^ 237322166);
				ComboOption current2 = PrimaryItems[PrimaryCombo.SelectedIndex];
				text2 = str + current2.Id + StringTable.StringDecoder.Lookup(1923304432 ^ 1924115302);
			}
			// Column 0 is cast to int and column 1 is turned into text. The query must therefore
			// return an integer id first and a name second, or the cast throws.
			OleDbDataReader oleDbDataReader = new OleDbCommand(text2, DatabaseHelper.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboOption item = default(ComboOption);
				item.Id = (int)oleDbDataReader[0];
				item.Name = oleDbDataReader[1].ToString();
				SupplierItems.Add(item);
				SecondaryCombo.Items.Add(item);
			}
			oleDbDataReader.Close();
			DatabaseHelper.MainConnection.Close();
			// The first supplier is selected automatically, which sets a valid index for the
			// code-uniqueness check. It may also raise the combo's own selection-change handling.
			if (SecondaryCombo.Items.Count > 0)
			{
				SecondaryCombo.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Opens GroupAddForm for a new record (argument 0) and, only when it returns OK, reads
		/// back one row to add to the primary list.
		/// </summary>
		private void OnAddGroupClick(object sender, EventArgs e)
		{
			if (new GroupAddForm(0).ShowDialog() != DialogResult.OK)
			{
				return;
			}
			ValdaLor.Code.Utils.OpenConnection();
			string text = StringTable.StringDecoder.Lookup(-1763110146 ^ -1763315148);
			if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
			{
				text = StringTable.StringDecoder.Lookup(944915362 ^ 945726194);
			}
			OleDbDataReader oleDbDataReader = new OleDbCommand(text, DatabaseHelper.MainConnection).ExecuteReader();
			// Only the first row of the result is used. The query is expected to return the
			// just-added group as that row.
			oleDbDataReader.Read();
			ComboOption item = default(ComboOption);
			item.Id = (int)oleDbDataReader[0];
			item.Name = oleDbDataReader[1].ToString();
			// PrimaryItems gets the full option while PrimaryCombo gets only its name text,
			// appended in the same position so the two stay index-aligned.
			PrimaryItems.Add(item);
			string text2 = oleDbDataReader[1].ToString();
			oleDbDataReader.Close();
			DatabaseHelper.MainConnection.Close();
			PrimaryCombo.Items.Add(text2);
			// Setting Text to the new name makes it the visible choice in the combo box.
			PrimaryCombo.Text = text2;
		}
	}
}
