/*
 * Shows the product catalogue as a group tree on the left and a product list on the right, reading
 * both from the shared OleDb connection, which each database step opens through
 * Utils.OpenConnection and closes again. Picking a tree node sets groupId/subGroupId, and
 * LoadProducts then builds an edition-specific SQL query from those ids, the usage filter and the
 * saved sort order. Rows are cached in allItems so the search box can refilter without a new
 * query. Add, edit and copy refresh only the affected row through RefreshProductRow. Which columns
 * and toolbar buttons exist depends on AppConfiguration.SelectedSoftware, the saved column-hiding
 * list and the user's access rights.
 */
namespace RalvaZa.Products
{
using App.Ledger;
using App.Licensing;
using Database;
using RalvaZa;
using RalvaZa.Factor;
using RalvaZa.Help;
using RalvaZa.Properties;
using RalvaZa.Report;
using RalvaZa.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ExcelImport;
using Formatting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Softwares = ValdaLor.Classes.Constants.Softwares;


/// <summary>
/// List form for products. All database reads and writes go through DatabaseHelper.MainConnection;
/// the helpers below expect to open and close it themselves, so a caller must not hold it open
/// across them.
/// </summary>
public class ProductListForm : LocalForm
{
    /// <summary>
    /// Access rights for this form, looked up by the form's Name in the constructor; Add, Edit and
    /// Delete actions are gated on it.
    /// </summary>
    private UserAccess userAccess;
    /// <summary>
    /// Id of the selected second-level tree node, or 0 when the root or a first-level node is
    /// selected; when nonzero, the queries filter on PGroup.GId.
    /// </summary>
    private int subGroupId;
    /// <summary>
    /// Id of the selected first-level tree node (or the parent of the selected second-level node),
    /// or 0 for the root; when nonzero and subGroupId is 0, the queries filter on
    /// PGroup.Connection.
    /// </summary>
    private int groupId;
    private IContainer components;
    private SplitContainer splitContainer;
    private TreeView groupTreeView;
    private ListView productListView;
    private ColumnHeader numberColumn;
    private ColumnHeader nameColumn;
    private ToolStrip mainToolStrip;
    private ToolStripButton deleteButton;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel recordCountCaptionLabel;
    private ToolStripStatusLabel recordCountLabel;
    private ColumnHeader purchaseUnitColumn;
    private ColumnHeader barcodeColumn;
    private ToolStripButton addButton;
    private ToolStripButton editButton;
    private ColumnHeader inventoryColumn;
    private ColumnHeader purchaseInventoryColumn;
    private ColumnHeader unitColumn;
    private ToolStrip searchToolStrip;
    private ToolStripLabel searchLabel;
    private ToolStripTextBox searchTextBox;
    private ToolStripButton clearSearchButton;
    private ColumnHeader purchaseValueColumn;
    private ToolStripButton editPriceButton;
    private ColumnHeader serialColumn;
    private ColumnHeader ratioColumn;
    private ToolStripButton excelButton;
    private ColumnHeader listColumn;
    private ColumnHeader groupColumn;
    private ToolStripButton calcHelpButton;
    private ToolStripButton toggleActiveButton;
    private ColumnHeader priceColumn;
    private ColumnHeader ratioInventoryColumn;
    private ColumnHeader totalValueColumn;
    private ToolStripButton togglePanelButton;
    private ToolStripButton runSearchButton;
    private ToolStripLabel searchSeparatorLabel;
    private ToolStripLabel inventoryFilterLabel;
    private ToolStripComboBox inventoryFilterComboBox;
    private ToolStripButton autoSizeColumnsButton;
    private ToolStripButton toggleToolbarButton;
    private ToolStripButton printButton;
    private ToolStripButton createSerialButton;
    private ToolStripButton createBarcodeButton;
    private ColumnHeader ratioValueColumn;
    private ColumnHeader taxColumn;
    private ToolStripButton columnSettingsButton;
    private ToolStripButton copyButton;
    private ToolStripButton invoicePriceButton;
    private ToolStripButton profitButton;
    private ToolStripButton turnoverButton;
    private StatusStrip treeStatusStrip;
    private ToolStripButton collapseGroupsButton;
    private ToolStripButton expandGroupsButton;
    private ToolStrip groupSearchToolStrip;
    private ToolStripTextBox groupSearchTextBox;
    private ToolStripButton groupSearchButton;
    private ToolStripButton refreshGroupsButton;
    private ToolStripLabel usageFilterLabel;
    private ToolStripComboBox usageFilterComboBox;
    /// <summary>
    /// Every row returned by the last LoadProducts or RefreshProductRow, whatever the search text;
    /// ApplySearchFilter rebuilds the visible list from these same ListViewItem objects.
    /// </summary>
    private List<ListViewItem> allItems = new List<ListViewItem>();
    /// <summary>
    /// Header texts left after the edition-specific pruning in the constructor, taken before the
    /// saved hiding list is applied; passed to the column settings dialog as the full set of
    /// choices.
    /// </summary>
    private List<string> columnNames = new List<string>();
    /// <summary>
    /// Names of the selected tree nodes, passed with subGroupId to ProductAddForm so a new product
    /// can start in the current group.
    /// </summary>
    private string subGroupName = "";
    private string groupName = "";

