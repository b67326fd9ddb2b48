/*
 * Event handlers for a report form with a summary mode (report kind index 0) and three detail
 * modes (indexes 1 to 3). A mode change decides which column list and which filters are active,
 * and refills the code and range combos from personItems. The person, group and second filter
 * combos are filled from the database. Each fill opens the shared connection with
 * Utils.OpenConnection, reads through an OleDbDataReader and then closes both. Column visibility
 * and sort choices are saved through CustomSort and CustomShow, keyed by this.Text in summary mode
 * or detailFormName in detail mode, and LoadCustomShow reads them back.
 */
using RalvaZa.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace RalvaZa.Report
{
  public partial class AllFactorReportForm : LocalForm
  {
    /// <summary>
    /// Index 0 shows the summary column list, disables every detail filter and returns early. Any
    /// other index shows the detail list, enables the filters and rebuilds the code and range
    /// combos for that kind.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
      if (this.ReportKindCombo.SelectedIndex == 0)
      {
        this.leftGroupBox.Visible = this.ColumnsList.Visible = true;
        this.detailGroupBox.Visible = this.detailColumnsList.Visible = false;
        this.itemTypeSelector.Enabled = this.codeFilterCombo.Enabled = this.rangeFilterCombo.Enabled = this.searchTextBox.Enabled = false;
        this.firstFilterLabel2.Enabled = this.personFilterCombo.Enabled = false;
        this.groupFilterLabel.Enabled = this.groupFilterCombo.Enabled = false;
        return;
      }
      this.leftGroupBox.Visible = this.ColumnsList.Visible = false;
      this.detailGroupBox.Visible = this.detailColumnsList.Visible = true;
      this.itemTypeSelector.Enabled = this.codeFilterCombo.Enabled = this.rangeFilterCombo.Enabled = this.searchTextBox.Enabled = true;
      this.firstFilterLabel2.Enabled = this.personFilterCombo.Enabled = true;
      this.groupFilterLabel.Enabled = this.groupFilterCombo.Enabled = true;
      // Clearing first stops entries from piling up when the user switches modes several times.
      this.codeFilterCombo.Items.Clear();
      this.rangeFilterCombo.Items.Clear();
      if (this.ReportKindCombo.SelectedIndex == 1)
      {
        // In each kind branch, the first item added to each combo is a looked-up string, so it
        // sits at index 0 ahead of the real entries.
        this.codeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418474332));
        this.rangeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7899076));
        // Kind 1 takes every person item, kind 2 only items with Order > 0, and kind 3 only items
        // with Order == 0.
        foreach (FilterItem item in this.personItems)
        {
          this.codeFilterCombo.Items.Add(item);
          // Only items with a non-empty Tag get a range entry, built as a CodeEntry with Name =
          // Tag and Id = Code. So the range combo can hold fewer entries than the code combo.
          if (item.Tag != "")
          {
            CodeEntry data = new CodeEntry();
            data.Name = item.Tag;
            data.Id = item.Code;
            this.rangeFilterCombo.Items.Add(data);
          }
        }
      }
      else if (this.ReportKindCombo.SelectedIndex == 2)
      {
        this.codeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076635570));
        this.rangeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070761431));
        foreach (FilterItem item in this.personItems)
        {
          if (item.Order > 0)
          {
            this.codeFilterCombo.Items.Add(item);
            if (item.Tag != "")
            {
              CodeEntry data = new CodeEntry();
              data.Name = item.Tag;
              data.Id = item.Code;
              this.rangeFilterCombo.Items.Add(data);
            }
          }
        }
      }
      else if (this.ReportKindCombo.SelectedIndex == 3)
      {
        // Kind 3 disables the person and group filters again, undoing what was enabled just above
        // for all detail kinds.
        this.firstFilterLabel2.Enabled = this.personFilterCombo.Enabled = false;
        this.groupFilterLabel.Enabled = this.groupFilterCombo.Enabled = false;
        this.codeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(2065457693 ^ 2064928501));
        this.rangeFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061526360));
        foreach (FilterItem item in this.personItems)
        {
          if (item.Order == 0)
          {
            this.codeFilterCombo.Items.Add(item);
            if (item.Tag != "")
            {
              CodeEntry data = new CodeEntry();
              data.Name = item.Tag;
              data.Id = item.Code;
              this.rangeFilterCombo.Items.Add(data);
            }
          }
        }
      }
      // For kinds 1 to 3, each branch added a first entry, so index 0 exists and selects that
      // entry in both combos.
      this.codeFilterCombo.SelectedIndex = 0;
      this.rangeFilterCombo.SelectedIndex = 0;
    }

    private void ExportPdfClick(object sender, EventArgs e)
    {
      // An empty DocumentText means no report has been rendered yet, so an error box is shown
      // instead of exporting.
      if (this.reportBrowser.DocumentText == "")
        MessageBoxFa.Show(StringTable.StringDecoder.Lookup(2030474622 ^ 2031007866), StringTable.StringDecoder.Lookup(1524631828 ^ 1524662336), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
      else
        Utils.ExportPdf(this.reportBrowser);
    }

    private void OnRangeChanged(object sender, EventArgs e)
    {
      // Index 0, or -1 when nothing is selected, leaves both date pickers unchanged.
      if (this.rangeSelector.SelectedIndex <= 0)
        return;
      DateTime? Value1 = new DateTime?(DateTime.Today);
      DateTime? Value2 = new DateTime?(DateTime.Today);
      // Both dates start as today, and Utils.SetDates overwrites them through ref according to the
      // selected range index before they are copied into the pickers.
      Utils.SetDates(this.rangeSelector.SelectedIndex, ref Value1, ref Value2);
      this.FromDatePicker.Value = Value1;
      this.ToDatePicker.Value = Value2;
    }

    /// <summary>
    /// GetDocTypeName and the three helpers after it share the same switch on docType, each
    /// returning its own looked-up string per document type. A docType not listed falls through and
    /// yields an empty string.
    /// </summary>
    private string GetDocTypeName()
    {
      string str = "";
      switch (this.docType)
      {
        case DocTypes.BuyFactor:
          str = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121094484);
          break;
        case DocTypes.SellFactor:
          str = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919807486);
          break;
        case DocTypes.ReturnFactor:
          str = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087514652);
          break;
        case DocTypes.BackFactor:
          str = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121094206);
          break;
        case DocTypes.PreSellFactor:
          str = StringTable.StringDecoder.Lookup(264320394 ^ 264479434);
          break;
        case DocTypes.Factor:
          str = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43969268);
          break;
      }
      return str;
    }

    /// <summary>
    /// Same mapping pattern as GetDocTypeName, with a separate set of strings per document type.
    /// </summary>
    private string GetDocTypeCode()
    {
      string str = "";
      switch (this.docType)
      {
        case DocTypes.BuyFactor:
          str = StringTable.StringDecoder.Lookup(1698825688 ^ 1699358852);
          break;
        case DocTypes.SellFactor:
          str = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43973260);
          break;
        case DocTypes.ReturnFactor:
          str = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42177733);
          break;
        case DocTypes.BackFactor:
          str = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831529348);
          break;
        case DocTypes.PreSellFactor:
          str = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023154648);
          break;
        case DocTypes.Factor:
          str = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070748955);
          break;
      }
      return str;
    }

    /// <summary>
    /// Same mapping pattern again, returning the title string per document type, or "" when
    /// unmatched.
    /// </summary>
    private string GetDocTypeTitle()
    {
      string str = "";
      switch (this.docType)
      {
        case DocTypes.BuyFactor:
          str = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983851624);
          break;
        case DocTypes.SellFactor:
          str = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63765443);
          break;
        case DocTypes.ReturnFactor:
          str = StringTable.StringDecoder.Lookup(-1419697735 ^ -1419118913);
          break;
        case DocTypes.BackFactor:
          str = StringTable.StringDecoder.Lookup(2030474622 ^ 2030990878);
          break;
        case DocTypes.PreSellFactor:
          str = StringTable.StringDecoder.Lookup(2049848695 ^ 2049366633);
          break;
        case DocTypes.Factor:
          str = StringTable.StringDecoder.Lookup(1722162927 ^ 1722738145);
          break;
      }
      return str;
    }

    /// <summary>
    /// Same mapping pattern, returning the header string per document type, or "" when unmatched.
    /// </summary>
    private string GetDocTypeHeader()
    {
      string str = "";
      switch (this.docType)
      {
        case DocTypes.BuyFactor:
          str = StringTable.StringDecoder.Lookup(371085336 ^ 370637748);
          break;
        case DocTypes.SellFactor:
          str = StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1784689528);
          break;
        case DocTypes.ReturnFactor:
          str = StringTable.StringDecoder.Lookup(2049848695 ^ 2049379013);
          break;
        case DocTypes.BackFactor:
          str = StringTable.StringDecoder.Lookup(-1763110146 ^ -1763681494);
          break;
        case DocTypes.PreSellFactor:
          str = StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 624989500);
          break;
        case DocTypes.Factor:
          str = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42108139);
          break;
      }
      return str;
    }

    /// <summary>
    /// Toggles the left panel of mainSplitContainer, and the button image is swapped to match the
    /// new state.
    /// </summary>
    private void OnSplitterToggleClick(object sender, EventArgs e)
    {
      if (this.mainSplitContainer.Panel1Collapsed)
      {
        this.mainSplitContainer.Panel1Collapsed = false;
        this.mainSplitContainer.Panel1.Show();
        this.searchButton.Image = Resources.Right_1_16;
      }
      else
      {
        this.mainSplitContainer.Panel1Collapsed = true;
        this.mainSplitContainer.Panel1.Hide();
        this.searchButton.Image = Resources.Left_1_16;
      }
    }

    /// <summary>
    /// The group combo is always reset to a single first entry that is left selected. The database
    /// is only queried when a real person (index &gt; 0) is chosen.
    /// </summary>
    private void OnFirstFilterChanged(object sender, EventArgs e)
    {
      this.groupFilterCombo.Items.Clear();
      this.groupFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513101188));
      this.groupFilterCombo.SelectedIndex = 0;
      if (this.personFilterCombo.SelectedIndex <= 0)
        return;
      // The cast relies on every entry after index 0 in personFilterCombo being a CodeEntry.
      CodeEntry data = (CodeEntry) this.personFilterCombo.SelectedItem;
      Utils.OpenConnection();
      // The command text is a looked-up query prefix followed directly by the selected Id, so the
      // prefix has to end where a numeric value can be appended.
      OleDbDataReader oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(1923304432 ^ 1923795986) + data.Id.ToString(), Database.DatabaseHelper.MainConnection).ExecuteReader();
      while (oleDbDataReader.Read())
      {
        CodeEntry data1 = new CodeEntry();
        data1.Name = oleDbDataReader[StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087431216)].ToString();
        // The cast to int needs the column to hold an integer value, or the read throws.
        data1.Id = (int) oleDbDataReader[StringTable.StringDecoder.Lookup(-1365633708 ^ -1365695218)];
        this.groupFilterCombo.Items.Add(data1);
      }
      // The reader is closed before the shared connection, so the next handler can open the
      // connection again through Utils.OpenConnection.
      oleDbDataReader.Close();
      Database.DatabaseHelper.MainConnection.Close();
    }

    /// <summary>
    /// Exactly one of the three filter inputs is visible at a time: index 0 shows the code combo,
    /// index 1 the range combo, and any other index the search text box.
    /// </summary>
    private void OnItemTypeChanged(object sender, EventArgs e)
    {
      if (this.itemTypeSelector.SelectedIndex == 0)
      {
        this.codeFilterCombo.Visible = true;
        this.rangeFilterCombo.Visible = this.searchTextBox.Visible = false;
      }
      else if (this.itemTypeSelector.SelectedIndex == 1)
      {
        this.rangeFilterCombo.Visible = true;
        this.codeFilterCombo.Visible = this.searchTextBox.Visible = false;
      }
      else
      {
        this.searchTextBox.Visible = true;
        this.codeFilterCombo.Visible = this.rangeFilterCombo.Visible = false;
      }
    }

    /// <summary>
    /// Rebuilds SecondFilterCombo from the database, optionally narrowed by the selection in
    /// FirstFilterCombo and by a display setting.
    /// </summary>
    private void LoadSecondFilterItems(object sender, EventArgs e)
    {
      string separation = "";
      // The extra query fragment is only added when Utils.DisplayData.PersonSeparation equals 2;
      // otherwise it stays empty.
      if (Utils.DisplayData.PersonSeparation == 2)
        separation = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397676927);
      string condition = "";
      // A condition is only built when a real entry (index > 0) is selected. If the cast fails,
      // the empty catch leaves the condition empty and the query runs unfiltered.
      if (this.FirstFilterCombo.SelectedIndex > 0)
      {
        try
        {
          FilterItem selected = (FilterItem) this.FirstFilterCombo.SelectedItem;
          condition = StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1132968901) + selected.Code.ToString();
        }
        catch
        {
        }
      }
      this.SecondFilterCombo.Items.Clear();
      this.SecondFilterCombo.Items.Add(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233807090));
      Utils.OpenConnection();
      // The SQL is assembled in a fixed order: prefix, then the first-filter condition, then the
      // separation fragment, then a looked-up suffix. Either fragment may be empty.
      OleDbDataReader oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(460250086 + -814471614 ^ -353727796) + condition + separation + StringTable.StringDecoder.Lookup(-875337580 + 1923320435 ^ 1048541647), Database.DatabaseHelper.MainConnection).ExecuteReader();
      while (oleDbDataReader.Read())
      {
        FilterItem item = new FilterItem();
        item.Code = (int) oleDbDataReader[StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -31992215)];
        item.Label = oleDbDataReader[StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133284065)].ToString();
        // When ShowMobile equals 2 and the checked column is non-empty, the label gets a separator
        // plus a second column value appended.
        if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader[StringTable.StringDecoder.Lookup(2065457693 ^ 2065590017)].ToString() != "")
          item.Label = item.Label + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466757706) + oleDbDataReader[StringTable.StringDecoder.Lookup(-892737463 ^ -892605099)].ToString();
        this.SecondFilterCombo.Items.Add(item);
      }
      oleDbDataReader.Close();
      Database.DatabaseHelper.MainConnection.Close();
      // Index 0 always exists here because a first entry was added before the reader loop.
      this.SecondFilterCombo.SelectedIndex = 0;
    }

    /// <summary>
    /// Keyboard shortcuts: Ctrl+R generates the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X
    /// exports and Ctrl+T exports to PDF. The generate and export handlers are reused with the key
    /// event as their arguments.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control && e.KeyCode == Keys.R)
        this.OnGenerateClick(sender, e);
      else if (e.Control && e.KeyCode == Keys.P)
        this.reportBrowser.ShowPrintDialog();
      else if (e.Control && e.KeyCode == Keys.Q)
      {
        this.reportBrowser.ShowPrintPreviewDialog();
      }
      else
      {
        if (e.Control && e.KeyCode == Keys.X)
          this.ExportClick(sender, e);
        else if (e.Control && e.KeyCode == Keys.T)
          this.ExportPdfClick(sender, e);
      }
    }

    /// <summary>
    /// Acts on the column list of the current mode: ColumnsList for summary, detailColumnsList for
    /// any detail kind.
    /// </summary>
    private void CheckAllItems(object sender, EventArgs e)
    {
      if (this.ReportKindCombo.SelectedIndex == 0)
      {
        for (int index = 0; index < this.ColumnsList.Items.Count; ++index)
          this.ColumnsList.SetItemChecked(index, true);
      }
      else
      {
        for (int index = 0; index < this.detailColumnsList.Items.Count; ++index)
          this.detailColumnsList.SetItemChecked(index, true);
      }
    }

    /// <summary>
    /// Mirror of CheckAllItems, clearing every check in the list of the current mode.
    /// </summary>
    private void UncheckAllItems(object sender, EventArgs e)
    {
      if (this.ReportKindCombo.SelectedIndex == 0)
      {
        for (int index = 0; index < this.ColumnsList.Items.Count; ++index)
          this.ColumnsList.SetItemChecked(index, false);
      }
      else
      {
        for (int index = 0; index < this.detailColumnsList.Items.Count; ++index)
          this.detailColumnsList.SetItemChecked(index, false);
      }
    }

    /// <summary>
    /// Checks every column first, then unchecks each column named in the stored CustomShow list.
    /// The stored entries therefore mean hidden columns, matching what SaveMainSort and
    /// SaveDetailSort write.
    /// </summary>
    private void LoadCustomShow(object sender, EventArgs e)
    {
      if (this.ReportKindCombo.SelectedIndex == 0)
      {
        List<CustomShow> list = CustomShow.GetList(this.Text);
        for (int index = 0; index < this.ColumnsList.Items.Count; ++index)
          this.ColumnsList.SetItemChecked(index, true);
        foreach (CustomShow cs in list)
        {
          // IndexOf matches by the stored text. A name no longer in the list returns -1 and is
          // skipped.
          int index = this.ColumnsList.Items.IndexOf(cs.ColumnNameFa);
          if (index >= 0)
            this.ColumnsList.SetItemChecked(index, false);
        }
      }
      else
      {
        List<CustomShow> list = CustomShow.GetList(this.detailFormName);
        for (int index = 0; index < this.detailColumnsList.Items.Count; ++index)
          this.detailColumnsList.SetItemChecked(index, true);
        foreach (CustomShow cs in list)
        {
          int index = this.detailColumnsList.Items.IndexOf(cs.ColumnNameFa);
          if (index >= 0)
            this.detailColumnsList.SetItemChecked(index, false);
        }
      }
    }

    private void OnTopToggleClick(object sender, EventArgs e)
    {
      if (this.filterToolStrip.Visible)
      {
        this.filterToolStrip.Visible = this.bottomToolStrip.Visible = false;
        this.clearButton.Image = Resources.down_1_16;
      }
      else
      {
        this.filterToolStrip.Visible = this.bottomToolStrip.Visible = true;
        this.clearButton.Image = Resources.up_1_16;
      }
    }

    /// <summary>
    /// These four handlers only flip the ascending flags. The flags take effect when SaveMainSort
    /// or SaveDetailSort copies them into a CustomSort.
    /// </summary>
    private void OnLevel1AscClick(object sender, EventArgs e)
    {
      this.Level1Ascending = !this.Level1Ascending;
    }

    private void OnLevel2AscClick(object sender, EventArgs e)
    {
      this.Level2Ascending = !this.Level2Ascending;
    }

    private void OnDetailLevel1AscClick(object sender, EventArgs e)
    {
      this.Asc1Detail = !this.Asc1Detail;
    }

    private void OnDetailLevel2AscClick(object sender, EventArgs e)
    {
      this.Asc2Detail = !this.Asc2Detail;
    }

    /// <summary>
    /// Summary mode saves under this.Text, and detail modes save under detailFormName, the same
    /// keys LoadCustomShow reads back.
    /// </summary>
    private void OnSortClick(object sender, EventArgs e)
    {
      if (this.ReportKindCombo.SelectedIndex == 0)
        this.SaveMainSort();
      else
        this.SaveDetailSort(this.detailFormName);
    }

    /// <summary>
    /// Upserts the summary sort: an existing record for this.Text keeps its ID and is updated,
    /// otherwise a new one is inserted and gets the returned ID. The unchecked columns are then
    /// saved as the hidden-column group.
    /// </summary>
    private void SaveMainSort()
    {
      CustomSort customSort1 = CustomSort.Get(this.Text);
      // A new CustomSort is built from the current combos and flags. Its ID of 0 is replaced
      // before it is stored.
      CustomSort customSort2 = new CustomSort(0, this.Text);
      customSort2.Level1Name = this.level1Combo.Text;
      customSort2.Level1Asc = this.Level1Ascending;
      customSort2.Level2Name = this.level2Combo.Text;
      customSort2.Level2Asc = this.Level2Ascending;
      customSort2.UseCustomShow = true;
      if (customSort1 == null)
      {
        customSort2.ID = CustomSort.Insert(customSort2);
      }
      else
      {
        customSort2.ID = customSort1.ID;
        CustomSort.Update(customSort2);
      }
      List<CustomShow> customShowList = new List<CustomShow>();
      // Only unchecked columns are collected. For example, with five columns and two unchecked,
      // exactly two CustomShow records go to InsertGroup.
      for (int index = 0; index < this.ColumnsList.Items.Count; ++index)
      {
        if (!this.ColumnsList.GetItemChecked(index))
        {
          CustomShow customShow = new CustomShow();
          customShow.FormName = this.Text;
          // The cast relies on ColumnsList items being strings, which is also what IndexOf in
          // LoadCustomShow compares against.
          customShow.ColumnNameFa = (string) this.ColumnsList.Items[index];
          customShowList.Add(customShow);
        }
      }
      CustomShow.InsertGroup(this.Text, customShowList);
      MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377715983), StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839593), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
    }

    /// <summary>
    /// Same upsert-then-hidden-columns flow as SaveMainSort, but it reads the detail combos, the
    /// detail ascending flags and detailColumnsList, and keys everything by formName.
    /// </summary>
    private void SaveDetailSort(string formName)
    {
      CustomSort customSort1 = CustomSort.Get(formName);
      CustomSort customSort2 = new CustomSort(0, formName);
      customSort2.Level1Name = this.detailLevel1Combo.Text;
      customSort2.Level1Asc = this.Asc1Detail;
      customSort2.Level2Name = this.detailLevel2Combo.Text;
      customSort2.Level2Asc = this.Asc2Detail;
      customSort2.UseCustomShow = true;
      if (customSort1 == null)
      {
        customSort2.ID = CustomSort.Insert(customSort2);
      }
      else
      {
        customSort2.ID = customSort1.ID;
        CustomSort.Update(customSort2);
      }
      List<CustomShow> customShowList = new List<CustomShow>();
      for (int index = 0; index < this.detailColumnsList.Items.Count; ++index)
      {
        if (!this.detailColumnsList.GetItemChecked(index))
        {
          CustomShow customShow = new CustomShow();
          customShow.FormName = formName;
          customShow.ColumnNameFa = (string) this.detailColumnsList.Items[index];
          customShowList.Add(customShow);
        }
      }
      CustomShow.InsertGroup(formName, customShowList);
      MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898547188), StringTable.StringDecoder.Lookup(264320394 ^ 264355038), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
    }
  }
}
