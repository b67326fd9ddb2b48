using System.Drawing;
using System.Windows.Forms;
using StringTable;
namespace RalvaZa.Evidence
{
    public partial class BuyCheckListForm
    {
        private System.ComponentModel.IContainer components;
        private ListView Lv;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader5;
        private ColumnHeader ColumnHeader6;
        private ColumnHeader ColumnHeader7;
        private ColumnHeader ColumnHeader8;
        private ColumnHeader ColumnHeader9;
        private ColumnHeader ColumnHeader10;
        private ColumnHeader ColumnHeader11;
        private ColumnHeader ColumnHeader12;
        private ColumnHeader ColumnHeader13;
        private ColumnHeader ColumnHeader14;
        private StatusStrip StatusStrip1;
        private ToolStripStatusLabel tsStatusLabel1;
        private ToolStripStatusLabel tsBottomLabel3;
        private ToolStripStatusLabel tsStatusLabel2;
        private ToolStripStatusLabel tsBottomLabel4;
        private ToolStripStatusLabel tsBottomLabel1;
        private ToolStripStatusLabel tsBottomLabel2;
        private ToolStrip ToolStrip2;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tsSearchText;
        private ToolStripButton tsSearch;
        private ToolStripLabel tsSearch2;
        private ToolStripLabel lblChequeHasSendBank;
        private ToolStripComboBox cbChequeHasSendBank;
        private ToolStripLabel lblStatus;
        private ToolStripComboBox cbStatus;
        private ToolStripLabel lblTafsili;
        private ToolStripComboBox cbTafsiliFilters;
        private ToolStripLabel lblDateType;
        private ToolStripComboBox cbDateType;
        private ToolStripLabel lblFrom;
        private ValdaLor.ToolStripEasyDateTime dpDate1;
        private ToolStripLabel lblTo;
        private ValdaLor.ToolStripEasyDateTime dpDate2;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cbPeriod;
        private ToolStripButton tsReload;
        private ToolStripButton tsExpand;
        private ToolStripButton tsAutoSize;
        private ToolStrip ToolStrip1;
        private ToolStripButton tsNew;
        private ToolStripButton tsEdit;
        private ToolStripButton tsDelete;
        private ToolStripButton tsDuplicate;
        private ToolStripButton tsBank;
        private ToolStripButton tsPrintRecipt;
        private ToolStripButton tsPrint;
        private ToolStripButton tsSMS;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripButton tsUnite;
        private ToolStripButton tsBlock;
        private ToolStripButton tsDivition;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripButton tsViewPrint;
        private ToolStripButton tsExcel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyCheckListForm));
            Lv = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            ColumnHeader5 = new ColumnHeader();
            ColumnHeader6 = new ColumnHeader();
            ColumnHeader7 = new ColumnHeader();
            ColumnHeader8 = new ColumnHeader();
            ColumnHeader9 = new ColumnHeader();
            ColumnHeader10 = new ColumnHeader();
            ColumnHeader11 = new ColumnHeader();
            ColumnHeader12 = new ColumnHeader();
            ColumnHeader13 = new ColumnHeader();
            ColumnHeader14 = new ColumnHeader();
            StatusStrip1 = new StatusStrip();
            tsStatusLabel1 = new ToolStripStatusLabel();
            tsBottomLabel3 = new ToolStripStatusLabel();
            tsStatusLabel2 = new ToolStripStatusLabel();
            tsBottomLabel4 = new ToolStripStatusLabel();
            tsBottomLabel1 = new ToolStripStatusLabel();
            tsBottomLabel2 = new ToolStripStatusLabel();
            ToolStrip2 = new ToolStrip();
            lblSearch = new ToolStripLabel();
            tsSearchText = new ToolStripTextBox();
            tsSearch = new ToolStripButton();
            tsSearch2 = new ToolStripLabel();
            lblChequeHasSendBank = new ToolStripLabel();
            cbChequeHasSendBank = new ToolStripComboBox();
            lblStatus = new ToolStripLabel();
            cbStatus = new ToolStripComboBox();
            lblTafsili = new ToolStripLabel();
            cbTafsiliFilters = new ToolStripComboBox();
            lblDateType = new ToolStripLabel();
            cbDateType = new ToolStripComboBox();
            lblFrom = new ToolStripLabel();
            dpDate1 = new ValdaLor.ToolStripEasyDateTime();
            lblTo = new ToolStripLabel();
            dpDate2 = new ValdaLor.ToolStripEasyDateTime();
            lblPeriod = new ToolStripLabel();
            cbPeriod = new ToolStripComboBox();
            tsReload = new ToolStripButton();
            tsExpand = new ToolStripButton();
            tsAutoSize = new ToolStripButton();
            ToolStrip1 = new ToolStrip();
            tsNew = new ToolStripButton();
            tsEdit = new ToolStripButton();
            tsDelete = new ToolStripButton();
            tsDuplicate = new ToolStripButton();
            tsBank = new ToolStripButton();
            tsPrintRecipt = new ToolStripButton();
            tsPrint = new ToolStripButton();
            tsSMS = new ToolStripButton();
            ToolStripSeparator1 = new ToolStripSeparator();
            tsUnite = new ToolStripButton();
            tsBlock = new ToolStripButton();
            tsDivition = new ToolStripButton();
            ToolStripSeparator2 = new ToolStripSeparator();
            tsViewPrint = new ToolStripButton();
            tsExcel = new ToolStripButton();
            StatusStrip1.SuspendLayout();
            ToolStrip2.SuspendLayout();
            ToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Lv
            // 
            Lv.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4, ColumnHeader5, ColumnHeader6, ColumnHeader7, ColumnHeader8, ColumnHeader9, ColumnHeader10, ColumnHeader11, ColumnHeader12, ColumnHeader13, ColumnHeader14 });
            Lv.Dock = DockStyle.Fill;
            Lv.FullRowSelect = true;
            Lv.GridLines = true;
            Lv.HideSelection = false;
            Lv.Location = new Point(0, 94);
            Lv.Name = StringDecoder.Lookup(-769447536 << 1 ^ -1538852268);
            Lv.RightToLeftLayout = true;
            Lv.Size = new Size(1362, 267);
            Lv.TabIndex = 7;
            Lv.UseCompatibleStateImageBehavior = false;
            Lv.View = View.Details;
            Lv.ColumnClick += new ColumnClickEventHandler(Lv_ColumnClick);
            Lv.SelectedIndexChanged += new System.EventHandler(Lv_SelectedIndexChanged);
            Lv.DoubleClick += new System.EventHandler(tsEdit_Click);
            // 
            // Column headers
            // 
            ColumnHeader1.Text = StringDecoder.Lookup(492439450 + 1584715230 ^ 2076916582);
            ColumnHeader1.Width = 56;
            ColumnHeader2.Text = StringDecoder.Lookup(79759085 + 1131213744 ^ 1210588337);
            ColumnHeader2.Width = 76;
            ColumnHeader3.Text = StringDecoder.Lookup(1175111913 + -765940938 ^ 409500319);
            ColumnHeader3.Width = 80;
            ColumnHeader4.Text = StringDecoder.Lookup(79759085 + 1131213744 ^ 1210588381);
            ColumnHeader4.Width = 79;
            ColumnHeader5.Text = StringDecoder.Lookup(109938916 + 532364649 ^ 642415193);
            ColumnHeader5.Width = 86;
            ColumnHeader6.Text = StringDecoder.Lookup(-755438391 + 1637698646 ^ 882156045);
            ColumnHeader6.Width = 83;
            ColumnHeader7.Text = StringDecoder.Lookup(-1365633708 ^ -1366052216);
            ColumnHeader7.Width = 116;
            ColumnHeader8.Text = StringDecoder.Lookup(1674160567 ^ 1674514367);
            ColumnHeader8.Width = 97;
            ColumnHeader9.Text = StringDecoder.Lookup(73785375 + 1171020471 ^ 1245262922);
            ColumnHeader9.Width = 89;
            ColumnHeader10.Text = StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830995635);
            ColumnHeader10.Width = 87;
            ColumnHeader11.Text = StringDecoder.Lookup(-2055980039 >> 6 ^ -32279031);
            ColumnHeader11.Width = 100;
            ColumnHeader12.Text = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253729902);
            ColumnHeader12.Width = 200;
            ColumnHeader13.Text = StringDecoder.Lookup(604594785 ^ 604138701);
            ColumnHeader13.Width = 100;
            ColumnHeader14.Text = StringDecoder.Lookup(-1282640977 ^ -1282762119);
            ColumnHeader14.Width = 100;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Font = new Font(StringDecoder.Lookup(1503966762 ^ 1503966530), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            StatusStrip1.Items.AddRange(new ToolStripItem[] { tsStatusLabel1, tsBottomLabel3, tsStatusLabel2, tsBottomLabel4, tsBottomLabel1, tsBottomLabel2 });
            StatusStrip1.Location = new Point(0, 361);
            StatusStrip1.Name = StringDecoder.Lookup(-(-1785267724) ^ 1785292210);
            StatusStrip1.Size = new Size(1362, 22);
            StatusStrip1.TabIndex = 5;
            StatusStrip1.Text = StringDecoder.Lookup(-446094225 >> 5 ^ -13948259);
            // 
            // tsStatusLabel1
            // 
            tsStatusLabel1.Name = StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162933863);
            tsStatusLabel1.Size = new Size(77, 17);
            tsStatusLabel1.Text = StringDecoder.Lookup(1243662825 >> 4 ^ 77985666);
            // 
            // tsBottomLabel3
            // 
            tsBottomLabel3.Name = StringDecoder.Lookup(-466364531 >> 1 ^ -233213780);
            tsBottomLabel3.Size = new Size(0, 17);
            // 
            // tsStatusLabel2
            // 
            tsStatusLabel2.Name = StringDecoder.Lookup(-1282640977 ^ -1282686959);
            tsStatusLabel2.Size = new Size(12, 17);
            tsStatusLabel2.Text = StringDecoder.Lookup(-1989882370 << 5 ^ 748218106);
            // 
            // tsBottomLabel4
            // 
            tsBottomLabel4.Name = StringDecoder.Lookup(~-1871046682 ^ 1871206151);
            tsBottomLabel4.Size = new Size(52, 17);
            tsBottomLabel4.Text = StringDecoder.Lookup(-466364531 >> 1 ^ -233548568);
            // 
            // tsBottomLabel1
            // 
            tsBottomLabel1.Name = StringDecoder.Lookup(1175111913 + -765940938 ^ 409196725);
            tsBottomLabel1.Size = new Size(12, 17);
            tsBottomLabel1.Text = StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121582680);
            tsBottomLabel1.Visible = false;
            // 
            // tsBottomLabel2
            // 
            tsBottomLabel2.Name = StringDecoder.Lookup(-(-79519446) ^ 78857418);
            tsBottomLabel2.Size = new Size(24, 17);
            tsBottomLabel2.Text = StringDecoder.Lookup(1863725817 ^ 1863854295);
            tsBottomLabel2.Visible = false;
            // 
            // ToolStrip2
            // 
            ToolStrip2.Font = new Font(StringDecoder.Lookup(-392576309 ^ -392576605), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ToolStrip2.Items.AddRange(new ToolStripItem[] { lblSearch, tsSearchText, tsSearch, tsSearch2, lblChequeHasSendBank, cbChequeHasSendBank, lblStatus, cbStatus, lblTafsili, cbTafsiliFilters, lblDateType, cbDateType, lblFrom, dpDate1, lblTo, dpDate2, lblPeriod, cbPeriod, tsReload, tsExpand, tsAutoSize });
            ToolStrip2.Location = new Point(0, 69);
            ToolStrip2.Name = StringDecoder.Lookup(1923304432 ^ 1923397590);
            ToolStrip2.Size = new Size(1362, 25);
            ToolStrip2.TabIndex = 8;
            ToolStrip2.Text = StringDecoder.Lookup(-1919908198 ^ -1919452484);
            // 
            // lblSearch
            // 
            lblSearch.Font = new Font(StringDecoder.Lookup(-690839235 ^ -690838955), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblSearch.Name = StringDecoder.Lookup(2029107516 ^ 2029405442);
            lblSearch.Size = new Size(49, 22);
            lblSearch.Text = StringDecoder.Lookup(-1051640749 ^ -1051695915);
            // 
            // tsSearchText
            // 
            tsSearchText.BorderStyle = BorderStyle.FixedSingle;
            tsSearchText.Font = new Font(StringDecoder.Lookup(-1898013432 ^ -1898013088), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tsSearchText.Name = StringDecoder.Lookup(-796405615 << 6 ^ 569628704);
            tsSearchText.Size = new Size(100, 25);
            tsSearchText.TextChanged += new System.EventHandler(tsSearchText_TextChanged);
            // 
            // tsSearch
            // 
            tsSearch.Image = Properties.Resources.Search_16;
            tsSearch.ImageTransparentColor = Color.Magenta;
            tsSearch.Name = StringDecoder.Lookup(1716420361 + -732611663 ^ 984333716);
            tsSearch.Size = new Size(65, 22);
            tsSearch.Text = StringDecoder.Lookup(264320394 ^ 264843946);
            tsSearch.Visible = false;
            tsSearch.Click += new System.EventHandler(tsSearchVisible_Click);
            // 
            // tsSearch2
            // 
            tsSearch2.Name = StringDecoder.Lookup(-623669732 >> 2 ^ -155392829);
            tsSearch2.Size = new Size(20, 22);
            tsSearch2.Text = StringDecoder.Lookup(1705203789 ^ 1705729815);
            tsSearch2.Visible = false;
            // 
            // lblChequeHasSendBank
            // 
            lblChequeHasSendBank.Name = StringDecoder.Lookup(-1123098292 ^ -1123585908);
            lblChequeHasSendBank.Size = new Size(26, 22);
            lblChequeHasSendBank.Text = StringDecoder.Lookup(~-1014725678 ^ 1014279885);
            // 
            // cbChequeHasSendBank
            // 
            cbChequeHasSendBank.DropDownStyle = ComboBoxStyle.DropDownList;
            cbChequeHasSendBank.DropDownWidth = 100;
            cbChequeHasSendBank.FlatStyle = FlatStyle.Standard;
            cbChequeHasSendBank.Font = new Font(StringDecoder.Lookup(264320394 ^ 264320738), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbChequeHasSendBank.Items.AddRange(new object[] { StringDecoder.Lookup(~-2134051510 ^ 2134379693), StringDecoder.Lookup(38863616 ^ 170113685 ^ 141703895), StringDecoder.Lookup(-1513721920 ^ -1513267008) });
            cbChequeHasSendBank.Name = StringDecoder.Lookup(-1167675373 ^ -1167212795);
            cbChequeHasSendBank.Size = new Size(80, 25);
            // 
            // lblStatus
            // 
            lblStatus.Name = StringDecoder.Lookup(388064172 << 5 ^ -467278070);
            lblStatus.Size = new Size(46, 22);
            lblStatus.Text = StringDecoder.Lookup(702406028 - -182414508 ^ 884270628);
            // 
            // cbStatus
            // 
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.DropDownWidth = 100;
            cbStatus.FlatStyle = FlatStyle.Standard;
            cbStatus.Font = new Font(StringDecoder.Lookup(-623669732 >> 2 ^ -155918097), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbStatus.Items.AddRange(new object[] { StringDecoder.Lookup(-1167675373 ^ -1167215093), StringDecoder.Lookup(-896114700 ^ -895659400), StringDecoder.Lookup(492439450 + 1584715230 ^ 2076561624), StringDecoder.Lookup(604594785 ^ 604139475), StringDecoder.Lookup(-796405615 << 6 ^ 570370440) });
            cbStatus.Name = StringDecoder.Lookup(-(-1021414343) ^ 1022002415);
            cbStatus.Size = new Size(80, 25);
            // 
            // lblTafsili
            // 
            lblTafsili.Name = StringDecoder.Lookup(-1397183281 ^ -1397613363);
            lblTafsili.Size = new Size(64, 22);
            lblTafsili.Text = StringDecoder.Lookup(-903627286 ^ -903302444);
            // 
            // cbTafsiliFilters
            // 
            cbTafsiliFilters.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTafsiliFilters.DropDownWidth = 150;
            cbTafsiliFilters.FlatStyle = FlatStyle.Standard;
            cbTafsiliFilters.Font = new Font(StringDecoder.Lookup(492439450 + 1584715230 ^ 2077154832), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbTafsiliFilters.Name = StringDecoder.Lookup(-1989882370 << 5 ^ 747810962);
            cbTafsiliFilters.Size = new Size(80, 25);
            // 
            // lblDateType
            // 
            lblDateType.Name = StringDecoder.Lookup(944915362 ^ 945542692);
            lblDateType.Size = new Size(20, 22);
            lblDateType.Text = StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63715249);
            // 
            // cbDateType
            // 
            cbDateType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDateType.DropDownWidth = 100;
            cbDateType.FlatStyle = FlatStyle.Standard;
            cbDateType.Font = new Font(StringDecoder.Lookup(1393867502 + -768275444 ^ 625591698), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbDateType.Items.AddRange(new object[] { StringDecoder.Lookup(702406028 - -182414508 ^ 884986154), StringDecoder.Lookup(237625218 ^ 237992330) });
            cbDateType.Name = StringDecoder.Lookup(~-743672600 ^ 743673737);
            cbDateType.Size = new Size(80, 25);
            // 
            // lblFrom
            // 
            lblFrom.Name = StringDecoder.Lookup(64147375 ^ 64669899);
            lblFrom.Size = new Size(44, 22);
            lblFrom.Text = StringDecoder.Lookup(404862922 ^ 405385292);
            // 
            // dpDate1
            // 
            dpDate1.BackColor = SystemColors.Window;
            dpDate1.CalendarRightToLeft = RightToLeft.Yes;
            dpDate1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dpDate1.Font = new Font(StringDecoder.Lookup(1039846130 ^ 1039845786), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dpDate1.ForeColor = SystemColors.WindowText;
            dpDate1.Name = StringDecoder.Lookup(-213747162 ^ -213221994);
            dpDate1.RightToLeft = RightToLeft.No;
            dpDate1.Size = new Size(100, 22);
            dpDate1.UsePersianFormat = true;
            // 
            // lblTo
            // 
            lblTo.Name = StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163422529);
            lblTo.Size = new Size(44, 22);
            lblTo.Text = StringDecoder.Lookup(-1397183281 ^ -1397707995);
            // 
            // dpDate2
            // 
            dpDate2.BackColor = SystemColors.Window;
            dpDate2.CalendarRightToLeft = RightToLeft.Yes;
            dpDate2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dpDate2.Font = new Font(StringDecoder.Lookup(1553791176 ^ 1553791904), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dpDate2.ForeColor = SystemColors.WindowText;
            dpDate2.Name = StringDecoder.Lookup(2030474622 ^ 2031000938);
            dpDate2.RightToLeft = RightToLeft.No;
            dpDate2.Size = new Size(100, 22);
            dpDate2.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            lblPeriod.Name = StringDecoder.Lookup(~1455519614 ^ -1456045911);
            lblPeriod.Size = new Size(61, 22);
            lblPeriod.Text = StringDecoder.Lookup(-394553237 ^ -395079647);
            // 
            // cbPeriod
            // 
            cbPeriod.AutoSize = false;
            cbPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPeriod.FlatStyle = FlatStyle.Standard;
            cbPeriod.Font = new Font(StringDecoder.Lookup(-1123098292 ^ -1123098076), 9f);
            cbPeriod.Items.AddRange(new object[] { StringDecoder.Lookup(2110435819 >> 3 ^ 263282241), StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534726833), StringDecoder.Lookup(1923304432 ^ 1923826512), StringDecoder.Lookup(-466364531 >> 1 ^ -233708688), StringDecoder.Lookup(944915362 ^ 945441640), StringDecoder.Lookup(~-743672600 ^ 744197259), StringDecoder.Lookup(2029107516 ^ 2029629756), StringDecoder.Lookup(460250086 + -814471614 ^ -353694986) });
            cbPeriod.Name = StringDecoder.Lookup(1175111913 + -765940938 ^ 409697513);
            cbPeriod.Size = new Size(77, 22);
            cbPeriod.SelectedIndexChanged += new System.EventHandler(cbPeriod_SelectedIndexChanged);
            // 
            // tsReload
            // 
            tsReload.Image = Properties.Resources.Refresh_16;
            tsReload.ImageTransparentColor = Color.Magenta;
            tsReload.Name = StringDecoder.Lookup(-72017439 ^ -72175669);
            tsReload.Size = new Size(91, 22);
            tsReload.Text = StringDecoder.Lookup(-1919908198 ^ -1919452436);
            tsReload.ToolTipText = StringDecoder.Lookup(-1770700618 ^ -1770174036);
            tsReload.Click += new System.EventHandler(tsReload_Click);
            // 
            // tsExpand
            // 
            tsExpand.Alignment = ToolStripItemAlignment.Right;
            tsExpand.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsExpand.Image = Properties.Resources.up_1_16;
            tsExpand.ImageScaling = ToolStripItemImageScaling.None;
            tsExpand.ImageTransparentColor = Color.Magenta;
            tsExpand.Name = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113669212);
            tsExpand.Size = new Size(23, 22);
            tsExpand.Click += new System.EventHandler(tsExpand_Click);
            // 
            // tsAutoSize
            // 
            tsAutoSize.Alignment = ToolStripItemAlignment.Right;
            tsAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsAutoSize.Image = Properties.Resources.Resize_16;
            tsAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            tsAutoSize.ImageTransparentColor = Color.Magenta;
            tsAutoSize.Name = StringDecoder.Lookup(-466364531 >> 1 ^ -232908972);
            tsAutoSize.Size = new Size(23, 22);
            tsAutoSize.Text = StringDecoder.Lookup(-896114700 ^ -896425168);
            tsAutoSize.Click += new System.EventHandler(tsAutoSize_Click);
            // 
            // ToolStrip1
            // 
            ToolStrip1.Font = new Font(StringDecoder.Lookup(-623669732 >> 2 ^ -155918097), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ToolStrip1.ImageScalingSize = new Size(48, 48);
            ToolStrip1.Items.AddRange(new ToolStripItem[] { tsNew, tsEdit, tsDelete, tsDuplicate, tsBank, tsPrintRecipt, tsPrint, tsSMS, ToolStripSeparator1, tsUnite, tsBlock, tsDivition, ToolStripSeparator2, tsViewPrint, tsExcel });
            ToolStrip1.Location = new Point(0, 0);
            ToolStrip1.Name = StringDecoder.Lookup(~307172915 ^ -307216272);
            ToolStrip1.Size = new Size(1362, 69);
            ToolStrip1.TabIndex = 6;
            ToolStrip1.Text = StringDecoder.Lookup(1046630584 >> 6 ^ 16326910);
            // 
            // tsNew
            // 
            tsNew.Image = Properties.Resources.FolderAdd_48;
            tsNew.ImageScaling = ToolStripItemImageScaling.None;
            tsNew.ImageTransparentColor = Color.Magenta;
            tsNew.Name = StringDecoder.Lookup(604594785 ^ 604936537);
            tsNew.Size = new Size(52, 66);
            tsNew.Text = StringDecoder.Lookup(-690839235 ^ -690682655);
            tsNew.TextImageRelation = TextImageRelation.ImageAboveText;
            tsNew.ToolTipText = StringDecoder.Lookup(736546601 ^ -560914322 ^ -177204185);
            tsNew.Click += new System.EventHandler(tsAdd_Click);
            // 
            // tsEdit
            // 
            tsEdit.Enabled = false;
            tsEdit.Image = Properties.Resources.FolderEdit_48;
            tsEdit.ImageScaling = ToolStripItemImageScaling.None;
            tsEdit.ImageTransparentColor = Color.Magenta;
            tsEdit.Name = StringDecoder.Lookup(-446094225 >> 5 ^ -13847971);
            tsEdit.Size = new Size(52, 66);
            tsEdit.Text = StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163381089);
            tsEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tsEdit.ToolTipText = StringDecoder.Lookup(-466364531 >> 1 ^ -232910738);
            tsEdit.Click += new System.EventHandler(tsEdit_Click);
            // 
            // tsDelete
            // 
            tsDelete.Enabled = false;
            tsDelete.Image = Properties.Resources.FolderDelete_48;
            tsDelete.ImageScaling = ToolStripItemImageScaling.None;
            tsDelete.ImageTransparentColor = Color.Magenta;
            tsDelete.Name = StringDecoder.Lookup(64147375 ^ 64304229);
            tsDelete.Size = new Size(52, 66);
            tsDelete.Text = StringDecoder.Lookup(-755438391 + 1637698646 ^ 881958119);
            tsDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            tsDelete.ToolTipText = StringDecoder.Lookup(2029107516 ^ 2029404868);
            tsDelete.Click += new System.EventHandler(tsDelete_Click);
            // 
            // tsDuplicate
            // 
            tsDuplicate.Enabled = false;
            tsDuplicate.Image = Properties.Resources.FolderCopy_48;
            tsDuplicate.ImageScaling = ToolStripItemImageScaling.None;
            tsDuplicate.ImageTransparentColor = Color.Magenta;
            tsDuplicate.Name = StringDecoder.Lookup(~-1009062741 ^ 1009268794);
            tsDuplicate.Size = new Size(62, 66);
            tsDuplicate.Text = StringDecoder.Lookup(-796405615 << 6 ^ 569970648);
            tsDuplicate.TextImageRelation = TextImageRelation.ImageAboveText;
            tsDuplicate.ToolTipText = StringDecoder.Lookup(1863725817 ^ 1864046933);
            tsDuplicate.Click += new System.EventHandler(tsDuplicate_Click);
            // 
            // tsBank
            // 
            tsBank.Enabled = false;
            tsBank.Image = Properties.Resources.FolderPrint_48;
            tsBank.ImageScaling = ToolStripItemImageScaling.None;
            tsBank.ImageTransparentColor = Color.Magenta;
            tsBank.Name = StringDecoder.Lookup(2065457693 ^ 2064760119);
            tsBank.Size = new Size(52, 66);
            tsBank.Text = StringDecoder.Lookup(~-1009062741 ^ 1009549398);
            tsBank.TextImageRelation = TextImageRelation.ImageAboveText;
            tsBank.ToolTipText = StringDecoder.Lookup(-628787289 >> 4 ^ -39730058);
            tsBank.Click += new System.EventHandler(PrintBank_Click);
            // 
            // tsPrintRecipt
            // 
            tsPrintRecipt.Enabled = false;
            tsPrintRecipt.Image = Properties.Resources.FolderFishPrint_48;
            tsPrintRecipt.ImageScaling = ToolStripItemImageScaling.None;
            tsPrintRecipt.ImageTransparentColor = Color.Magenta;
            tsPrintRecipt.Name = StringDecoder.Lookup(-201847313 ^ -201976435);
            tsPrintRecipt.Size = new Size(72, 66);
            tsPrintRecipt.Text = StringDecoder.Lookup(-905172205 - 988343131 ^ -1892866258);
            tsPrintRecipt.TextImageRelation = TextImageRelation.ImageAboveText;
            tsPrintRecipt.ToolTipText = StringDecoder.Lookup(-769447536 << 1 ^ -1538765938);
            tsPrintRecipt.Click += new System.EventHandler(PrintRecipt_Click);
            // 
            // tsPrint
            // 
            tsPrint.Enabled = false;
            tsPrint.Image = Properties.Resources.FolderPrintGreen_48;
            tsPrint.ImageScaling = ToolStripItemImageScaling.None;
            tsPrint.ImageTransparentColor = Color.Magenta;
            tsPrint.Name = StringDecoder.Lookup(-1123098292 ^ -1124009580);
            tsPrint.Size = new Size(60, 66);
            tsPrint.Text = StringDecoder.Lookup(-72017439 ^ -71630613);
            tsPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            tsPrint.ToolTipText = StringDecoder.Lookup(736546601 ^ -560914322 ^ -176660543);
            tsPrint.Click += new System.EventHandler(tsShowPrint_Click);
            // 
            // tsSMS
            // 
            tsSMS.Enabled = false;
            tsSMS.Image = Properties.Resources.FolderSMS_48;
            tsSMS.ImageScaling = ToolStripItemImageScaling.None;
            tsSMS.ImageTransparentColor = Color.Magenta;
            tsSMS.Name = StringDecoder.Lookup(-435594563 << 1 ^ -870536134);
            tsSMS.Size = new Size(75, 66);
            tsSMS.Text = StringDecoder.Lookup(388064172 << 5 ^ -466999186);
            tsSMS.TextImageRelation = TextImageRelation.ImageAboveText;
            tsSMS.ToolTipText = StringDecoder.Lookup(-1983353770 ^ -1983652050);
            tsSMS.Click += new System.EventHandler(tsSMS_Click);
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = StringDecoder.Lookup(~1455519614 ^ -1456037939);
            ToolStripSeparator1.Size = new Size(6, 69);
            // 
            // tsUnite
            // 
            tsUnite.Enabled = false;
            tsUnite.Image = Properties.Resources.FolderDown_48;
            tsUnite.ImageScaling = ToolStripItemImageScaling.None;
            tsUnite.ImageTransparentColor = Color.Magenta;
            tsUnite.Name = StringDecoder.Lookup(-88607531 ^ -88587145);
            tsUnite.Size = new Size(62, 66);
            tsUnite.Text = StringDecoder.Lookup(-1282640977 ^ -1282966001);
            tsUnite.TextImageRelation = TextImageRelation.ImageAboveText;
            tsUnite.ToolTipText = StringDecoder.Lookup(1705203789 ^ 1705830529);
            tsUnite.Click += new System.EventHandler(tsUnite_Click);
            // 
            // tsBlock
            // 
            tsBlock.Enabled = false;
            tsBlock.Image = Properties.Resources.FolderUp_48;
            tsBlock.ImageScaling = ToolStripItemImageScaling.None;
            tsBlock.ImageTransparentColor = Color.Magenta;
            tsBlock.Name = StringDecoder.Lookup(1393867502 + -768275444 ^ 625374730);
            tsBlock.Size = new Size(78, 66);
            tsBlock.Text = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278799786);
            tsBlock.TextImageRelation = TextImageRelation.ImageAboveText;
            tsBlock.ToolTipText = StringDecoder.Lookup(-435594563 << 1 ^ -870513556);
            tsBlock.Click += new System.EventHandler(tsBlock_Click);
            // 
            // tsDivition
            // 
            tsDivition.Enabled = false;
            tsDivition.Image = Properties.Resources.FolderCancel_48;
            tsDivition.ImageScaling = ToolStripItemImageScaling.None;
            tsDivition.ImageTransparentColor = Color.Magenta;
            tsDivition.Name = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114199328);
            tsDivition.Size = new Size(64, 66);
            tsDivition.Text = StringDecoder.Lookup(1224177223 ^ 1224506255);
            tsDivition.TextImageRelation = TextImageRelation.ImageAboveText;
            tsDivition.ToolTipText = StringDecoder.Lookup(-1365633708 ^ -1365924808);
            tsDivition.Click += new System.EventHandler(tsDivition_Click);
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = StringDecoder.Lookup(1553791176 ^ 1553355778);
            ToolStripSeparator2.Size = new Size(6, 69);
            // 
            // tsViewPrint
            // 
            tsViewPrint.Enabled = false;
            tsViewPrint.Image = Properties.Resources.FolderPrintOrange_48;
            tsViewPrint.ImageScaling = ToolStripItemImageScaling.None;
            tsViewPrint.ImageTransparentColor = Color.Magenta;
            tsViewPrint.Name = StringDecoder.Lookup(-(-1587602571) ^ 1588549307);
            tsViewPrint.Size = new Size(57, 66);
            tsViewPrint.Text = StringDecoder.Lookup(-(-1785267724) ^ 1785683046);
            tsViewPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            tsViewPrint.ToolTipText = StringDecoder.Lookup(1716420361 + -732611663 ^ 984377430);
            tsViewPrint.Click += new System.EventHandler(tsViewPrint_Click);
            // 
            // tsExcel
            // 
            tsExcel.Image = Properties.Resources.FolderExcel_48;
            tsExcel.ImageScaling = ToolStripItemImageScaling.None;
            tsExcel.ImageTransparentColor = Color.Magenta;
            tsExcel.Name = StringDecoder.Lookup(-1989882370 << 5 ^ 747743414);
            tsExcel.Size = new Size(77, 66);
            tsExcel.Text = StringDecoder.Lookup(-1983353770 ^ -1982982858);
            tsExcel.TextImageRelation = TextImageRelation.ImageAboveText;
            tsExcel.ToolTipText = StringDecoder.Lookup(-1889134267 - -1058309114 ^ -831354211);
            tsExcel.Click += new System.EventHandler(tsExcel_Click);
            // 
            // BuyCheckListForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1362, 383);
            Controls.Add(Lv);
            Controls.Add(StatusStrip1);
            Controls.Add(ToolStrip2);
            Controls.Add(ToolStrip1);
            Icon = (Icon)resources.GetObject(StringDecoder.Lookup(1503966762 ^ 1503930506));
            KeyPreview = true;
            Name = StringDecoder.Lookup(460250086 + -814471614 ^ -354330064);
            Text = StringDecoder.Lookup(-1911792827 ^ -1911946597);
            Activated += new System.EventHandler(BuyCheckListForm_Activated);
            Load += new System.EventHandler(BuyCheckListForm_Load);
            KeyDown += new KeyEventHandler(BuyCheckListForm_KeyDown);
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