    /// <summary>
    /// Disposes the component container only on explicit disposal; base.Dispose runs in finally so
    /// the form is torn down even if that throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Builds the control tree: the group tree with its search strip and collapse/expand strip in
    /// the fixed left panel, and the product list with the search strip, main toolbar and
    /// record-count status strip in the right panel. It wires the event handlers; a double-click on
    /// the list routes to editButton_Click. KeyPreview lets ProductListForm_KeyDown see keys before
    /// the focused control. The column order set here must stay in step with the index-based
    /// removals in the constructor. Buttons that need a selected row start disabled.
    /// </summary>
    private void InitializeComponent()
    {
        TreeNode node = new TreeNode("کالاها و خدمات");
        ComponentResourceManager manager = new ComponentResourceManager(typeof(ProductListForm));
        this.splitContainer = new SplitContainer();
        this.groupTreeView = new TreeView();
        this.groupSearchToolStrip = new ToolStrip();
        this.groupSearchTextBox = new ToolStripTextBox();
        this.groupSearchButton = new ToolStripButton();
        this.refreshGroupsButton = new ToolStripButton();
        this.treeStatusStrip = new StatusStrip();
        this.collapseGroupsButton = new ToolStripButton();
        this.expandGroupsButton = new ToolStripButton();
        this.productListView = new ListView();
        this.numberColumn = new ColumnHeader();
        this.listColumn = new ColumnHeader();
        this.groupColumn = new ColumnHeader();
        this.nameColumn = new ColumnHeader();
        this.unitColumn = new ColumnHeader();
        this.barcodeColumn = new ColumnHeader();
        this.serialColumn = new ColumnHeader();
        this.purchaseUnitColumn = new ColumnHeader();
        this.ratioColumn = new ColumnHeader();
        this.priceColumn = new ColumnHeader();
        this.inventoryColumn = new ColumnHeader();
        this.purchaseInventoryColumn = new ColumnHeader();
        this.ratioInventoryColumn = new ColumnHeader();
        this.totalValueColumn = new ColumnHeader();
        this.purchaseValueColumn = new ColumnHeader();
        this.ratioValueColumn = new ColumnHeader();
        this.taxColumn = new ColumnHeader();
        this.searchToolStrip = new ToolStrip();
        this.togglePanelButton = new ToolStripButton();
        this.searchLabel = new ToolStripLabel();
        this.searchTextBox = new ToolStripTextBox();
        this.runSearchButton = new ToolStripButton();
        this.searchSeparatorLabel = new ToolStripLabel();
        this.inventoryFilterLabel = new ToolStripLabel();
        this.inventoryFilterComboBox = new ToolStripComboBox();
        this.usageFilterLabel = new ToolStripLabel();
        this.usageFilterComboBox = new ToolStripComboBox();
        this.clearSearchButton = new ToolStripButton();
        this.toggleToolbarButton = new ToolStripButton();
        this.autoSizeColumnsButton = new ToolStripButton();
        this.columnSettingsButton = new ToolStripButton();
        this.calcHelpButton = new ToolStripButton();
        this.mainToolStrip = new ToolStrip();
        this.addButton = new ToolStripButton();
        this.editButton = new ToolStripButton();
        this.deleteButton = new ToolStripButton();
        this.toggleActiveButton = new ToolStripButton();
        this.copyButton = new ToolStripButton();
        this.editPriceButton = new ToolStripButton();
        this.createSerialButton = new ToolStripButton();
        this.createBarcodeButton = new ToolStripButton();
        this.excelButton = new ToolStripButton();
        this.printButton = new ToolStripButton();
        this.invoicePriceButton = new ToolStripButton();
        this.profitButton = new ToolStripButton();
        this.turnoverButton = new ToolStripButton();
        this.statusStrip = new StatusStrip();
        this.recordCountCaptionLabel = new ToolStripStatusLabel();
        this.recordCountLabel = new ToolStripStatusLabel();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.groupSearchToolStrip.SuspendLayout();
        this.treeStatusStrip.SuspendLayout();
        this.searchToolStrip.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        this.statusStrip.SuspendLayout();
        base.SuspendLayout();
        this.splitContainer.Dock = DockStyle.Fill;
        this.splitContainer.FixedPanel = FixedPanel.Panel1;
        this.splitContainer.Location = new Point(0, 0);
        this.splitContainer.Name = "splitContainer";
        this.splitContainer.Panel1.Controls.Add(this.groupTreeView);
        this.splitContainer.Panel1.Controls.Add(this.groupSearchToolStrip);
        this.splitContainer.Panel1.Controls.Add(this.treeStatusStrip);
        this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
        this.splitContainer.Panel2.Controls.Add(this.productListView);
        this.splitContainer.Panel2.Controls.Add(this.searchToolStrip);
        this.splitContainer.Panel2.Controls.Add(this.mainToolStrip);
        this.splitContainer.Panel2.Controls.Add(this.statusStrip);
        this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
        this.splitContainer.Size = new Size(1246, 446);
        this.splitContainer.SplitterDistance = 230;
        this.splitContainer.TabIndex = 0;
        this.groupTreeView.Dock = DockStyle.Fill;
        this.groupTreeView.HideSelection = false;
        this.groupTreeView.Location = new Point(0, 0x19);
        this.groupTreeView.Name = "groupTreeView";
        node.Name = "ProductGroup";
        node.Text = "کالاها و خدمات";
        this.groupTreeView.Nodes.AddRange(new TreeNode[] { node });
        this.groupTreeView.RightToLeftLayout = true;
        this.groupTreeView.Size = new Size(230, 0x18f);
        this.groupTreeView.TabIndex = 0;
        this.groupTreeView.AfterSelect += new TreeViewEventHandler(this.groupTreeView_AfterSelect);
        this.groupSearchToolStrip.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupSearchToolStrip.Items.AddRange(new ToolStripItem[] { this.groupSearchTextBox, this.groupSearchButton, this.refreshGroupsButton });
        this.groupSearchToolStrip.Location = new Point(0, 0);
        this.groupSearchToolStrip.Name = "groupSearchToolStrip";
        this.groupSearchToolStrip.Size = new Size(230, 0x19);
        this.groupSearchToolStrip.TabIndex = 0x23;
        this.groupSearchToolStrip.Text = "ابزارکش";
        this.groupSearchTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.groupSearchTextBox.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupSearchTextBox.Name = "groupSearchTextBox";
        this.groupSearchTextBox.Size = new Size(150, 0x19);
        this.groupSearchButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.groupSearchButton.Image = Resources.Search_16;
        this.groupSearchButton.ImageTransparentColor = Color.Magenta;
        this.groupSearchButton.Name = "groupSearchButton";
        this.groupSearchButton.Size = new Size(0x17, 0x16);
        this.groupSearchButton.Text = "جستجو";
        this.groupSearchButton.Click += new EventHandler(this.groupSearchButton_Click);
        this.refreshGroupsButton.Image = Resources.Refresh_16;
        this.refreshGroupsButton.ImageTransparentColor = Color.Magenta;
        this.refreshGroupsButton.Name = "refreshGroupsButton";
        this.refreshGroupsButton.Size = new Size(0x17, 0x16);
        this.refreshGroupsButton.ToolTipText = "بروزآوری فهرست";
        this.refreshGroupsButton.Click += new EventHandler(this.refreshGroupsButton_Click);
        this.treeStatusStrip.Items.AddRange(new ToolStripItem[] { this.collapseGroupsButton, this.expandGroupsButton });
        this.treeStatusStrip.Location = new Point(0, 424);
        this.treeStatusStrip.Name = "treeStatusStrip";
        this.treeStatusStrip.ShowItemToolTips = true;
        this.treeStatusStrip.Size = new Size(230, 0x16);
        this.treeStatusStrip.TabIndex = 0x22;
        this.treeStatusStrip.Text = "StatusStrip1";
        this.collapseGroupsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.collapseGroupsButton.Image = Resources.up_2_16;
        this.collapseGroupsButton.ImageTransparentColor = Color.Magenta;
        this.collapseGroupsButton.Name = "collapseGroupsButton";
        this.collapseGroupsButton.Size = new Size(0x17, 20);
        this.collapseGroupsButton.ToolTipText = "بازکردن همه گروهها";
        this.collapseGroupsButton.Click += new EventHandler(this.collapseGroupsButton_Click);
        this.expandGroupsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.expandGroupsButton.Image = Resources.down_2_16;
        this.expandGroupsButton.ImageTransparentColor = Color.Magenta;
        this.expandGroupsButton.Name = "expandGroupsButton";
        this.expandGroupsButton.Size = new Size(0x17, 20);
        this.expandGroupsButton.ToolTipText = "بستن همه گروهها";
        this.expandGroupsButton.Click += new EventHandler(this.expandGroupsButton_Click);
        this.productListView.Columns.AddRange(new ColumnHeader[] { this.numberColumn, this.listColumn, this.groupColumn, this.nameColumn, this.unitColumn, this.barcodeColumn, this.serialColumn, this.purchaseUnitColumn, this.ratioColumn, this.priceColumn, this.inventoryColumn, this.purchaseInventoryColumn, this.ratioInventoryColumn, this.totalValueColumn, this.purchaseValueColumn, this.ratioValueColumn, this.taxColumn });
        this.productListView.Dock = DockStyle.Fill;
        this.productListView.FullRowSelect = true;
        this.productListView.GridLines = true;
        this.productListView.HideSelection = false;
        this.productListView.Location = new Point(0, 0x5e);
        this.productListView.MultiSelect = false;
        this.productListView.Name = "productListView";
        this.productListView.RightToLeftLayout = true;
        this.productListView.Size = new Size(0x3f4, 0x14a);
        this.productListView.TabIndex = 5;
        this.productListView.UseCompatibleStateImageBehavior = false;
        this.productListView.View = View.Details;
        this.productListView.ColumnClick += new ColumnClickEventHandler(this.productListView_ColumnClick);
        this.productListView.SelectedIndexChanged += new EventHandler(this.productListView_SelectedIndexChanged);
        this.productListView.DoubleClick += new EventHandler(this.editButton_Click);
        this.numberColumn.Text = "شماره";
        this.numberColumn.Width = 50;
        this.listColumn.Text = "فهرست";
        this.groupColumn.Text = "گروه کالا";
        this.nameColumn.Text = "نام";
        this.nameColumn.Width = 130;
        this.unitColumn.Text = "واحد";
        this.unitColumn.Width = 70;
        this.barcodeColumn.Text = "بارکد";
        this.barcodeColumn.Width = 80;
        this.serialColumn.Text = "سریال";
        this.serialColumn.Width = 80;
        this.purchaseUnitColumn.Text = "واحد خرید";
        this.purchaseUnitColumn.Width = 70;
        this.ratioColumn.Text = "ضریب";
        this.ratioColumn.Width = 70;
        this.priceColumn.Text = "قیمت";
        this.priceColumn.Width = 70;
        this.inventoryColumn.Text = "موجودی";
        this.inventoryColumn.Width = 100;
        this.purchaseInventoryColumn.Text = "موجودی خرید";
        this.purchaseInventoryColumn.Width = 100;
        this.ratioInventoryColumn.Text = "موجودی ضریبی";
        this.ratioInventoryColumn.Width = 100;
        this.totalValueColumn.Text = "ارزش کل";
        this.totalValueColumn.Width = 0x69;
        this.purchaseValueColumn.Text = "ارزش خرید";
        this.purchaseValueColumn.Width = 120;
        this.ratioValueColumn.Text = "ارزش ضریبی";
        this.ratioValueColumn.Width = 90;
        this.taxColumn.Text = "مالیات";
        this.taxColumn.Width = 80;
        this.searchToolStrip.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.searchToolStrip.Items.AddRange(new ToolStripItem[] { this.togglePanelButton, this.searchLabel, this.searchTextBox, this.runSearchButton, this.searchSeparatorLabel, this.inventoryFilterLabel, this.inventoryFilterComboBox, this.usageFilterLabel, this.usageFilterComboBox, this.clearSearchButton, this.toggleToolbarButton, this.autoSizeColumnsButton, this.columnSettingsButton, this.calcHelpButton });
        this.searchToolStrip.Location = new Point(0, 0x45);
        this.searchToolStrip.Name = "searchToolStrip";
        this.searchToolStrip.Size = new Size(0x3f4, 0x19);
        this.searchToolStrip.TabIndex = 7;
        this.searchToolStrip.Text = "ToolStrip2";
        this.togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.togglePanelButton.Image = Resources.Right_1_16;
        this.togglePanelButton.ImageTransparentColor = Color.Magenta;
        this.togglePanelButton.Name = "togglePanelButton";
        this.togglePanelButton.Size = new Size(0x17, 0x16);
        this.togglePanelButton.Click += new EventHandler(this.togglePanelButton_Click);
        this.searchLabel.Name = "searchLabel";
        this.searchLabel.Size = new Size(0x31, 0x16);
        this.searchLabel.Text = "جستجو:";
        this.searchTextBox.AccessibleName = "Searchable";
        this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.searchTextBox.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.searchTextBox.Name = "searchTextBox";
        this.searchTextBox.Size = new Size(0xaf, 0x19);
        this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
        this.runSearchButton.Image = Resources.Search_16;
        this.runSearchButton.ImageTransparentColor = Color.Magenta;
        this.runSearchButton.Name = "runSearchButton";
        this.runSearchButton.Size = new Size(0x41, 0x16);
        this.runSearchButton.Text = "اجرای جستجو";
        this.runSearchButton.Visible = false;
        this.runSearchButton.Click += new EventHandler(this.runSearchButton_Click);
        this.searchSeparatorLabel.Name = "searchSeparatorLabel";
        this.searchSeparatorLabel.Size = new Size(20, 0x16);
        this.searchSeparatorLabel.Text = " - ";
        this.searchSeparatorLabel.Visible = false;
        this.inventoryFilterLabel.Name = "inventoryFilterLabel";
        this.inventoryFilterLabel.Size = new Size(0x48, 0x16);
        this.inventoryFilterLabel.Text = "موجودی فیلتر";
        this.inventoryFilterComboBox.AccessibleName = "CountFilter";
        this.inventoryFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.inventoryFilterComboBox.FlatStyle = FlatStyle.Standard;
        this.inventoryFilterComboBox.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.inventoryFilterComboBox.Items.AddRange(new object[] { "بدون فیلتر", "منفی", "منفی و صفر", "صفر", "صفر و مثبت", "مثبت" });
        this.inventoryFilterComboBox.Name = "inventoryFilterComboBox";
        this.inventoryFilterComboBox.Size = new Size(120, 0x19);
        this.usageFilterLabel.Name = "usageFilterLabel";
        this.usageFilterLabel.Size = new Size(0x2e, 0x16);
        this.usageFilterLabel.Text = "مورد مصرف";
        this.usageFilterComboBox.AccessibleName = "UseFilter";
        this.usageFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.usageFilterComboBox.FlatStyle = FlatStyle.Standard;
        this.usageFilterComboBox.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.usageFilterComboBox.Items.AddRange(new object[] { "همه", "فرش", "ساختمانی" });
        this.usageFilterComboBox.Name = "usageFilterComboBox";
        this.usageFilterComboBox.Size = new Size(0x4b, 0x19);
        this.clearSearchButton.Image = Resources.Refresh_16;
        this.clearSearchButton.ImageTransparentColor = Color.Magenta;
        this.clearSearchButton.Name = "clearSearchButton";
        this.clearSearchButton.Size = new Size(0x5b, 0x16);
        this.clearSearchButton.Text = "حذف جستجو";
        this.clearSearchButton.ToolTipText = "حذف جستجو";
        this.clearSearchButton.Click += new EventHandler(this.clearSearchButton_Click);
        this.toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
        this.toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.toggleToolbarButton.Image = Resources.up_1_16;
        this.toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
        this.toggleToolbarButton.ImageTransparentColor = Color.Magenta;
        this.toggleToolbarButton.Name = "toggleToolbarButton";
        this.toggleToolbarButton.Size = new Size(0x17, 0x16);
        this.toggleToolbarButton.Click += new EventHandler(this.toggleToolbarButton_Click);
        this.autoSizeColumnsButton.Alignment = ToolStripItemAlignment.Right;
        this.autoSizeColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.autoSizeColumnsButton.Image = Resources.Resize_16;
        this.autoSizeColumnsButton.ImageScaling = ToolStripItemImageScaling.None;
        this.autoSizeColumnsButton.ImageTransparentColor = Color.Magenta;
        this.autoSizeColumnsButton.Name = "autoSizeColumnsButton";
        this.autoSizeColumnsButton.Size = new Size(0x17, 0x16);
        this.autoSizeColumnsButton.Text = "تنظیم عرض ستونها بر اساس متن";
        this.autoSizeColumnsButton.Click += new EventHandler(this.autoSizeColumnsButton_Click);
        this.columnSettingsButton.Alignment = ToolStripItemAlignment.Right;
        this.columnSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.columnSettingsButton.Image = Resources.Settings_16;
        this.columnSettingsButton.ImageScaling = ToolStripItemImageScaling.None;
        this.columnSettingsButton.ImageTransparentColor = Color.Magenta;
        this.columnSettingsButton.Name = "columnSettingsButton";
        this.columnSettingsButton.Size = new Size(0x17, 0x16);
        this.columnSettingsButton.Text = "تنظیمات نمایش ستونهای فهرست";
        this.columnSettingsButton.Click += new EventHandler(this.columnSettingsButton_Click);
        this.calcHelpButton.Alignment = ToolStripItemAlignment.Right;
        this.calcHelpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.calcHelpButton.Image = Resources.info_16;
        this.calcHelpButton.ImageTransparentColor = Color.Magenta;
        this.calcHelpButton.Name = "calcHelpButton";
        this.calcHelpButton.Size = new Size(0x17, 0x16);
        this.calcHelpButton.Text = "راهنمای شبح ماشین حساب";
        this.calcHelpButton.Click += new EventHandler(this.calcHelpButton_Click);
        this.mainToolStrip.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.mainToolStrip.ImageScalingSize = new Size(0x30, 0x30);
        this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.addButton, this.editButton, this.deleteButton, this.toggleActiveButton, this.copyButton, this.editPriceButton, this.createSerialButton, this.createBarcodeButton, this.excelButton, this.printButton, this.invoicePriceButton, this.profitButton, this.turnoverButton });
        this.mainToolStrip.Location = new Point(0, 0);
        this.mainToolStrip.Name = "mainToolStrip";
        this.mainToolStrip.Size = new Size(0x3f4, 0x45);
        this.mainToolStrip.TabIndex = 4;
        this.mainToolStrip.Text = "toolStrip1";
        this.addButton.Image = Resources.FolderAdd_48;
        this.addButton.ImageScaling = ToolStripItemImageScaling.None;
        this.addButton.ImageTransparentColor = Color.Magenta;
        this.addButton.Name = "addButton";
        this.addButton.Size = new Size(0x34, 0x42);
        this.addButton.Text = "ایجاد";
        this.addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.addButton.ToolTipText = "ایجاد (Ctrl+N)";
        this.addButton.Click += new EventHandler(this.addButton_Click);
        this.editButton.Enabled = false;
        this.editButton.Image = Resources.FolderEdit_48;
        this.editButton.ImageScaling = ToolStripItemImageScaling.None;
        this.editButton.ImageTransparentColor = Color.Magenta;
        this.editButton.Name = "editButton";
        this.editButton.Size = new Size(0x34, 0x42);
        this.editButton.Text = "ویرایش";
        this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.editButton.ToolTipText = "ویرایش (Ctrl+E)";
        this.editButton.Click += new EventHandler(this.editButton_Click);
        this.deleteButton.Enabled = false;
        this.deleteButton.Image = Resources.FolderDelete_48;
        this.deleteButton.ImageScaling = ToolStripItemImageScaling.None;
        this.deleteButton.ImageTransparentColor = Color.Magenta;
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new Size(0x34, 0x42);
        this.deleteButton.Text = "حذف";
        this.deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.deleteButton.ToolTipText = "حذف (Ctrl+D)";
        this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
        this.toggleActiveButton.Enabled = false;
        this.toggleActiveButton.Image = Resources.FolderCancel_48;
        this.toggleActiveButton.ImageScaling = ToolStripItemImageScaling.None;
        this.toggleActiveButton.ImageTransparentColor = Color.Magenta;
        this.toggleActiveButton.Name = "toggleActiveButton";
        this.toggleActiveButton.Size = new Size(0x52, 0x42);
        this.toggleActiveButton.Text = "غیر فعال / فعال";
        this.toggleActiveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.toggleActiveButton.ToolTipText = "غیر فعال / فعال (Ctrl+Y)";
        this.toggleActiveButton.Click += new EventHandler(this.toggleActiveButton_Click);
        this.copyButton.Enabled = false;
        this.copyButton.Image = Resources.FolderCopy_48;
        this.copyButton.ImageScaling = ToolStripItemImageScaling.None;
        this.copyButton.ImageTransparentColor = Color.Magenta;
        this.copyButton.Name = "copyButton";
        this.copyButton.Size = new Size(0x3e, 0x42);
        this.copyButton.Text = "کپی کردن";
        this.copyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.copyButton.ToolTipText = "کپی کردن (Ctrl+C)";
        this.copyButton.Click += new EventHandler(this.copyButton_Click);
        this.editPriceButton.Image = Resources.FolderEdit_48;
        this.editPriceButton.ImageScaling = ToolStripItemImageScaling.None;
        this.editPriceButton.ImageTransparentColor = Color.Magenta;
        this.editPriceButton.Name = "editPriceButton";
        this.editPriceButton.Size = new Size(0x40, 0x42);
        this.editPriceButton.Text = "ویرایش قیمت";
        this.editPriceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.editPriceButton.ToolTipText = "ویرایش قیمت (Ctrl+I)";
        this.editPriceButton.Click += new EventHandler(this.editPriceButton_Click);
        this.createSerialButton.Image = Resources.FolderEdit_48;
        this.createSerialButton.ImageScaling = ToolStripItemImageScaling.None;
        this.createSerialButton.ImageTransparentColor = Color.Magenta;
        this.createSerialButton.Name = "createSerialButton";
        this.createSerialButton.Size = new Size(0x45, 0x42);
        this.createSerialButton.Text = "ایجاد سریال";
        this.createSerialButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.createSerialButton.ToolTipText = "ایجاد سریال جدید";
        this.createSerialButton.Click += new EventHandler(this.createSerialButton_Click);
        this.createBarcodeButton.Image = Resources.FolderEdit_48;
        this.createBarcodeButton.ImageScaling = ToolStripItemImageScaling.None;
        this.createBarcodeButton.ImageTransparentColor = Color.Magenta;
        this.createBarcodeButton.Name = "createBarcodeButton";
        this.createBarcodeButton.Size = new Size(0x3d, 0x42);
        this.createBarcodeButton.Text = "ایجاد بارکد";
        this.createBarcodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.createBarcodeButton.ToolTipText = "ایجاد بارکد جدید (Ctrl+B)";
        this.createBarcodeButton.Click += new EventHandler(this.createBarcodeButton_Click);
        this.excelButton.Image = Resources.FolderExcel_48;
        this.excelButton.ImageScaling = ToolStripItemImageScaling.None;
        this.excelButton.ImageTransparentColor = Color.Magenta;
        this.excelButton.Name = "excelButton";
        this.excelButton.Size = new Size(0x4d, 0x42);
        this.excelButton.Text = "ارسال به اکسل";
        this.excelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.excelButton.ToolTipText = "ارسال کالاها به اکسل (Ctrl+S)";
        this.excelButton.Click += new EventHandler(this.excelButton_Click);
        this.printButton.Image = Resources.FolderPrint_48;
        this.printButton.ImageScaling = ToolStripItemImageScaling.None;
        this.printButton.ImageTransparentColor = Color.Magenta;
        this.printButton.Name = "printButton";
        this.printButton.Size = new Size(0x36, 0x42);
        this.printButton.Text = "چاپ";
        this.printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.printButton.ToolTipText = "چاپ (Ctrl+P)";
        this.printButton.Click += new EventHandler(this.printButton_Click);
        this.invoicePriceButton.Enabled = false;
        this.invoicePriceButton.Image = Resources.FolderInfo_48;
        this.invoicePriceButton.ImageScaling = ToolStripItemImageScaling.None;
        this.invoicePriceButton.ImageTransparentColor = Color.Magenta;
        this.invoicePriceButton.Name = "invoicePriceButton";
        this.invoicePriceButton.Size = new Size(0x5b, 0x42);
        this.invoicePriceButton.Text = "(F2) قیمت فاکتور";
        this.invoicePriceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.invoicePriceButton.ToolTipText = "قیمت در فاکتورهای فروش و خرید";
        this.invoicePriceButton.Click += new EventHandler(this.invoicePriceButton_Click);
        this.profitButton.Enabled = false;
        this.profitButton.Image = Resources.FolderReport_48;
        this.profitButton.ImageScaling = ToolStripItemImageScaling.None;
        this.profitButton.ImageTransparentColor = Color.Magenta;
        this.profitButton.Name = "profitButton";
        this.profitButton.Size = new Size(0x42, 0x42);
        this.profitButton.Text = "(F3) سود خرید";
        this.profitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.profitButton.ToolTipText = "سود خرید";
        this.profitButton.Click += new EventHandler(this.profitButton_Click);
        this.turnoverButton.Enabled = false;
        this.turnoverButton.Image = Resources.FolderReport_48;
        this.turnoverButton.ImageScaling = ToolStripItemImageScaling.None;
        this.turnoverButton.ImageTransparentColor = Color.Magenta;
        this.turnoverButton.Name = "turnoverButton";
        this.turnoverButton.Size = new Size(0x40, 0x42);
        this.turnoverButton.Text = "(F4) گردش";
        this.turnoverButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.turnoverButton.ToolTipText = "گردش کالا";
        this.turnoverButton.Click += new EventHandler(this.turnoverButton_Click);
        this.statusStrip.Font = new Font("Vazir", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.statusStrip.Items.AddRange(new ToolStripItem[] { this.recordCountCaptionLabel, this.recordCountLabel });
        this.statusStrip.Location = new Point(0, 424);
        this.statusStrip.Name = "statusStrip";
        this.statusStrip.Size = new Size(0x3f4, 0x16);
        this.statusStrip.TabIndex = 3;
        this.statusStrip.Text = "StatusStrip1";
        this.recordCountCaptionLabel.Name = "recordCountCaptionLabel";
        this.recordCountCaptionLabel.Size = new Size(0x4d, 0x11);
        this.recordCountCaptionLabel.Text = "تعداد رکوردها:";
        this.recordCountLabel.Name = "recordCountLabel";
        this.recordCountLabel.Size = new Size(0, 0x11);
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1246, 446);
        base.Controls.Add(this.splitContainer);
        base.Icon = (Icon) manager.GetObject("$this.Icon");
        base.KeyPreview = true;
        base.Name = "ProductListForm";
        this.Text = "فهرست کالاها و خدمات";
        base.Load += new EventHandler(this.ProductListForm_Load);
        base.KeyDown += new KeyEventHandler(this.ProductListForm_KeyDown);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel1.PerformLayout();
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.Panel2.PerformLayout();
        this.splitContainer.ResumeLayout(false);
        this.groupSearchToolStrip.ResumeLayout(false);
        this.groupSearchToolStrip.PerformLayout();
        this.treeStatusStrip.ResumeLayout(false);
        this.treeStatusStrip.PerformLayout();
        this.searchToolStrip.ResumeLayout(false);
        this.searchToolStrip.PerformLayout();
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Sets both filter combos to their first entry before any load, so IsFilteredOut is skipped
    /// and BuildProductsQuery adds no usage condition on the first query.
    /// </summary>
    private void ProductListForm_Load(object sender, EventArgs e)
    {
        this.inventoryFilterComboBox.SelectedIndex = 0;
        this.usageFilterComboBox.SelectedIndex = 0;
        // The saved column-hiding list is keyed by the form caption, so changing this.Text would
        // detach the user's settings.
        Utils.OpenConnection();
        List<CustomShow> list = CustomShow.GetList(this.Text);
        DatabaseHelper.MainConnection.Close();
        // Removes each column whose header appears in the saved list. It walks backwards so
        // RemoveAt never shifts a column that has not been checked yet.
        for (int i = this.productListView.Columns.Count - 1; i >= 0; i--)
        {
            if (list.FindIndex(cs => cs.ColumnNameFa == this.productListView.Columns[i].Text) >= 0)
            {
                this.productListView.Columns.RemoveAt(i);
            }
        }
        // Filling the tree ends by selecting the root node, and that selection is how the product
        // list gets its first load.
        this.LoadGroups(false);
    }

