/*
 * Prepares a report form that lists factor documents of one document type. The constructor picks
 * the window title, the key for the detail grid's saved settings and the column labels for that
 * type. The load handler then fills the filter combos from the database and restores saved sort
 * levels and hidden columns. Column labels from the two checked lists also fill the sort combos,
 * and the two Build methods turn the chosen labels into an ORDER BY clause. Each Ascending
 * property keeps its flag, its button image and its tooltip in step, so code should set the
 * property and not the backing field.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        private List<string> ColumnNames;
        private List<string[]> ReportRows;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton exportButton;
        private System.Windows.Forms.ToolStripButton extraButton;
        private System.Windows.Forms.ToolStripButton previewButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripButton excelExportButton;
        private System.Windows.Forms.ToolStripComboBox ViewModeCombo;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.SaveFileDialog saveReportDialog;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        /// <summary>
        /// Holds the main grid's column labels; the item at index 0 is left out of the sort combos.
        /// </summary>
        private System.Windows.Forms.CheckedListBox ColumnsList;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel firstFilterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox SecondFilterCombo;
        private System.Windows.Forms.ToolStripLabel secondFilterLabel;
        private System.Windows.Forms.ToolStripComboBox ReportKindCombo;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripLabel thirdFilterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox FirstFilterCombo;
        private System.Windows.Forms.ToolStrip bottomToolStrip;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripLabel firstFilterLabel2;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personFilterCombo;
        private System.Windows.Forms.ToolStripLabel groupFilterLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox groupFilterCombo;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private ValdaLor.ToolStripEasyDateTime FromDatePicker;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private ValdaLor.ToolStripEasyDateTime ToDatePicker;
        private System.Windows.Forms.ToolStripLabel codeLabel;
        private System.Windows.Forms.ToolStripComboBox rangeSelector;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox codeFilterCombo;
        private System.Windows.Forms.ToolStripComboBox itemTypeSelector;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox rangeFilterCombo;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStripButton clearButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton auxiliaryButton;
        private System.Windows.Forms.ToolStripButton saveSettingsButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.Button titleButton;
        private System.Windows.Forms.ToolStripButton helpButton;
        private System.Windows.Forms.ToolTip buttonToolTip;
        private System.Windows.Forms.GroupBox leftGroupBox;
        private System.Windows.Forms.TableLayoutPanel primaryLayoutPanel;
        private System.Windows.Forms.Button secondarySortButton;
        private System.Windows.Forms.ComboBox level1Combo;
        private System.Windows.Forms.ComboBox level2Combo;
        private System.Windows.Forms.Button primarySortButton;
        private System.Windows.Forms.Label primaryLevel1Label;
        private System.Windows.Forms.Label primaryLevel2Label;
        private System.Windows.Forms.CheckedListBox detailColumnsList;

        private System.Windows.Forms.GroupBox detailGroupBox;

        private System.Windows.Forms.TableLayoutPanel detailLayoutPanel;

        private System.Windows.Forms.Button detailLevel2AscButton;
        private System.Windows.Forms.ComboBox detailLevel1Combo;
        private System.Windows.Forms.ComboBox detailLevel2Combo;
        private System.Windows.Forms.Button detailLevel1AscButton;
        private System.Windows.Forms.Label detailLevel1Label;
        private System.Windows.Forms.Label detailLevel2Label;
        private System.Windows.Forms.ToolStripLabel columnLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox ThirdFilterCombo;

        /// <summary>
        /// Setting this updates the backing field, the arrow image on primarySortButton and its
        /// tooltip together; writing level1Ascending directly would leave the button showing the
        /// old direction.
        /// </summary>
        protected bool Level1Ascending
        {
            get => level1Ascending;

            set
            {
                level1Ascending = value;
                primarySortButton.Image = value ? RalvaZa.Properties.Resources.up_1_16 : RalvaZa.Properties.Resources.down_1_16;
                buttonToolTip.SetToolTip(primarySortButton, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }

        protected bool Level2Ascending
        {
            get => level2Ascending;

            set
            {
                level2Ascending = value;
                secondarySortButton.Image = value ? RalvaZa.Properties.Resources.up_1_16 : RalvaZa.Properties.Resources.down_1_16;

                buttonToolTip.SetToolTip(secondarySortButton, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }

        /// <summary>
        /// Same pattern as Level1Ascending, applied to the first sort level of the detail grid.
        /// </summary>
        protected bool Asc1Detail
        {
            get => detailLevel1Ascending;

            set
            {
                detailLevel1Ascending = value;
                detailLevel1AscButton.Image = value ? RalvaZa.Properties.Resources.up_1_16 : RalvaZa.Properties.Resources.down_1_16;

                buttonToolTip.SetToolTip(detailLevel1AscButton, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }

        protected bool Asc2Detail
        {
            get => detailLevel2Ascending;

            set
            {
                detailLevel2Ascending = value;
                detailLevel2AscButton.Image = value ? RalvaZa.Properties.Resources.up_1_16 : RalvaZa.Properties.Resources.down_1_16;

                buttonToolTip.SetToolTip(detailLevel2AscButton, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }

        /// <summary>
        /// Filled on load with every person, whatever their SoftwareId, keeping PersonType in Order
        /// and NationalId in Tag; personFilterCombo gets its own, narrower list.
        /// </summary>
        private List<FilterItem> personItems = new List<FilterItem>();

        /// <summary>
        /// Holds the negotiable asset rows that are also added to ThirdFilterCombo.
        /// </summary>
        private List<FilterItem> detailItems = new List<FilterItem>();

        private DocTypes docType = DocTypes.Factor;

        private bool level1Ascending = true;

        private bool level2Ascending = true;

        private bool detailLevel1Ascending = true;

        private bool detailLevel2Ascending = true;

        /// <summary>
        /// Key for the detail grid's saved sort and show settings; it stays empty if the document
        /// type matches no case in the constructor.
        /// </summary>
        private string detailFormName = "";

        /// <summary>
        /// Runs before OnFormLoad, so every label edit made here is already in place when the load
        /// handler copies the labels into the sort combos and looks up saved settings.
        /// </summary>
        public AllFactorReportForm(DocTypes fm)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);

            titleButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            primaryLayoutPanel.Font = DisplayData.SoftwareFont;
            detailLayoutPanel.Font = DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref ColumnsList);
            Utils.EditCheckedListCurrency(ref detailColumnsList);

            docType = fm;

            // For BuyFactor, BackFactor and Factor the bracketed tax prefix is removed from each
            // label. The other types keep it until the loop at the end of the constructor replaces
            // it.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    Text = "فاکتورهای خرید محصولات تجاری"; 
                    detailFormName = "BuyFactor";

                    for (int i = 0; i < ColumnsList.Items.Count; i++)
                    {
                        ColumnsList.Items[i] = ColumnsList.Items[i].ToString().Replace("[مالیات] ", "");
                    }

                    break;
                case DocTypes.SellFactor:
                    Text = "فاکتورهای فروش محصولات تجاری"; 
                    detailFormName = "SellFactor";
                    break;
                case DocTypes.ReturnFactor:
                    Text = "فاکتورهای برگشت از خرید محصولات تجاری"; 
                    detailFormName = "ReturnFactor";
                    break;
                case DocTypes.BackFactor:
                    Text = "فاکتورهای برگشت از فروش محصولات تجاری"; 
                    detailFormName = "BackFactor";

                    for (int i = 0; i < ColumnsList.Items.Count; i++)
                    {
                        ColumnsList.Items[i] = ColumnsList.Items[i].ToString().Replace("[مالیات] ", "");
                    }

                    break;
                case DocTypes.PreSellFactor:
                    Text = "لیست پیش فاکتورهای ثبت شده"; 
                    detailFormName = "PreSellFactor";
                    break;
                case DocTypes.Factor:
                    Text = "فاکتورهای محصولات تجاری"; 
                    detailFormName = "Factor";

                    for (int i = 0; i < ColumnsList.Items.Count; i++)
                    {
                        ColumnsList.Items[i] = ColumnsList.Items[i].ToString().Replace("[مالیات] ", "");
                    }

                    break;
            }

            // Drops the last two column labels for these software editions and for pre-sell
            // factors. This assumes the list holds at least two items, because RemoveAt throws on
            // a negative index.
            if (App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.Factor ||
                App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.Asset ||
                App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.Taxpayer ||
                docType == DocTypes.PreSellFactor)
            {
                ColumnsList.Items.RemoveAt(ColumnsList.Items.Count - 1);
                ColumnsList.Items.RemoveAt(ColumnsList.Items.Count - 1);
            }

            // Replaces any remaining tax prefix with DisplayData.TaxText. For the three types
            // already stripped above, Replace finds nothing and the labels stay as they are.
            for (int i = 0; i < ColumnsList.Items.Count; i++)
            {
                ColumnsList.Items[i] = ColumnsList.Items[i].ToString().Replace("[مالیات] ", DisplayData.TaxText);
            }

        }

        /// <summary>
        /// Sets default selections, checks every column, fills the sort combos and filter combos
        /// from the database, and then applies the saved settings. That last step has to come after
        /// the combos are filled, because it looks up items by index.
        /// </summary>
        private void OnFormLoad(object a, EventArgs c)
        {
            rangeSelector.SelectedIndex = 0;

            itemTypeSelector.SelectedIndex = 0;

            // For a paper size other than A5 or A4, ViewModeCombo keeps whatever selection it had
            // before.
            if (DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                ViewModeCombo.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                ViewModeCombo.SelectedIndex = 0;
            }

            // The default date range runs from one month before today up to today.
            FromDatePicker.Value = DateTime.Today.AddMonths(-1);

            ToDatePicker.Value = DateTime.Today;

            if (DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                FromDatePicker.UsePersianFormat = false;
                ToDatePicker.UsePersianFormat = false;
            }

            ReportKindCombo.SelectedIndex = 0;

            // Checks every column so that the saved hidden list only has to uncheck some. Skipping
            // index 0 shifts positions by one: combo index 1 holds ColumnsList item 2.
            for (int i = 0; i < ColumnsList.Items.Count; i++)
            {
                ColumnsList.SetItemChecked(i, true);

                if (i != 0)
                {
                    level1Combo.Items.Add(ColumnsList.Items[i]);
                    level2Combo.Items.Add(ColumnsList.Items[i]);
                }
            }

            for (int i = 0; i < detailColumnsList.Items.Count; i++)
            {
                detailColumnsList.SetItemChecked(i, true);

                if (i != 0)
                {
                    detailLevel1Combo.Items.Add(detailColumnsList.Items[i]);
                    detailLevel2Combo.Items.Add(detailColumnsList.Items[i]);
                }
            }

            // The SoftwareId condition is applied to the goods-type query only when
            // PersonSeparation is 2. Otherwise str stays empty and all rows are read.
            string str = "";
            if (DisplayData.PersonSeparation == 2)
            {
                str = " WHERE (SoftwareId = " + App.Licensing.AppConfiguration.Id + ") ";
            }

            CodeEntry entry = new CodeEntry();

            FirstFilterCombo.Items.Add("همه خدمات");
            personFilterCombo.Items.Add("همه اشخاص");
            ThirdFilterCombo.Items.Add("همه محصولات");

            // The connection opened here stays open through all four readers and the settings
            // lookups, and is closed only after them.
            Utils.OpenConnection();

            // The direct (int) cast means GoodTypeId must come back as a 32-bit integer, or the
            // cast throws.
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM vewGoodTypes " + str, Database.DatabaseHelper.MainConnection).ExecuteReader();

            while (reader.Read())
            {
                var item = new FilterItem();
                item.Code = (int)reader["GoodTypeId"];
                item.Label = reader["Name"].ToString();
                FirstFilterCombo.Items.Add(item);
            }

            reader.Close();


            reader = new OleDbCommand("SELECT PersonId, PersonName, PersonCode, NationalId, PersonType FROM Persons ", Database.DatabaseHelper.MainConnection).ExecuteReader();

            while (reader.Read())
            {
                var item = new FilterItem();
                item.Code = int.Parse(reader["PersonId"].ToString());
                item.Label = reader["PersonName"].ToString();
                item.Order = int.Parse(reader["PersonType"].ToString());
                item.Tag = reader["NationalId"].ToString();
                personItems.Add(item);
            }

            reader.Close();


            // Unlike the full person list above, this combo only shows persons whose SoftwareId
            // matches the current configuration.
            reader = new OleDbCommand("SELECT PersonId, PersonName FROM Persons Where (SoftwareId = " + App.Licensing.AppConfiguration.Id + ")", Database.DatabaseHelper.MainConnection).ExecuteReader();

            while (reader.Read())
            {
                entry = new CodeEntry();
                entry.Name = reader["PersonName"].ToString();
                entry.Id = (int)reader["PersonId"];
                personFilterCombo.Items.Add(entry);
            }

            reader.Close();


            reader = new OleDbCommand("SELECT ID, Name FROM NegotiableAssets", Database.DatabaseHelper.MainConnection).ExecuteReader();

            while (reader.Read())
            {
                var item = new FilterItem();
                item.Code = (int)reader["ID"];
                item.Label = reader["Name"].ToString();
                detailItems.Add(item);
                ThirdFilterCombo.Items.Add(item);
            }

            reader.Close();


            // Settings for the main grid are stored under the window title, and detail settings
            // under detailFormName, so changing a title string moves the main grid to a different
            // settings entry.
            CustomSort sortA = CustomSort.Get(Text);
            List<CustomShow> listA = CustomShow.GetList(Text);

            CustomSort sortB = CustomSort.Get(detailFormName);
            List<CustomShow> listB = CustomShow.GetList(detailFormName);

            Database.DatabaseHelper.MainConnection.Close();

            // Index 0 is the "all" entry added before the readers ran, so each filter starts
            // unfiltered.
            FirstFilterCombo.SelectedIndex = 0;
            personFilterCombo.SelectedIndex = 0;
            ThirdFilterCombo.SelectedIndex = 0;
            ApplyPrimarySortSettings(sortA, listA);
            ApplyDetailSortSettings(sortB, listB);
        }

        /// <summary>
        /// Picks both sort levels and both directions, and hides columns, from a saved CustomSort.
        /// With no saved sort it falls back to combo indexes 1 and 2, both ascending, which needs
        /// at least three items in each combo.
        /// </summary>
        private void ApplyPrimarySortSettings(CustomSort sort, List<CustomShow> list)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                // A saved name no longer in the combo returns -1 from IndexOf, and the default
                // level is kept. The direction is still taken from the saved sort.
                int rIndex = level1Combo.Items.IndexOf(sort.Level1Name);
                if (rIndex >= 0)
                {
                    level1 = rIndex;
                }
                asc1 = sort.Level1Asc;

                rIndex = level2Combo.Items.IndexOf(sort.Level2Name);
                if (rIndex >= 0)
                {
                    level2 = rIndex;
                }
                asc2 = sort.Level2Asc;

                // Each listed CustomShow names a column to hide. Only columns found in the list
                // are unchecked, and names missing from it are ignored.
                if (sort.UseCustomShow)
                {
                    foreach (var item in list)
                    {
                        rIndex = ColumnsList.Items.IndexOf(item.ColumnNameFa);
                        if (rIndex >= 0)
                        {
                            ColumnsList.SetItemChecked(rIndex, false);
                        }
                    }
                }
            }

            // The selection is set before the direction, and the direction goes through the
            // property so the button image and tooltip follow it.
            level1Combo.SelectedIndex = level1;
            Level1Ascending = asc1;

            level2Combo.SelectedIndex = level2;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// Mirrors ApplyPrimarySortSettings for the detail combos, the detail column list and the
        /// detail direction properties.
        /// </summary>
        private void ApplyDetailSortSettings(CustomSort sort, List<CustomShow> list)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                int rIndex = detailLevel1Combo.Items.IndexOf(sort.Level1Name);
                if (rIndex >= 0)
                {
                    level1 = rIndex;
                }
                asc1 = sort.Level1Asc;

                rIndex = detailLevel2Combo.Items.IndexOf(sort.Level2Name);
                if (rIndex >= 0)
                {
                    level2 = rIndex;
                }
                asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (var item in list)
                    {
                        rIndex = detailColumnsList.Items.IndexOf(item.ColumnNameFa);
                        if (rIndex >= 0)
                        {
                            detailColumnsList.SetItemChecked(rIndex, false);
                        }
                    }
                }
            }

            detailLevel1Combo.SelectedIndex = level1;
            Asc1Detail = asc1;

            detailLevel2Combo.SelectedIndex = level2;
            Asc2Detail = asc2;
        }

        /// <summary>
        /// Builds an ORDER BY clause from the two main sort combos. It returns an empty string when
        /// neither label maps to a column, so callers can append the result without checking it.
        /// </summary>
        private string BuildPrimarySortText()
        {
            string s1 = level1Combo.Text;
            string s2 = level2Combo.Text;

            // Cuts a parenthesised suffix together with the character before it. For "Price
            // (Rial)", IndexOf gives 6 and Substring(0, 5) gives "Price". A "(" at index 0 leaves
            // the text unchanged.
            int x = s1.IndexOf("(");
            if (x > 0)
            {
                s1 = s1.Substring(0, x - 1);
            }

            x = s2.IndexOf("(");
            if (x > 0)
            {
                s2 = s2.Substring(0, x - 1);
            }

            string group1 = GetPrimarySortColumn(s1);
            string group2 = GetPrimarySortColumn(s2);

            // If only one level maps to a column, the clause holds that one column with no comma.
            if (group1 == "" && group2 == "")
            {
                return "";
            }

            // Constants.Tic opens each column name and is added again after the comma.
            // Constants.Desc is appended only for a level sorted in descending order.
            string orderBy = " ORDER BY " + Constants.Tic;

            if (group1 != "")
            {
                orderBy += group1;

                if (!Level1Ascending)
                {
                    orderBy += Constants.Desc;
                }
            }

            if (group1 != "" && group2 != "")
            {
                orderBy += "," + Constants.Tic;
            }

            if (group2 != "")
            {
                orderBy += group2;

                if (!Level2Ascending)
                {
                    orderBy += Constants.Desc;
                }
            }

            return orderBy;
        }

        /// <summary>
        /// Same steps as BuildPrimarySortText, but uses the detail combos, GetDetailSortColumn and
        /// the Asc1Detail and Asc2Detail directions.
        /// </summary>
        private string BuildDetailSortText()
        {
            string s1 = detailLevel1Combo.Text;
            string s2 = detailLevel2Combo.Text;

            int x = s1.IndexOf("(");
            if (x > 0)
            {
                s1 = s1.Substring(0, x - 1);
            }
            
            x = s2.IndexOf("(");
            if (x > 0)
            {
                s2 = s2.Substring(0, x - 1);
            }

            string group1 = GetDetailSortColumn(s1);
            string group2 = GetDetailSortColumn(s2);

            if (group1 == "" && group2 == "")
            {
                return "";
            }

            string orderBy = " ORDER BY " + Constants.Tic;

            if (group1 != "")
            {
                orderBy += group1;

                if (!Asc1Detail)
                {
                    orderBy += Constants.Desc;
                }
            }

            if (group1 != "" && group2 != "")
            {
                orderBy += "," + Constants.Tic;
            }

            if (group2 != "")
            {
                orderBy += group2;

                if (!Asc2Detail)
                {
                    orderBy += Constants.Desc;
                }
            }
            
            return orderBy;
        }
    }
}