    /// <summary>
    /// Turns the two saved sort levels into an ORDER BY fragment, or "" when neither level maps to
    /// a field. For example, level 1 mapped to Name and descending, with level 2 mapped to
    /// PS.BPrice and ascending, gives " order by Name desc,PS.BPrice".
    /// </summary>
    private string BuildOrderByClause()
    {
        CustomSort sort = CustomSort.Get(this.Text);
        string level1Name = sort.Level1Name;
        string level2Name = sort.Level2Name;
        // Saved level names may carry a suffix starting at "با". The name is cut one character
        // before it, which drops the separating space: "نام با ..." has "با" at index 4, so
        // Substring(0, 3) gives "نام". A name that starts with "با" (index 0) is left unchanged.
        int count = level1Name.IndexOf("با");
        if (count > 0)
        {
            level1Name = level1Name.Substring(0, count - 1);
        }
        count = level2Name.IndexOf("با");
        if (count > 0)
        {
            level2Name = level2Name.Substring(0, count - 1);
        }
        // Names that GetSortField does not know map to "", which drops that level from the clause.
        string str3 = this.GetSortField(level1Name);
        string str4 = this.GetSortField(level2Name);
        if ((str3 == "") && (str4 == ""))
        {
            return "";
        }
        // The leading space matters because callers append this directly after a WHERE fragment.
        string str5 = " order by ";
        if (str3 != "")
        {
            str5 = str5 + str3;
            if (!sort.Level1Asc)
            {
                str5 = str5 + " desc";
            }
        }
        if ((str3 != "") && (str4 != ""))
        {
            str5 = str5 + ",";
        }
        if (str4 != "")
        {
            str5 = str5 + str4;
            if (!sort.Level2Asc)
            {
                str5 = str5 + " desc";
            }
        }
        return str5;
    }

    /// <summary>
    /// Rebuilds the two-level group tree under the fixed root node. First-level groups are rows
    /// with Connection=0 and GroupOwner=0, ordered by priority. Each one gets the groups whose
    /// Connection equals its GId as children. When filterByText is true, only children are matched
    /// against the group search text; first-level groups are always shown, even when none of their
    /// children match.
    /// </summary>
    private void LoadGroups(bool filterByText)
    {
        if (!filterByText)
        {
            this.groupSearchTextBox.Text = "";
        }
        // Only the root's children are cleared; the root node built in InitializeComponent stays,
        // because other code addresses it as Nodes[0].
        this.groupTreeView.Nodes[0].Nodes.Clear();
        Utils.OpenConnection();
        string str = "select GId,GName from PGroup where Connection=0 and GroupOwner=0 order by priority";
        // The Order edition has no group hierarchy here, so a single synthetic first-level node
        // with GId 0 is produced instead.
        if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            str = "select 0 as GId,'مجازی' as GName ";
        }
        OleDbDataReader reader = new OleDbCommand(str, DatabaseHelper.MainConnection).ExecuteReader();
        while (reader.Read())
        {
            TreeNode node = new TreeNode(reader[1].ToString());
            node.Tag = (int) reader[0];
            this.groupTreeView.Nodes[0].Nodes.Add(node);
            // A second reader is opened on the same connection while the outer reader is still
            // open. It runs once per first-level group, so N groups cost N+1 queries.
            string str2 = "Select GId,GName from PGroup where Connection=" + node.Tag.ToString();
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
            {
                // In Order mode each synthetic first-level node gets one "-" child with GId 0, and
                // only when a PGroup row with that GId exists.
                str2 = "select 0 as GId,'-' as GName from PGroup where GId=" + node.Tag.ToString();
            }
            OleDbDataReader reader2 = new OleDbCommand(str2, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader2.Read())
            {
                string text = reader2[1].ToString();
                if (filterByText)
                {
                    // Plain substring match on the trimmed search text, case- and
                    // letter-form-sensitive; unlike the product search, no Persian letter
                    // normalisation is applied here.
                    if (text.Contains(this.groupSearchTextBox.Text.Trim()))
                    {
                        TreeNode node2 = new TreeNode(text);
                        node2.Tag = (int) reader2[0];
                        node.Nodes.Add(node2);
                    }
                }
                else
                {
                    TreeNode node3 = new TreeNode(text);
                    node3.Tag = (int) reader2[0];
                    node.Nodes.Add(node3);
                }
            }
            reader2.Close();
        }
        reader.Close();
        DatabaseHelper.MainConnection.Close();
        // Expands the root and selects it, which lets groupTreeView_AfterSelect run its level-0
        // branch and reload the products.
        this.groupTreeView.Nodes[0].Expand();
        this.groupTreeView.SelectedNode = this.groupTreeView.Nodes[0];
        // The group state is cleared after the selection change, so the form ends on "all groups"
        // even if no selection event ran.
        this.subGroupId = 0;
        this.subGroupName = "";
        this.groupId = 0;
        this.groupName = "";
    }

    /// <summary>
    /// Runs BuildProductsQuery and turns each row into a ListViewItem whose cells follow the
    /// current column order, with the PId in Tag. Inactive products are painted Silver. The list is
    /// hidden while it fills to avoid repainting on every Add. Afterwards the search text is
    /// reapplied and the selection-dependent buttons are reset.
    /// </summary>
    private void LoadProducts()
    {
        this.productListView.Visible = false;
        this.productListView.Items.Clear();
        // The cache is rebuilt together with the visible list, so a later search only sees rows
        // from this query.
        this.allItems.Clear();
        Utils.OpenConnection();
        OleDbDataReader reader = new OleDbCommand(this.BuildProductsQuery(), DatabaseHelper.MainConnection).ExecuteReader();
        while (reader.Read())
        {
            // The inventory filter needs CInventory, which the Order query does not select, so in
            // that edition every row is kept.
            if (AppConfiguration.SelectedSoftware != Softwares.Order)
            {
                // double.Parse uses the current culture, so the database value must format as a
                // number in that culture or the load stops with an exception.
                double num2 = double.Parse(reader["CInventory"].ToString());
                if ((this.inventoryFilterComboBox.SelectedIndex > 0) && this.IsFilteredOut(num2))
                {
                    continue;
                }
            }
            // One cell per current column. Hidden columns were already removed, so the cells
            // always line up with whatever headers remain.
            string[] items = new string[this.productListView.Columns.Count];
            int num3 = 0;
            for (int i = 0; i < this.productListView.Columns.Count; i++)
            {
                string text = this.productListView.Columns[i].Text;
                // Headers may carry a parenthesised suffix; only the part before "(" is used to
                // look up the field. For example, "قیمت (x)" becomes "قیمت".
                if (text.Contains("("))
                {
                    text = text.Substring(0, text.IndexOf('(')).Trim();
                }
                // GetFieldName turns the trimmed header into the name of the result column to
                // read.
                string str2 = this.GetFieldName(text);
                if (text == "شماره")
                {
                    items[num3++] = reader["PId"].ToString();
                }
                else if (text == "واحد")
                {
                    items[num3++] = reader[str2].ToString().Replace(Environment.NewLine, "");
                }
                else if ((text == "موجودی") || (text == "موجودی خرید") || (text == "ارزش کل") || (text == "ارزش خرید"))
                {
                    items[num3++] = Utils.ToNumberStringList(double.Parse(reader[str2].ToString()), false);
                }
                else if (this.productListView.Columns[i].Text.Contains(Environment.NewLine))
                {
                    items[num3++] = Utils.ToNumberStringList(double.Parse(reader[str2].ToString()), true);
                }
                else
                {
                    items[num3++] = reader[str2].ToString();
                }
            }
            ListViewItem item = new ListViewItem(items);
            // Tag holds the product id; the edit, delete, toggle, copy and report actions all read
            // it back from the selected item.
            item.Tag = int.Parse(reader["PId"].ToString());
            if (!bool.Parse(reader["Active"].ToString()))
            {
                item.BackColor = Color.Silver;
            }
            this.allItems.Add(item);
            this.productListView.Items.Add(item);
        }
        reader.Close();
        DatabaseHelper.MainConnection.Close();
        this.recordCountLabel.Text = this.productListView.Items.Count.ToString();
        // Clearing and refilling the list loses the selection, so every button that acts on a
        // selected row is disabled until SelectedIndexChanged turns them back on.
        this.editButton.Enabled = this.deleteButton.Enabled = this.turnoverButton.Enabled = this.profitButton.Enabled = this.invoicePriceButton.Enabled = this.copyButton.Enabled = this.toggleActiveButton.Enabled = false;
        this.productListView.Visible = true;
        // When SearchCount is positive and the cache is larger than it, for example 800 rows
        // against a SearchCount of 500, typing no longer filters live and the explicit search
        // button appears instead. searchTextBox_TextChanged checks the same condition.
        if ((Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > Utils.DisplayData.SearchCount))
        {
            this.runSearchButton.Visible = this.searchSeparatorLabel.Visible = true;
        }
        else
        {
            this.runSearchButton.Visible = this.searchSeparatorLabel.Visible = false;
        }
        // Keeps an existing search text in force after a reload; without this the list would show
        // every row while the box still showed a filter.
        if (!string.IsNullOrEmpty(this.searchTextBox.Text))
        {
            this.ApplySearchFilter();
        }
        // A DisplayData.AutoSizeList value of 2 turns off automatic column sizing after a load;
        // every other value sizes the columns to their contents.
        if (Utils.DisplayData.AutoSizeList != 2)
        {
            ControlTools.ListAutoSizeColumns(this.productListView);
        }
    }

    /// <summary>
    /// Builds the list query from three parts: a WHERE fragment for the tree selection, an AND
    /// fragment for the usage combo, and the saved ORDER BY. The SELECT text is then chosen by
    /// edition.
    /// </summary>
    private string BuildProductsQuery()
    {
        string str = "";
        // Usage index 0 adds no condition; 1 and 2 add conditions on the Rugstate and Sandwich
        // flags. Both start with " and", so they need a WHERE fragment before them.
        if (this.usageFilterComboBox.SelectedIndex == 1)
        {
            str = " and (Rugstate=true or Sandwich=true) ";
        }
        else if (this.usageFilterComboBox.SelectedIndex == 2)
        {
            str = " and (Rugstate=false or Sandwich=false) ";
        }
        string str2 = "";
        // In Order mode the group filter has no service condition. " where 1=1 " exists only so
        // the usage and ORDER BY fragments can be appended the same way in every branch.
        if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            if (this.groupId == 0)
            {
                str2 = " where 1=1 ";
            }
            else if (this.subGroupId == 0)
            {
                str2 = " where PGroup.Connection=" + this.groupId.ToString();
            }
            else
            {
                str2 = " where PGroup.GId=" + this.subGroupId.ToString();
            }
        }
        else if (this.groupId == 0)
        {
            // Outside Order mode every branch excludes service rows, treating a NULL Service as
            // not a service.
            str2 = " where (PS.Service=false or PS.Service is null) ";
        }
        else if (this.subGroupId == 0)
        {
            str2 = " where (PS.Service=false or PS.Service is null) and PGroup.Connection=" + this.groupId.ToString();
        }
        else
        {
            str2 = " where (PS.Service=false or PS.Service is null) and PGroup.GId=" + this.subGroupId.ToString();
        }
        // Default query, used by every edition that none of the branches below match.
        string str3 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,PS.Service,PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str2 + str + this.BuildOrderByClause();
        if (AppConfiguration.SelectedSoftware == Softwares.Inventory)
        {
            // The Inventory query computes CInventory from a derived table R. It joins RBuy to the
            // union of AmountCorrectionPlus rows and FactorDetail2 lines of invoices with
            // FactorType 0 and NoCalc False, and rounds (RBuy-RSale)*RCurrent to a whole number.
            str3 = "select PS.PId,R.PGoodsId,PS.Name,PS.UnitName,PS.BPrice,PS.BPrice,R.RBuy,R.RSale,R.RCurrent,CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from (PS inner join (select PId,PGoodsId,RBuy,RSale,RCurrent,round((RBuy-RSale)*RCurrent,0) as CInventory from RBuy INNER JOIN (Select AmountCorrectionPlus.PId AS PGoodsId,AmountCorrectionPlus.AValue AS RBuy,AmountCorrectionPlus.AValue AS RSale, AmountCorrectionPlus.AValue AS RCurrent from AmountCorrectionPlus union select FactorDetail2.PGoodsId,FactorDetail2.UPrice AS RBuy,FactorDetail2.UPrice AS RSale,FactorDetail2.Amount AS RCurrent from FactorDetail2 INNER JOIN Factor ON FactorDetail2.FactorId = Factor.FId WHERE Factor.NoCalc=False and Factor.FactorType = 0) AS [Query verge] ON RBuy.PGoodsId = [Query verge].PGoodsId) as R on PS.PId=R.PGoodsId) INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str2 + str + this.BuildOrderByClause();
        }
        else if ((AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
        {
            str3 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,PS.Service,PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str2 + str + this.BuildOrderByClause();
        }
        else if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            // The Order query joins PS to per-product sums of FactorDetail2 amounts. The union
            // with one zero row per PS product keeps products that have no detail lines, and
            // Service is selected as the constant False.
            str3 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,False as [Service],PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN (select PGoodsId,Sum(InCheck) as SumInCheck, Sum(OutCheck) as SumOutCheck from (select PGoodsId,Amount as InCheck, SaleAmount as OutCheck from FactorDetail2 union select PGoodsId,0 as InCheck, 0 as OutCheck from PS) as Q1 group by PGoodsId) as Q2 ON PS.PId=Q2.PGoodsId INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str2.Replace("PS.Service=false", "PGroup.Connection=0") + str + this.BuildOrderByClause();
        }
        return str3;
    }

    /// <summary>
    /// Reloads one product and writes it into the list. A nonzero productId replaces the currently
    /// selected row, so the caller must have a selection. A productId of 0 means a product was just
    /// added: the highest PId in PS is fetched and its row is appended at the end, outside the
    /// current sort order and search filter.
    /// </summary>
    private void RefreshProductRow(int productId)
    {
        bool flag = true;
        Utils.OpenConnection();
        OleDbCommand cmd;
        // flag records which of the two modes is running: true replaces the selected row, false
        // appends a new one.
        if (productId == 0)
        {
            flag = false;
            cmd = new OleDbCommand("Select max(PId) from PS", DatabaseHelper.MainConnection);
            try
            {
                // MAX over an empty table returns DBNull, the cast throws and is swallowed, and
                // productId stays 0, so the query below finds no row and nothing is added.
                productId = (int) cmd.ExecuteScalar();
            }
            catch
            {
            }
        }
        // The query keeps the current group filter. If the product no longer matches it (for
        // example, it was moved to another group in the edit dialog), no row comes back and the
        // list row is left as it was.
        cmd = new OleDbCommand(this.BuildSingleProductQuery(productId), DatabaseHelper.MainConnection);
        OleDbDataReader reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            string[] items = new string[this.productListView.Columns.Count];
            int num = 0;
            for (int i = 0; i < this.productListView.Columns.Count; i++)
            {
                string text = this.productListView.Columns[i].Text;
                if (text.Contains("("))
                {
                    text = text.Substring(0, text.IndexOf('(')).Trim();
                }
                string str2 = this.GetFieldName(text);
                if (text == "شماره")
                {
                    items[num++] = reader["PId"].ToString();
                }
                else if (text == "واحد")
                {
                    items[num++] = reader[str2].ToString().Replace(Environment.NewLine, "");
                }
                else if ((text == "موجودی") || (text == "موجودی خرید") || (text == "ارزش کل") || (text == "ارزش خرید"))
                {
                    items[num++] = Utils.ToNumberStringList(double.Parse(reader[str2].ToString()), false);
                }
                else if (this.productListView.Columns[i].Text.Contains(Environment.NewLine))
                {
                    items[num++] = Utils.ToNumberStringList(double.Parse(reader[str2].ToString()), true);
                }
                else
                {
                    items[num++] = reader[str2].ToString();
                }
            }
            ListViewItem item = new ListViewItem(items);
            item.Tag = int.Parse(reader["PId"].ToString());
            if (!bool.Parse(reader["Active"].ToString()))
            {
                item.BackColor = Color.Silver;
            }
            if (flag)
            {
                // The same ListViewItem object sits in both the cache and the view, so the cache
                // slot is found by reference and replaced in step with the visible row.
                ListViewItem selected = this.productListView.SelectedItems[0];
                int index = selected.Index;
                int cacheIndex = this.allItems.IndexOf(selected);
                if (cacheIndex >= 0)
                {
                    this.allItems[cacheIndex] = item;
                }
                this.productListView.Items[index] = item;
                this.productListView.Items[index].Selected = true;
            }
            else
            {
                this.allItems.Add(item);
                this.productListView.Items.Add(item);
            }
        }
        reader.Close();
        DatabaseHelper.MainConnection.Close();
        this.recordCountLabel.Text = this.productListView.Items.Count.ToString();
        // Assigning a new item at the index drops the old item's selection state, and the shared
        // reset below disables the row buttons in both modes; the next selection change enables
        // them again.
        this.editButton.Enabled = this.deleteButton.Enabled = this.turnoverButton.Enabled = this.profitButton.Enabled = this.invoicePriceButton.Enabled = this.copyButton.Enabled = this.toggleActiveButton.Enabled = false;
        // Repeated here because an append can push the cache past SearchCount, which switches the
        // form to the explicit search button.
        if ((Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > Utils.DisplayData.SearchCount))
        {
            this.runSearchButton.Visible = this.searchSeparatorLabel.Visible = true;
        }
        else
        {
            this.runSearchButton.Visible = this.searchSeparatorLabel.Visible = false;
        }
        if (Utils.DisplayData.AutoSizeList != 2)
        {
            ControlTools.ListAutoSizeColumns(this.productListView);
        }
    }

    /// <summary>
    /// Same WHERE and SELECT choice as BuildProductsQuery, narrowed to one PId and without the
    /// usage filter. Appending " and PId=" works because every WHERE fragment starts with " where",
    /// including the " where 1=1 " case.
    /// </summary>
    private string BuildSingleProductQuery(int PId)
    {
        string str = "";
        if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            if (this.groupId == 0)
            {
                str = " where 1=1 ";
            }
            else if (this.subGroupId == 0)
            {
                str = " where PGroup.Connection=" + this.groupId.ToString();
            }
            else
            {
                str = " where PGroup.GId=" + this.subGroupId.ToString();
            }
        }
        else if (this.groupId == 0)
        {
            str = " where (PS.Service=false or PS.Service is null)";
        }
        else if (this.subGroupId == 0)
        {
            str = " where (PS.Service=false or PS.Service is null) and PGroup.Connection=" + this.groupId.ToString();
        }
        else
        {
            str = " where (PS.Service=false or PS.Service is null) and PGroup.GId=" + this.subGroupId.ToString();
        }
        string str2 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,PS.Service,PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str + " and PId=" + PId.ToString() + this.BuildOrderByClause();
        if (AppConfiguration.SelectedSoftware == Softwares.Inventory)
        {
            // The Inventory variant names the column PS.PId, because inside the join the derived
            // table R also has a PId column.
            str2 = "select PS.PId,R.PGoodsId,PS.Name,PS.UnitName,PS.BPrice as BPrice,PS.BPrice,R.RBuy,R.RSale,R.RCurrent,CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from (PS inner join (select PId,PGoodsId,RBuy,RSale,RCurrent,round((RBuy-RSale)*RCurrent,0) as CInventory from RBuy INNER JOIN (Select AmountCorrectionPlus.PId AS PGoodsId,AmountCorrectionPlus.AValue AS RBuy,AmountCorrectionPlus.AValue AS RSale, AmountCorrectionPlus.AValue AS RCurrent from AmountCorrectionPlus union select FactorDetail2.PGoodsId,FactorDetail2.UPrice AS RBuy,FactorDetail2.UPrice AS RSale,FactorDetail2.Amount AS RCurrent from FactorDetail2 INNER JOIN Factor ON FactorDetail2.FactorId = Factor.FId WHERE Factor.NoCalc=False and Factor.FactorType = 0) AS [Query verge] ON RBuy.PGoodsId = [Query verge].PGoodsId) as R on PS.PId=R.PGoodsId) INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str + " and PS.PId=" + PId.ToString() + this.BuildOrderByClause();
        }
        else if ((AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
        {
            str2 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,PS.Service,PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.CInventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str + " and PId=" + PId.ToString() + this.BuildOrderByClause();
        }
        else if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            str2 = "select PS.PId,PGroup.GId,PGroup.GName,PS.Name,PS.Code,PS.BarCode,PS.SerialCode,PS.UnitName,False as [Service],PS.Unit2Name,PS.Ratio,PS.BPrice,PS.SPrice,PS.Inventory,PS.InventoryBuy,PS.InventorySale,PS.TotalPrice,PS.TotalPriceBuy,PS.TotalPriceSale,PS.TaxValue,PS.Description,PS.Active from PS INNER JOIN (select PGoodsId,Sum(InCheck) as SumInCheck, Sum(OutCheck) as SumOutCheck from (select PGoodsId,Amount as InCheck, SaleAmount as OutCheck from FactorDetail2 union select PGoodsId,0 as InCheck, 0 as OutCheck from PS) as Q1 group by PGoodsId) as Q2 ON PS.PId=Q2.PGoodsId INNER JOIN PGroup ON PS.GroupId=PGroup.GId " + str.Replace("PS.Service=false", "PGroup.Connection=0") + " and PS.PId=" + PId.ToString() + this.BuildOrderByClause();
        }
        return str2;
    }

    /// <summary>
    /// Tree level decides the filter: level 0 clears both ids (all products), level 1 sets groupId
    /// only, and level 2 sets the parent as groupId and the node itself as subGroupId. Every branch
    /// then reloads the products.
    /// </summary>
    private void groupTreeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
        if (e.Node.Level == 0)
        {
            this.groupId = 0;
            this.groupName = "";
            this.subGroupId = 0;
            this.subGroupName = "";
            this.LoadProducts();
        }
        else if (e.Node.Level == 1)
        {
            // Tag was set as an int in LoadGroups, so the unboxing cast matches.
            this.groupId = (int) this.groupTreeView.SelectedNode.Tag;
            this.groupName = this.groupTreeView.SelectedNode.Text;
            this.subGroupId = 0;
            this.subGroupName = "";
            this.LoadProducts();
        }
        else if (e.Node.Level == 2)
        {
            this.groupId = (int) this.groupTreeView.SelectedNode.Parent.Tag;
            this.groupName = this.groupTreeView.SelectedNode.Parent.Text;
            this.subGroupId = (int) this.groupTreeView.SelectedNode.Tag;
            this.subGroupName = this.groupTreeView.SelectedNode.Text;
            this.LoadProducts();
        }
    }

    /// <summary>
    /// Enables or disables every row-dependent button together; each of them reads SelectedItems[0]
    /// without checking, so they may only be enabled while a row is selected.
    /// </summary>
    private void productListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.productListView.SelectedItems.Count > 0)
        {
            this.editButton.Enabled = this.deleteButton.Enabled = this.turnoverButton.Enabled = this.profitButton.Enabled = this.invoicePriceButton.Enabled = this.copyButton.Enabled = this.toggleActiveButton.Enabled = true;
        }
        else
        {
            this.editButton.Enabled = this.deleteButton.Enabled = this.turnoverButton.Enabled = this.profitButton.Enabled = this.invoicePriceButton.Enabled = this.copyButton.Enabled = this.toggleActiveButton.Enabled = false;
        }
    }

    /// <summary>
    /// Deletion needs Delete rights, a pass from LicenseChecks.ValidateEntryRules for this PId, and
    /// a Yes answer, checked in that order. The PS row is then deleted and the item is taken out of
    /// both the cache and the list, without a reload.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Delete, true))
        {
            int tag = (int) this.productListView.SelectedItems[0].Tag;
            if (LicenseChecks.ValidateEntryRules(tag))
            {
                if (MessageBoxFa.Show("آیا مایل به حذف این سطر هستید؟", "هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
                {
                    Utils.OpenConnection();
                    DatabaseHelper.ExecuteSql("Delete from PS where PId=" + tag.ToString());
                    // These three editions also keep per-product rows in AmountCorrectionPlus, the
                    // same table the Inventory query reads, so those rows are removed together
                    // with the product.
                    if ((AppConfiguration.SelectedSoftware == Softwares.Inventory) || (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
                    {
                        DatabaseHelper.ExecuteSql("Delete from AmountCorrectionPlus where PId=" + tag.ToString());
                    }
                    DatabaseHelper.MainConnection.Close();
                    // Removing the item from allItems first keeps a later ApplySearchFilter from
                    // bringing the deleted row back.
                    ListViewItem selected = this.productListView.SelectedItems[0];
                    this.allItems.Remove(selected);
                    selected.Remove();
                }
            }
        }
    }

    /// <summary>
    /// Opens the product dialog with id 0 and mode "0". On OK, RefreshProductRow(0) treats the
    /// product with the highest PId as the new one and appends it.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Add, true) && (new ProductAddForm(0, this.subGroupId, this.subGroupName, this.groupName, false, "0").ShowDialog() == DialogResult.OK))
        {
            this.RefreshProductRow(0);
        }
    }

    /// <summary>
    /// Also reached by double-clicking a row and by Ctrl+E. Both routes need a selected item, which
    /// the double-click supplies and the key handler checks.
    /// </summary>
    private void editButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Edit, true))
        {
            int pId = (int) this.productListView.SelectedItems[0].Tag;
            if (new ProductAddForm(pId, this.subGroupId, this.subGroupName, this.groupName, false, "0").ShowDialog() == DialogResult.OK)
            {
                this.RefreshProductRow(pId);
            }
        }
    }

    /// <summary>
    /// Clears the filter text and reloads from the database rather than just re-showing the cache,
    /// so edits made elsewhere also show up.
    /// </summary>
    private void clearSearchButton_Click(object sender, EventArgs e)
    {
        this.searchTextBox.Text = "";
        this.LoadProducts();
    }

    /// <summary>
    /// Live filtering only while the cache is within SearchCount, or when SearchCount is 0 or less;
    /// above that limit the user has to press the search button.
    /// </summary>
    private void searchTextBox_TextChanged(object sender, EventArgs e)
    {
        if ((Utils.DisplayData.SearchCount <= 0) || (this.allItems.Count <= Utils.DisplayData.SearchCount))
        {
            this.ApplySearchFilter();
        }
    }

    /// <summary>
    /// Creates the column comparer on the first click and afterwards only passes it the new column
    /// index; whatever UpdateComparer does with a repeated column applies before Sort runs.
    /// </summary>
    private void productListView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        if (this.productListView.ListViewItemSorter == null)
        {
            this.productListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
        }
        else
        {
            ((ListViewItemComparer) this.productListView.ListViewItemSorter).UpdateComparer(e.Column);
        }
        this.productListView.Sort();
    }

    private void refreshGroupsButton_Click(object sender, EventArgs e)
    {
        this.LoadGroups(false);
    }

    /// <summary>
    /// A bulk price edit can touch any product, so the whole list is reloaded instead of one row.
    /// </summary>
    private void editPriceButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Edit, true) && (new ProductPriceForm().ShowDialog() == DialogResult.OK))
        {
            this.LoadProducts();
        }
    }

    /// <summary>
    /// Access needs both Add and Edit flags, as passed. After the import the group tree is rebuilt,
    /// and selecting its root reloads the products with any new groups.
    /// </summary>
    private void excelButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
        {
            ExcelImportLauncher.ShowImportForSoftware();
            this.LoadGroups(false);
        }
    }

    /// <summary>
    /// F5 and the Ctrl shortcuts in the first chain work with or without a selection. The second
    /// chain runs only when a row is selected, because those handlers read SelectedItems[0]. The
    /// two chains use different keys, so at most one action fires per key press.
    /// </summary>
    private void ProductListForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5)
        {
            this.searchTextBox.Text = "";
            this.LoadProducts();
        }
        else if (e.Control && (e.KeyCode == Keys.N))
        {
            this.addButton_Click(sender, e);
        }
        else if (e.Control && (e.KeyCode == Keys.I))
        {
            if (AppConfiguration.SelectedSoftware != Softwares.Inventory)
            {
                this.editPriceButton_Click(sender, e);
            }
        }
        else if (e.Control && (e.KeyCode == Keys.X))
        {
            this.excelButton_Click(sender, e);
        }
        else if (e.Control && (e.KeyCode == Keys.S))
        {
            this.createSerialButton_Click(sender, e);
        }
        else if (e.Control && (e.KeyCode == Keys.B))
        {
            this.createBarcodeButton_Click(sender, e);
        }
        else if (e.Control && (e.KeyCode == Keys.P))
        {
            this.printButton_Click(sender, e);
        }
        else if (e.Control && (e.KeyCode == Keys.F))
        {
            this.searchTextBox.Focus();
        }
        // Runs after the first chain without an else, so F5 followed by a reload that clears the
        // selection simply skips this block.
        if (this.productListView.SelectedItems.Count > 0)
        {
            if (e.Control && (e.KeyCode == Keys.E))
            {
                this.editButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.D))
            {
                this.deleteButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.Y))
            {
                this.toggleActiveButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.C))
            {
                this.copyButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.J))
            {
                if (AppConfiguration.SelectedSoftware != Softwares.Inventory)
                {
                    this.invoicePriceButton_Click(sender, e);
                }
            }
            else if (e.Control && (e.KeyCode == Keys.V))
            {
                // Each report shortcut repeats the edition checks here; the button access checks
                // done in the constructor are not applied to these direct calls.
                if ((AppConfiguration.SelectedSoftware != Softwares.Inventory) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer))
                {
                    this.profitButton_Click(sender, e);
                }
            }
            else if (e.Control && (e.KeyCode == Keys.R))
            {
                if ((AppConfiguration.SelectedSoftware == Softwares.Factor) || (AppConfiguration.SelectedSoftware == Softwares.Accounting) || (AppConfiguration.SelectedSoftware == Softwares.Asset) || (AppConfiguration.SelectedSoftware == Softwares.Taxpayer))
                {
                    this.turnoverButton_Click(sender, e);
                }
            }
        }
    }

    private void calcHelpButton_Click(object sender, EventArgs e)
    {
        new CalcHelpForm().ShowDialog();
    }

    /// <summary>
    /// Flips the row colour between Silver (inactive) and White locally before the database update,
    /// so the visible state changes without a reload. The cached item is the same object, so it
    /// follows.
    /// </summary>
    private void toggleActiveButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Edit, true))
        {
            int tag = (int) this.productListView.SelectedItems[0].Tag;
            if (this.productListView.SelectedItems[0].BackColor == Color.Silver)
            {
                this.productListView.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                this.productListView.SelectedItems[0].BackColor = Color.Silver;
            }
            Utils.OpenConnection();
            // Negates the stored flag instead of writing the colour-derived value, so the database
            // and the row stay consistent only while the colour started out matching Active.
            DatabaseHelper.ExecuteSql("Update PS set Active=Not Active where PId=" + tag.ToString());
            DatabaseHelper.MainConnection.Close();
            // Clearing the selection raises SelectedIndexChanged, which disables the row buttons.
            this.productListView.SelectedItems.Clear();
        }
    }

    /// <summary>
    /// Collapses or restores the group tree panel and swaps the arrow image to show which way the
    /// next click goes.
    /// </summary>
    private void togglePanelButton_Click(object sender, EventArgs e)
    {
        if (this.splitContainer.Panel1Collapsed)
        {
            this.splitContainer.Panel1Collapsed = false;
            this.splitContainer.Panel1.Show();
            this.togglePanelButton.Image = Resources.Right_1_16;
        }
        else
        {
            this.splitContainer.Panel1Collapsed = true;
            this.splitContainer.Panel1.Hide();
            this.togglePanelButton.Image = Resources.Left_1_16;
        }
    }

    /// <summary>
    /// The explicit search used when the cache is larger than SearchCount; the list is hidden so
    /// the many Add calls do not repaint one by one.
    /// </summary>
    private void runSearchButton_Click(object sender, EventArgs e)
    {
        this.productListView.Visible = false;
        this.ApplySearchFilter();
        this.productListView.Visible = true;
    }

    /// <summary>
    /// Refills the visible list from allItems. A row is kept if any cell contains the search text
    /// after both sides go through PersianDateHelper.NormalizePersianLetters, so letter variants
    /// compare equal. The loop breaks on the first match so a row is never added twice. Empty text
    /// restores every cached row.
    /// </summary>
    private void ApplySearchFilter()
    {
        this.productListView.Items.Clear();
        string text = PersianDateHelper.NormalizePersianLetters(this.searchTextBox.Text);
        if (string.IsNullOrEmpty(text))
        {
            // AddRange of the cached objects keeps their Tag and colour; no database access
            // happens here.
            this.productListView.Items.AddRange(this.allItems.ToArray());
        }
        else
        {
            foreach (ListViewItem item in this.allItems)
            {
                for (int num = 0; num < item.SubItems.Count; num++)
                {
                    if (PersianDateHelper.NormalizePersianLetters(item.SubItems[num].Text).Contains(text))
                    {
                        this.productListView.Items.Add(item);
                        break;
                    }
                }
            }
        }
        this.recordCountLabel.Text = this.productListView.Items.Count.ToString();
        // The list was cleared, so there is no selection and the row buttons are disabled.
        this.deleteButton.Enabled = this.turnoverButton.Enabled = this.profitButton.Enabled = this.invoicePriceButton.Enabled = this.copyButton.Enabled = this.toggleActiveButton.Enabled = this.editButton.Enabled = false;
    }

    /// <summary>
    /// Shows or hides the large main toolbar and swaps the arrow image to match.
    /// </summary>
    private void toggleToolbarButton_Click(object sender, EventArgs e)
    {
        if (this.mainToolStrip.Visible)
        {
            this.mainToolStrip.Visible = false;
            this.toggleToolbarButton.Image = Resources.down_1_16;
        }
        else
        {
            this.mainToolStrip.Visible = true;
            this.toggleToolbarButton.Image = Resources.up_1_16;
        }
    }

    /// <summary>
    /// Sizes the columns on demand, even when AutoSizeList turns off automatic sizing after loads.
    /// </summary>
    private void autoSizeColumnsButton_Click(object sender, EventArgs e)
    {
        ControlTools.ListAutoSizeColumns(this.productListView);
    }

    /// <summary>
    /// Returns true when the row must be skipped under the current inventory filter; index 0 never
    /// reaches here because LoadProducts checks it first.
    /// </summary>
    private bool IsFilteredOut(double a)
    {
        // Formats the value with ToNumberStringList and parses it back without thousands
        // separators, so the comparisons work on the value as the list would display it instead of
        // the raw double.
        double num = double.Parse(Utils.ToNumberStringList(a, false).Replace(",", ""));
        if (a < 0.0)
        {
            num *= -1.0;
        }
        // Each index drops rows outside its range: 1 drops num >= 0, 2 drops num > 0, 3 drops num
        // != 0, 4 drops num < 0 and 5 drops num <= 0.
        if (this.inventoryFilterComboBox.SelectedIndex == 1)
        {
            if (num >= 0.0)
            {
                return true;
            }
        }
        else if (this.inventoryFilterComboBox.SelectedIndex == 2)
        {
            if (num > 0.0)
            {
                return true;
            }
        }
        else if (this.inventoryFilterComboBox.SelectedIndex == 3)
        {
            if (num != 0.0)
            {
                return true;
            }
        }
        else if (this.inventoryFilterComboBox.SelectedIndex == 4)
        {
            if (num < 0.0)
            {
                return true;
            }
        }
        else if ((this.inventoryFilterComboBox.SelectedIndex == 5) && (num <= 0.0))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Prints for the selected product, or passes 0 when nothing is selected; the print form opens
    /// as a non-modal MDI child of this form's parent.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        int pId = 0;
        if (this.productListView.SelectedItems.Count > 0)
        {
            pId = (int) this.productListView.SelectedItems[0].Tag;
        }
        ProductPrintForm form1 = new ProductPrintForm(pId);
        form1.MdiParent = base.ParentForm;
        form1.Show();
    }

    /// <summary>
    /// Serial and barcode generation can change many products, so on OK the whole list is reloaded.
    /// </summary>
    private void createSerialButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Edit, true) && (new CreateSerialForm().ShowDialog() == DialogResult.OK))
        {
            this.LoadProducts();
        }
    }

    private void createBarcodeButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Edit, true) && (new CreateBarcodeForm().ShowDialog() == DialogResult.OK))
        {
            this.LoadProducts();
        }
    }

    /// <summary>
    /// After the settings dialog saves a new hiding list, the columns are rebuilt from the edition
    /// defaults, the saved hidden ones are removed again and the rows are reloaded so the cells
    /// match the new column order. A progress form stays up for the duration.
    /// </summary>
    private void columnSettingsButton_Click(object sender, EventArgs e)
    {
        if (new ShowSettingsForm(this.Text, this.columnNames).ShowDialog() == DialogResult.OK)
        {
            AutoProgressForm form1 = new AutoProgressForm();
            form1.Show();
            this.productListView.Visible = false;
            // Hidden columns were removed from the list, so they have to be recreated before the
            // new hiding list can be applied.
            this.ResetColumns();
            List<CustomShow> list = CustomShow.GetList(this.Text);
            // Backwards walk for the same reason as in ProductListForm_Load: RemoveAt shifts later
            // indices.
            for (int i = this.productListView.Columns.Count - 1; i >= 0; i--)
            {
                if (list.FindIndex(cs => cs.ColumnNameFa == this.productListView.Columns[i].Text) >= 0)
                {
                    this.productListView.Columns.RemoveAt(i);
                }
            }
            this.LoadProducts();
            form1.Close();
        }
    }

    /// <summary>
    /// Rebuilds the default column set for the current edition. It gives the same headers, in the
    /// same order, as the designer columns after the constructor's index-based pruning; the
    /// Inventory and Order branches here must be kept in step with those RemoveAt calls.
    /// </summary>
    private void ResetColumns()
    {
        for (int i = this.productListView.Columns.Count - 1; i >= 0; i--)
        {
            this.productListView.Columns.RemoveAt(i);
        }
        this.productListView.Columns.Add("شماره", 50);
        this.productListView.Columns.Add("فهرست");
        this.productListView.Columns.Add("گروه کالا");
        this.productListView.Columns.Add("نام", 130);
        this.productListView.Columns.Add("واحد");
        // In Order mode the sixth column is titled "ضریب" instead of the barcode header, as the
        // constructor does by renaming Columns[5].
        if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            this.productListView.Columns.Add("ضریب", 80);
        }
        else
        {
            this.productListView.Columns.Add("بارکد", 80);
        }
        if (AppConfiguration.SelectedSoftware != Softwares.Order)
        {
            this.productListView.Columns.Add("سریال", 80);
        }
        this.productListView.Columns.Add("واحد خرید", 70);
        this.productListView.Columns.Add("ضریب", 70);
        this.productListView.Columns.Add("قیمت", 70);
        if (AppConfiguration.SelectedSoftware != Softwares.Inventory)
        {
            if (AppConfiguration.SelectedSoftware != Softwares.Order)
            {
                this.productListView.Columns.Add("موجودی", 105);
            }
            this.productListView.Columns.Add("موجودی خرید", 105);
            if (AppConfiguration.SelectedSoftware != Softwares.Order)
            {
                this.productListView.Columns.Add("موجودی ضریبی", 105);
            }
            this.productListView.Columns.Add("ارزش کل", 105);
        }
        this.productListView.Columns.Add("ارزش خرید", 120);
        if ((AppConfiguration.SelectedSoftware != Softwares.Inventory) && (AppConfiguration.SelectedSoftware != Softwares.Order))
        {
            this.productListView.Columns.Add("ارزش ضریبی", 90);
            this.productListView.Columns.Add("مالیات", 80);
        }
    }

    /// <summary>
    /// Maps a trimmed header to the result-set column that LoadProducts and RefreshProductRow read.
    /// Some headers map differently per edition because the Order and Inventory queries select
    /// different columns.
    /// </summary>
    private string GetFieldName(string a)
    {
        switch (a)
        {
            // The number column is read from PId in Order, from PGoodsId in Inventory,
            // AccountingPlus and AS, and from Code in every other edition.
            case "شماره":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "PId";
                }
                if ((AppConfiguration.SelectedSoftware == Softwares.Inventory) || (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
                {
                    return "PGoodsId";
                }
                return "Code";

            case "فهرست":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "-";
                }
                return "GId";

            case "گروه کالا":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "GId";
                }
                return "GName";

            case "نام":
                return "Name";

            case "واحد خرید":
                return "Unit2Name";

            case "ضریب":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "Unit2Name";
                }
                return "Ratio";

            case "قیمت":
                return "BPrice";

            case "قیمت فروش":
                return "SPrice";

            case "ارزش ضریبی":
                return "TotalPriceSale";

            case "موجودی":
                return "Inventory";

            case "موجودی خرید":
                return "InventoryBuy";

            case "موجودی ضریبی":
                return "InventorySale";

            case "ارزش کل":
                return "TotalPrice";

            case "ارزش خرید":
                return "TotalPriceBuy";

            case "واحد":
                return "UnitName";

            case "مالیات":
                return "TaxValue";

            case "بارکد":
                return "BarCode";

            case "سریال":
                return "SerialCode";
        }
        // Unknown headers give "", and reading that name from the data reader throws.
        return "";
    }

    /// <summary>
    /// Like GetFieldName but returns names for the ORDER BY clause. Several carry a PS. or R.
    /// prefix so the name refers to one table in the joined queries. Unknown names give "", which
    /// BuildOrderByClause leaves out.
    /// </summary>
    private string GetSortField(string a)
    {
        switch (a)
        {
            case "شماره":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "PId";
                }
                if ((AppConfiguration.SelectedSoftware == Softwares.Inventory) || (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
                {
                    return "R.PGoodsId";
                }
                return "Code";

            case "فهرست":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "PS.Active";
                }
                return "GId";

            case "گروه کالا":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "GId";
                }
                return "GName";

            case "نام":
                return "Name";

            case "واحد خرید":
                return "PS.Unit2Name";

            case "ضریب":
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    return "Unit2Name";
                }
                return "PS.Ratio";

            case "قیمت":
                return "PS.BPrice";

            case "قیمت فروش":
                return "PS.SPrice";

            case "ارزش ضریبی":
                return "PS.TotalPriceSale";

            case "موجودی":
                return "Inventory";

            case "موجودی خرید":
                return "InventoryBuy";

            case "موجودی ضریبی":
                return "InventorySale";

            case "ارزش کل":
                return "PS.TotalPrice";

            case "ارزش خرید":
                return "TotalPriceBuy";

            case "واحد":
                return "UnitName";

            case "مالیات":
                return "PS.TaxValue";

            case "بارکد":
                if ((AppConfiguration.SelectedSoftware == Softwares.Inventory) || (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
                {
                    return "PS.BarCode";
                }
                return "BarCode";

            case "سریال":
                return "PS.SerialCode";
        }
        return "";
    }

    /// <summary>
    /// Opens the product dialog on the selected product with mode "1" instead of "0"; on OK the
    /// highest-PId row is appended as the new product, just as after an add.
    /// </summary>
    private void copyButton_Click(object sender, EventArgs e)
    {
        if (this.userAccess.HasAccess(AccessRules.Add, true) && (new ProductAddForm((int) this.productListView.SelectedItems[0].Tag, this.subGroupId, this.subGroupName, this.groupName, false, "1").ShowDialog() == DialogResult.OK))
        {
            this.RefreshProductRow(0);
        }
    }

    /// <summary>
    /// Opens the invoice-price view for the selected product as a modal dialog; nothing in the list
    /// changes afterwards.
    /// </summary>
    private void invoicePriceButton_Click(object sender, EventArgs e)
    {
        new ShowPriceForm((int) this.productListView.SelectedItems[0].Tag).ShowDialog();
    }

    /// <summary>
    /// The profit and turnover reports open as non-modal MDI children, so several can stay open
    /// next to the list.
    /// </summary>
    private void profitButton_Click(object sender, EventArgs e)
    {
        ProfitFactorReportForm form1 = new ProfitFactorReportForm((int) this.productListView.SelectedItems[0].Tag);
        form1.MdiParent = base.ParentForm;
        form1.Show();
    }

    private void turnoverButton_Click(object sender, EventArgs e)
    {
        GardeshReportForm form1 = new GardeshReportForm((int) this.productListView.SelectedItems[0].Tag);
        form1.MdiParent = base.ParentForm;
        form1.Show();
    }

    /// <summary>
    /// Collapses each first-level group; the root stays expanded so the groups remain visible.
    /// </summary>
    private void collapseGroupsButton_Click(object sender, EventArgs e)
    {
        foreach (TreeNode node in this.groupTreeView.Nodes[0].Nodes)
        {
            node.Collapse();
        }
    }

    /// <summary>
    /// Expands the root and every node below it.
    /// </summary>
    private void expandGroupsButton_Click(object sender, EventArgs e)
    {
        this.groupTreeView.Nodes[0].ExpandAll();
    }

    /// <summary>
    /// A blank search text does nothing. To remove a group filter, the refresh button reloads the
    /// tree with filterByText false.
    /// </summary>
    private void groupSearchButton_Click(object sender, EventArgs e)
    {
        if (this.groupSearchTextBox.Text.Trim() != "")
        {
            this.LoadGroups(true);
        }
    }

    /// <summary>
    /// Builds the controls, then prunes columns and buttons for the current edition, records the
    /// remaining headers for the settings dialog, and finally hides report buttons the user may not
    /// view. The column pruning must run before columnNames is filled, and the data load waits for
    /// the Load event.
    /// </summary>
    public ProductListForm()
    {
        this.InitializeComponent();
        // Rights are looked up by the form's Name, which InitializeComponent has just set.
        this.userAccess = UserAccess.GetFromTag(base.Name);
        ControlTools.SetFormFont(this);
        if (Utils.DisplayData.ToolbarImageSize == 1)
        {
            ControlTools.SetToolStripImage(this.mainToolStrip);
        }
        Utils.EditListViewCurrency(ref this.productListView);

        // RemoveAt shifts later columns left, so four calls at index 10 remove four adjacent
        // columns: the three inventory columns and the total value. Two calls at 11 then remove
        // the ratio value and tax columns. That leaves the first ten columns plus the purchase
        // value, matching ResetColumns for this edition.
        if (AppConfiguration.SelectedSoftware == Softwares.Inventory)
        {
            this.productListView.Columns.RemoveAt(10);
            this.productListView.Columns.RemoveAt(10);
            this.productListView.Columns.RemoveAt(10);
            this.productListView.Columns.RemoveAt(10);
            this.productListView.Columns.RemoveAt(11);
            this.productListView.Columns.RemoveAt(11);
            this.editPriceButton.Visible = this.editPriceButton.Enabled = false;
            this.invoicePriceButton.Visible = this.invoicePriceButton.Enabled = false;
            this.profitButton.Visible = this.profitButton.Enabled = false;
        }
        else if (AppConfiguration.SelectedSoftware == Softwares.Order)
        {
            // Renames the barcode column. Tracing the shifts: 6 removes serial, 9 removes
            // inventory, 10 removes ratio inventory, and the two calls at 12 remove ratio value
            // and tax. This gives the same twelve headers ResetColumns builds for Order.
            this.productListView.Columns[5].Text = "ضریب";
            this.productListView.Columns.RemoveAt(6);
            this.productListView.Columns.RemoveAt(9);
            this.productListView.Columns.RemoveAt(10);
            this.productListView.Columns.RemoveAt(12);
            this.productListView.Columns.RemoveAt(12);
            this.createSerialButton.Visible = this.createSerialButton.Enabled = false;
            this.createBarcodeButton.Visible = this.createBarcodeButton.Enabled = false;
            this.printButton.Visible = this.printButton.Enabled = false;
            this.calcHelpButton.Visible = this.calcHelpButton.Enabled = false;
            this.invoicePriceButton.Visible = this.invoicePriceButton.Enabled = false;
            this.profitButton.Visible = this.profitButton.Enabled = false;
            this.turnoverButton.Visible = this.turnoverButton.Enabled = false;
            this.inventoryFilterLabel.Visible = this.inventoryFilterComboBox.Visible = false;
        }
        else if (AppConfiguration.SelectedSoftware == Softwares.Factor)
        {
            this.createSerialButton.Visible = this.createSerialButton.Enabled = false;
            this.createBarcodeButton.Visible = this.createBarcodeButton.Enabled = false;
            this.printButton.Visible = this.printButton.Enabled = false;
        }
        else if (AppConfiguration.SelectedSoftware == Softwares.Taxpayer)
        {
            this.createSerialButton.Visible = this.createSerialButton.Enabled = false;
            this.createBarcodeButton.Visible = this.createBarcodeButton.Enabled = false;
            this.printButton.Visible = this.printButton.Enabled = false;
            this.profitButton.Visible = this.profitButton.Enabled = false;
        }

        // Taken after the pruning above and before ProductListForm_Load hides the saved columns,
        // so the list holds every column this edition can show.
        for (int i = 0; i < this.productListView.Columns.Count; i++)
        {
            this.columnNames.Add(this.productListView.Columns[i].Text);
        }
        // The invoice-price button stays only if the user can view both "Receipt" and "Issue";
        // failing either check hides it.
        UserAccess access1 = UserAccess.GetFromTag("Receipt");
        if (!access1.HasAccess(AccessRules.View, false))
        {
            this.invoicePriceButton.Enabled = this.invoicePriceButton.Visible = false;
        }

        UserAccess access2 = UserAccess.GetFromTag("Issue");
        if (!access2.HasAccess(AccessRules.View, false))
        {
            this.invoicePriceButton.Enabled = this.invoicePriceButton.Visible = false;
        }

        // Profit and turnover buttons are hidden unless the user has View rights on their own
        // tags. This runs after the edition branches, so it can only hide buttons, never bring one
        // back.
        UserAccess access3 = UserAccess.GetFromTag("InvoicingValue");
        if (!access3.HasAccess(AccessRules.View, false))
        {
            this.profitButton.Enabled = this.profitButton.Visible = false;
        }

        UserAccess access4 = UserAccess.GetFromTag("ProductTurnover");
        if (!access4.HasAccess(AccessRules.View, false))
        {
            this.turnoverButton.Enabled = this.turnoverButton.Visible = false;
        }
    }
}
}
