/*
 * Lets the user filter records from an OLE DB database, sort them and choose which columns to
 * show, then renders the result as an HTML table in an embedded browser that can be printed or
 * exported. On load, the form fills the filter combo boxes from the database and restores the sort
 * levels and hidden columns saved under the form's Text through CustomSort and CustomShow.
 * ShowReport turns the current selections into SQL and reads the rows into ReportRow values. It
 * projects each row onto the checked columns, adds a running balance and hands everything to
 * ReceiptPrinter.BuildTableWithHeader. The Excel export reads the vColumnNames and NodeDatas lists
 * that ShowReport leaves behind, so a report must be shown first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using RalvaZa.Properties;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using Database;
using Formatting;
using ReceiptPrinting2;
using StringDecoder = StringTable.StringDecoder;

namespace RalvaZa.Report
{
    /// <summary>
    /// Report window. Filters live on three tool strips; the left panel holds the column checklist
    /// and the two sort levels, and the right panel holds the browser that shows the output.
    /// </summary>
    public class GardeshReportForm : LocalForm
    {
        /// <summary>
        /// Headers of the checked columns, in checklist order. Rebuilt by every ShowReport run and
        /// read by the Excel export; it stays null until the first run.
        /// </summary>
        private List<string> vColumnNames;
        /// <summary>
        /// One string array per report row, holding only the checked columns, in the same order as
        /// vColumnNames.
        /// </summary>
        private List<string[]> NodeDatas;
        /// <summary>
        /// When nonzero, the load handler preselects the cp entry whose PersonId equals this value,
        /// locks the related filters and shows the report at once.
        /// </summary>
        private int id;
        private IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip tsMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnReport;
        private ToolStripComboBox spn;
        private ToolStripButton btnExportExcel;
        private SaveFileDialog saveFileDialog1;
        private SplitContainer splitContainer1;
        private WebBrowser wb;
        private ToolStrip tsTotal;
        private ToolStripLabel lblSecondPerson;
        private EasyCompletionToolStripComboBox cmbSecondPerson;
        private ToolStripButton btnExportPDF;
        private ToolStripLabel lblPerson;
        private EasyCompletionToolStripComboBox cn;
        private ToolStrip tsDetails;
        private ToolStripButton btnCollapseData;
        private ToolStripLabel tspnn;
        private EasyCompletionToolStripComboBox tspn;
        private ToolStripLabel tspct;
        private EasyCompletionToolStripComboBox tspc;
        private ToolStripLabel lblFrom;
        private ToolStripEasyDateTime dateFrom;
        private ToolStripLabel lblTo;
        private ToolStripEasyDateTime dateTo;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox p1;
        private EasyCompletionToolStripComboBox cp;
        private ToolStripComboBox tsp;
        private EasyCompletionToolStripComboBox cmbGroup;
        private ToolStripTextBox txt_p_cf_serial_register;
        private ToolStripButton tt;
        private StatusStrip statusStrip1;
        private ToolStripButton allTotalMItem;
        private ToolStripButton deAllselectMitem;
        private ToolStripButton def;
        private Button btnDisplay;
        private ToolStripButton ss;
        private ToolTip tTip;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Button c2;
        private ComboBox cnt;
        private ComboBox ctt;
        private Button c1;
        private Label label1;
        private Label label2;
        private CheckedListBox listTotal;
        private ToolStripCheckBox chkTotal;
        /// <summary>
        /// The setter keeps the button image and tooltip in step with the flag. GetOrderCM reads
        /// the flag and adds " desc" to the first sort column when it is false.
        /// </summary>
        protected bool Asc1Detail
        {
            get => _Asc1Detail;
            set {
                _Asc1Detail = value;
                c1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                tTip.SetToolTip(c1, value ? "تازه به قدیمی" : "قدیمی به تازه");
            }
        }
        /// <summary>
        /// Mirrors Asc1Detail for the second sort level, using button c2 and combo ctt.
        /// </summary>
        protected bool Asc2Detail
        {
            get => _Asc2Detail;
            set {
                _Asc2Detail = value;
                c2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                tTip.SetToolTip(c2, value ? "تازه به قدیمی" : "قدیمی به تازه");
            }
        }
        /// <summary>
        /// Every row loaded for cp at startup. It is kept so the entry matching the constructor id
        /// can be found again.
        /// </summary>
        private List<PersonRecord> ListPeople = new List<PersonRecord>();
        private bool _Asc1Detail = true;
        private bool _Asc2Detail = true;
        public GardeshReportForm(int id)
        {
            InitializeComponent();
            this.id = id;
            ControlTools.SetFormFont(this);
            btnDisplay.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref listTotal);
        }

        /// <summary>
        /// Sets up defaults, fills the combo boxes and restores the saved settings. Setting
        /// SelectedIndex on tsp, p1, cn and tspn here also fires their change handlers, which show
        /// the right selector and fill the dependent combos.
        /// </summary>
        private void GardeshReportForm_Load(object sender, EventArgs e)
        {
            p1.SelectedIndex = 0;
            tsp.SelectedIndex = 0;
            // Sets the first spn entry for A4 and the second for A5. ShowReport later sets
            // is_base_cheque to false only for the second entry.
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                spn.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                spn.SelectedIndex = 0;
            }
            // Default range is the last month up to today. Setting p1 to 0 above does not override
            // it, because the p1 handler ignores index 0.
            dateFrom.Value = DateTime.Today.AddMonths(-1);
            dateTo.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                dateFrom.UsePersianFormat = false;
                dateTo.UsePersianFormat = false;
            }
            // Checks every column. The sort combos get all columns except the first one, so an
            // index in cnt or ctt is one less than the same column's index in listTotal.
            for (int i = 0; i < listTotal.Items.Count; i++)
            {
                listTotal.SetItemChecked(i, true);
                if (i != 0)
                {
                    cnt.Items.Add(listTotal.Items[i]);
                    ctt.Items.Add(listTotal.Items[i]);
                }
            }
            string customer = "";
            // With PersonSeparation equal to 2, only rows flagged actCustomer are offered.
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                customer = " and actCustomer=true";
            }
            ComboItem p = new ComboItem();
            cn.Items.Add("-همه-");
            tspn.Items.Add(StringDecoder.Lookup(1743095623 ^ 1743621639));
            cp.Items.Add("-همه-");
            cmbGroup.Items.Add(StringDecoder.Lookup(-394553237 ^ -395070303));
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select people_id,display_name from cnf_people where people_active=true" + customer + " order by display_name", DatabaseHelper.MainConnection).ExecuteReader();
            // Each person becomes a PersonRecord, whose ToString returns the display name shown in
            // the combo.
            while (dr.Read())
            {
                PersonRecord op = new PersonRecord();
                op.PersonId = (int)dr["people_id"];
                op.PersonName = dr["display_name"].ToString();
                cn.Items.Add(op);
            }
            dr.Close();
            dr = new OleDbCommand(StringDecoder.Lookup(-769447536 << 1 ^ -1538517702), DatabaseHelper.MainConnection).ExecuteReader();
            // Each row feeds both ListPeople and cp. A cmbGroup entry is added for every row with
            // a non-empty group name, so a group that appears on several rows gets several
            // entries.
            while (dr.Read())
            {
                PersonRecord op = new PersonRecord();
                op.PersonId = int.Parse(dr["cf_id"].ToString());
                op.PersonName = dr["cf_serial"].ToString();
                op.GroupId = int.Parse(dr["people_id"].ToString());
                op.GroupName = dr["display_name"].ToString();
                ListPeople.Add(op);
                cp.Items.Add(op);
                if (op.GroupName != "")
                {
                    ComboItem p2 = new ComboItem();
                    p2.Name = op.GroupName;
                    p2.Id = op.GroupId;
                    cmbGroup.Items.Add(p2);
                }
            }
            dr.Close();
            dr = new OleDbCommand(StringDecoder.Lookup(-72017439 ^ -71498757), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                p = new ComboItem();
                p.Name = dr[1].ToString();
                p.Id = (int)dr[0];
                tspn.Items.Add(p);
            }
            dr.Close();
            // The saved settings are read before the shared connection is closed and before cn's
            // index change reopens it in its handler.
            CustomSort a = CustomSort.Get(Text);
            List<CustomShow> list = CustomShow.GetList(Text);
            DatabaseHelper.MainConnection.Close();
            // Moving from no selection to index 0 fires cn_SelectedIndexChanged, which fills
            // cmbSecondPerson. Likewise, tspn's handler resets tspc to its placeholder.
            cn.SelectedIndex = 0;
            tspn.SelectedIndex = 0;
            cp.SelectedIndex = 0;
            cmbGroup.SelectedIndex = 0;
            ApplyCustomSettings(a, list);
            if (id != 0)
            {
                // PersonRecord is a struct, so the combo finds the matching item by comparing
                // field values. If no record has that id, Find returns a default record.
                cp.SelectedItem = ListPeople.Find(o => o.PersonId == id);
                cp.Enabled = tsp.Enabled = tspc.Enabled = tspn.Enabled = false;
                tspct.Enabled = tspnn.Enabled = false;
                btnDisplay_Click(sender, e);
            }
        }

        /// <summary>
        /// Defaults are sort indexes 1 and 2 in ascending order. A saved level name missing from
        /// the combo keeps its default index, while the saved direction is still applied. Saved
        /// hidden columns are unchecked only when UseCustomShow is set. cnt and ctt need at least
        /// three items for the defaults to be valid.
        /// </summary>
        private void ApplyCustomSettings(CustomSort a, List<CustomShow> ds)
        {
            int a1 = 1;
            int a2 = 2;
            bool b1 = true;
            bool b2 = true;
            if (a != null)
            {
                int index = cnt.Items.IndexOf(a.Level1Name);
                if (index >= 0)
                {
                    a1 = index;
                }
                b1 = a.Level1Asc;
                index = ctt.Items.IndexOf(a.Level2Name);
                if (index >= 0)
                {
                    a2 = index;
                }
                b2 = a.Level2Asc;
                if (a.UseCustomShow)
                {
                    foreach (CustomShow item in ds)
                    {
                        index = listTotal.Items.IndexOf(item.ColumnNameFa);
                        if (index >= 0)
                        {
                            listTotal.SetItemChecked(index, false);
                        }
                    }
                }
            }
            cnt.SelectedIndex = a1;
            Asc1Detail = b1;
            ctt.SelectedIndex = a2;
            Asc2Detail = b2;
        }
        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos, or returns an empty string when
        /// neither name maps to a column.
        /// </summary>
        private string GetOrderCM()
        {
            string a1 = cnt.Text;
            string b1 = ctt.Text;
            int index = a1.IndexOf(StringDecoder.Lookup(347487813 >> 3 ^ 43415792));
            // Substring(0, index - 1) also drops the character just before the marker. A marker at
            // position 0 leaves the text unchanged.
            if (index > 0)
            {
                a1 = a1.Substring(0, index - 1);
            }
            index = b1.IndexOf(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983762306));
            if (index > 0)
            {
                b1 = b1.Substring(0, index - 1);
            }
            string cm1 = GetSortColumn(a1);
            string cm2 = GetSortColumn(b1);
            if (cm1 == "" && cm2 == "")
            {
                return "";
            }
            // Example: first column "x" descending and second column "y" ascending give " order by
            // x desc,y". If only one level maps to a column, no comma is added.
            string cm = " order by ";
            if (cm1 != "")
            {
                cm += cm1;
                if (!Asc1Detail)
                {
                    cm += " desc";
                }
            }
            if (cm1 != "" && cm2 != "")
            {
                cm += ",";
            }
            if (cm2 != "")
            {
                cm += cm2;
                if (!Asc2Detail)
                {
                    cm += " desc";
                }
            }
            return cm;
        }
        private void PrintClick(object sender, EventArgs e)
        {
            wb.ShowPrintDialog();
        }
        private void PrintPreviewClick(object sender, EventArgs e)
        {
            wb.ShowPrintPreviewDialog();
        }
        private void PageSetupClick(object sender, EventArgs e)
        {
            wb.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shows exactly one of the three selectors. Index 0 shows the cp list, index 1 shows the
        /// group list, and any other index shows the free-text serial box. ShowReport reads the
        /// same index to decide which one applies.
        /// </summary>
        private void tsp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsp.SelectedIndex == 0)
            {
                cp.Visible = true;
                cmbGroup.Visible = txt_p_cf_serial_register.Visible = false;
            }
            else if (tsp.SelectedIndex == 1)
            {
                cmbGroup.Visible = true;
                cp.Visible = txt_p_cf_serial_register.Visible = false;
            }
            else
            {
                txt_p_cf_serial_register.Visible = true;
                cp.Visible = cmbGroup.Visible = false;
            }
        }
        /// <summary>
        /// Refills cmbSecondPerson with active customers, leaving out the person chosen in cn. When
        /// ShowMobile is 2, a non-empty mobile value is appended to each name.
        /// </summary>
        private void cn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string customer = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                customer = " and actCustomer=true";
            }
            string t = "";
            OleDbDataReader dr;
            // Index 0 is the placeholder entry and a cast failure is swallowed; in both cases no
            // exclusion is applied.
            if (cn.SelectedIndex > 0)
            {
                try
                {
                    PersonRecord p = (PersonRecord)cn.SelectedItem;
                    t = " and people_id<>" + p.PersonId.ToString();
                }
                catch
                {
                }
            }
            cmbSecondPerson.Items.Clear();
            cmbSecondPerson.Items.Add("-همه-");
            Utils.OpenConnection();
            dr = new OleDbCommand("select people_id,display_name,mobiles from cnf_people where people_active=true and actCustomer=true " + t + customer + " order by display_name", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                PersonRecord op = new PersonRecord();
                op.PersonId = (int)dr["people_id"];
                op.PersonName = dr["display_name"].ToString();
                if (Utils.DisplayData.ShowMobile == 2 && dr["mobiles"].ToString() != "")
                {
                    op.PersonName += "-" + dr["mobiles"].ToString();
                }
                cmbSecondPerson.Items.Add(op);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting the placeholder means ShowReport sees index 0 and applies no second-person
            // filter.
            cmbSecondPerson.SelectedIndex = 0;
        }
        /// <summary>
        /// KeyPreview is enabled, so these Ctrl shortcuts reach the form even when a child control
        /// has focus.
        /// </summary>
        private void GardeshReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnDisplay_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wb.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wb.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPDF_Click(sender, e);
            }
        }
        private void allTotalMItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listTotal.Items.Count; i++)
            {
                listTotal.SetItemChecked(i, true);
            }
        }
        private void deAllselectMitem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listTotal.Items.Count; i++)
            {
                listTotal.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Restores the saved column choice: all columns are checked, then every column named in
        /// the saved CustomShow list is unchecked. Unlike the load path, UseCustomShow is not
        /// consulted here.
        /// </summary>
        private void def_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(Text);
            for (int i = 0; i < listTotal.Items.Count; i++)
            {
                listTotal.SetItemChecked(i, true);
            }
            foreach (CustomShow ad in list)
            {
                int index = listTotal.Items.IndexOf(ad.ColumnNameFa);
                if (index >= 0)
                {
                    listTotal.SetItemChecked(index, false);
                }
            }
        }
        /// <summary>
        /// Hides or shows both filter strips together. The arrow image shows which state the button
        /// will toggle to.
        /// </summary>
        private void tt_Click(object sender, EventArgs e)
        {
            if (tsTotal.Visible)
            {
                tsTotal.Visible = tsDetails.Visible = false;
                tt.Image = Resources.down_1_16;
            }
            else
            {
                tsTotal.Visible = tsDetails.Visible = true;
                tt.Image = Resources.up_1_16;
            }
        }

        private void c1_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void c2_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        private void ss_Click(object sender, EventArgs e)
        {
            SaveSort(Text);
        }

        /// <summary>
        /// Creates the CustomSort record for this form or updates the existing one, using the
        /// existing ID. The record is always saved with UseCustomShow set to true.
        /// </summary>
        private void SaveSort(string formName)
        {
            CustomSort ac = CustomSort.Get(formName);
            CustomSort newac = new CustomSort(0, formName) {
                Level1Name = cnt.Text,
                Level1Asc = Asc1Detail,
                Level2Name = ctt.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            if (ac == null)
            {
                newac.ID = CustomSort.Insert(newac);
            }
            else
            {
                newac.ID = ac.ID;
                CustomSort.Update(newac);
            }
            // Only unchecked columns are stored, so an empty list means every column is shown.
            List<CustomShow> list = new List<CustomShow>();
            for (int j = 0; j < listTotal.Items.Count; j++)
            {
                if (!listTotal.GetItemChecked(j))
                {
                    CustomShow t = new CustomShow() {
                        FormName = formName,
                        ColumnNameFa = listTotal.Items[j].ToString()
                    };
                    list.Add(t);
                }
            }
            CustomShow.InsertGroup(formName, list);
            MessageBoxFa.Show("ذخیره شد", "مرتب سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Maps a sort-combo caption to the SQL column text used in ORDER BY. A caption with no
        /// match yields an empty string, and GetOrderCM then skips that level.
        /// </summary>
        private string GetSortColumn(string where)
        {
            string cm = "";
            if (where == StringDecoder.Lookup(736546601 ^ -560914322 ^ -176740869))
            {
                cm = StringDecoder.Lookup(1743095623 ^ 1743624789);
            }
            else if (where == StringDecoder.Lookup(1698825688 ^ 1698838882))
            {
                cm = StringDecoder.Lookup(1521682207 ^ 1522211375);
            }
            else if (where == StringDecoder.Lookup(~-1014725678 ^ 1014621031))
            {
                cm = StringDecoder.Lookup(~-1871046682 ^ 1871574311);
            }
            else if (where == StringDecoder.Lookup(388064172 << 5 ^ -467003994))
            {
                cm = StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245325214);
            }
            else if (where == StringDecoder.Lookup(-435594563 << 1 ^ -871355878))
            {
                cm = StringDecoder.Lookup(-1989882370 << 5 ^ 748254696);
            }
            else if (where == StringDecoder.Lookup(2049848695 ^ 2049746483))
            {
                cm = StringDecoder.Lookup(-1377291775 ^ -1376879799);
            }
            else if (where == StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543040836))
            {
                cm = StringDecoder.Lookup(-1338301230 ^ -1338857402);
            }
            else if (where == StringDecoder.Lookup(-394553237 ^ -394552101))
            {
                cm = StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431741965);
            }
            else if (where == StringDecoder.Lookup(~2103904859 ^ -2103811608))
            {
                cm = StringDecoder.Lookup(1705203789 ^ 1705694083);
            }
            else if (where == StringDecoder.Lookup(-2104952222 ^ -2104966598))
            {
                cm = StringDecoder.Lookup(~2003121601 ^ -2003614014);
            }
            else if (where == StringDecoder.Lookup(~235327713 ^ -235160352))
            {
                cm = StringDecoder.Lookup(~-1085234736 ^ 1085211431);
            }
            else if (where == StringDecoder.Lookup(~-1871046682 ^ 1871148721))
            {
                cm = StringDecoder.Lookup(2010168083 << 2 ^ -549277532);
            }
            else if (where == StringDecoder.Lookup(-400943141 << 3 ^ 1087407860))
            {
                cm = StringDecoder.Lookup(~-2134051510 ^ 2134070907);
            }
            else if (where == StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826143273))
            {
                cm = StringDecoder.Lookup(-993749654 << 5 ^ -1735286820);
            }
            else if (where == StringDecoder.Lookup(-2024571617 >> 5 ^ -63437278))
            {
                cm = StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290023792);
            }
            else if (where == StringDecoder.Lookup(-892737463 ^ -892635759))
            {
                cm = StringDecoder.Lookup(-1397183281 ^ -1397677695);
            }
            else if (where == StringDecoder.Lookup(-1377291775 ^ -1377128533))
            {
                cm = StringDecoder.Lookup(~1659286962 ^ -1658882401);
            }
            else if (where == StringDecoder.Lookup(-1167675373 ^ -1167685511))
            {
                cm = StringDecoder.Lookup(-394553237 ^ -395070481);
            }
            else if (where == StringDecoder.Lookup(944915362 ^ 944929754))
            {
                cm = StringDecoder.Lookup(-213747162 ^ -213768438);
            }
            else if (where == StringDecoder.Lookup(1243662825 >> 4 ^ 78348442))
            {
                cm = StringDecoder.Lookup(~2003121601 ^ -2002979018);
            }
            else if (where == StringDecoder.Lookup(347487813 >> 3 ^ 43450194))
            {
                cm = StringDecoder.Lookup(-2093659045 ^ -2093127729);
            }
            else if (where == StringDecoder.Lookup(~1830991101 ^ -1830980688))
            {
                cm = StringDecoder.Lookup(~-1009062741 ^ 1009596646);
            }
            else if (where == StringDecoder.Lookup(-369521761 ^ -370147103))
            {
                cm = StringDecoder.Lookup(-486045973 ^ -485511917);
            }
            else if (where == StringDecoder.Lookup(-690839235 ^ -690841123))
            {
                cm = StringDecoder.Lookup(unchecked(-(235476944)) ^ -234961946);
            }
            else if (where == StringDecoder.Lookup(-446094225 >> 5 ^ -14462573))
            {
                cm = StringDecoder.Lookup(-394553237 ^ -395070585);
            }
            else if (where == StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151241296))
            {
                cm = StringDecoder.Lookup(-1763110146 ^ -1763623196);
            }
            return cm;
        }

        /// <summary>
        /// Index 0 leaves the dates as they are. Any other index lets Utils.SetDates fill both ends
        /// of the range, starting from today.
        /// </summary>
        private void p1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (p1.SelectedIndex > 0)
            {
                DateTime? lt = DateTime.Today;
                DateTime? ddtt = DateTime.Today;
                Utils.SetDates(p1.SelectedIndex, ref lt, ref ddtt);
                dateFrom.Value = lt;
                dateTo.Value = ddtt;
            }
        }
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        /// <summary>
        /// Collects the filters, reads the rows, builds one row per record with a running balance
        /// and writes the HTML into the browser. It stops early, with a message, when no column is
        /// checked.
        /// </summary>
        private void ShowReport()
        {
            List<ReportRow> list = new List<ReportRow>();
            int colcount = listTotal.CheckedItems.Count;
            if (colcount == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون باید نمایش داده شود", "چاپ گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DateTime? dt1 = dateFrom.Value;
            DateTime? dt2 = dateTo.Value;
            vColumnNames = new List<string>();
            NodeDatas = new List<string[]>();
            string pc = "";
            string pcName = "";
            // Both the cn filter and the second-person filter add a condition on cx.people_id, so
            // selecting both requires a row to match both ids.
            if (cn.SelectedIndex > 0)
            {
                try
                {
                    PersonRecord p = (PersonRecord)cn.SelectedItem;
                    pc = " and cx.people_id=" + p.PersonId.ToString() + " ";
                    pcName = "<br />مشتری: " + p.PersonName;
                }
                catch
                {
                }
            }
            string cc = "";
            string ccName = "";
            if (cmbSecondPerson.SelectedIndex > 0)
            {
                try
                {
                    PersonRecord p = (PersonRecord)cmbSecondPerson.SelectedItem;
                    cc = " and cx.people_id=" + p.PersonId.ToString() + " ";
                    ccName = "<br />چک سری: " + p.PersonName;
                }
                catch
                {
                }
            }
            string cname = "";
            string elName = "";
            string tspcName = "";
            // The tspc choice is used only when tspn is set. Without a tspc choice, the condition
            // and caption come from the tspn entry alone.
            if (tspn.SelectedIndex > 0)
            {
                if (tspc.SelectedIndex > 0)
                {
                    try
                    {
                        ComboItem p = (ComboItem)tspc.SelectedItem;
                        cname = StringDecoder.Lookup(2010168083 << 2 ^ -548736130) + p.Id.ToString() + StringDecoder.Lookup(-993749654 << 5 ^ -1735188420);
                        tspcName = StringDecoder.Lookup(-2070242077 ^ -2070772851) + p.Name;
                    }
                    catch
                    {
                    }
                    try
                    {
                        ComboItem p2 = (ComboItem)tspn.SelectedItem;
                        elName = StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054799577) + p2.Name;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        ComboItem p = (ComboItem)tspn.SelectedItem;
                        cname = StringDecoder.Lookup(-201847313 ^ -202370445) + p.Id.ToString() + StringDecoder.Lookup(~307172915 ^ -307141456);
                        elName = StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542571806) + p.Name;
                    }
                    catch
                    {
                    }
                }
            }
            int api = 0;
            string cf_serial_child = "";
            string child_name = "";
            // The tsp index picks the serial filter: index 0 matches tblP.cf_id, index 1 matches
            // tblP.people_id, and otherwise the trimmed text is compared with tblP.cf_serial. Only
            // the cp path sets api, which enables the opening balance.
            if (tsp.SelectedIndex == 0)
            {
                if (cp.SelectedIndex > 0)
                {
                    try
                    {
                        PersonRecord p = (PersonRecord)cp.SelectedItem;
                        cf_serial_child = " and tblP.cf_id= " + p.PersonId.ToString() + "";
                        child_name = "<br />بر اساس سری چک : " + p.PersonName;
                        api = p.PersonId;
                    }
                    catch
                    {
                    }
                }
            }
            else if (tsp.SelectedIndex == 1)
            {
                if (cmbGroup.SelectedIndex > 0)
                {
                    try
                    {
                        ComboItem p = (ComboItem)cmbGroup.SelectedItem;
                        cf_serial_child = " and tblP.people_id= '" + p.Id.ToString() + "'";
                        child_name = "<br />سری چک مشتری: " + p.Name;
                    }
                    catch
                    {
                    }
                }
            }
            else if (!string.IsNullOrEmpty(txt_p_cf_serial_register.Text))
            {
                child_name = "<br />شماره سری چک: " + txt_p_cf_serial_register.Text.Trim();
                // Doubling each single quote keeps the typed serial inside the quoted SQL literal.
                cf_serial_child = " and tblP.cf_serial = '" + txt_p_cf_serial_register.Text.Trim().Replace("'", "''") + "'";
            }
            // addr is the HTML header text: a fixed title, one line per active filter, then the
            // date limits when they are set.
            string addr = StringDecoder.Lookup(-72017439 ^ -72137931) + pcName + ccName + elName + tspcName + child_name;
            if (dt1.HasValue)
            {
                addr = addr + "<br /> از تاریخ" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(dt1.Value));
            }
            if (dt2.HasValue)
            {
                addr = addr + "<br />تا تاریخ" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(dt2.Value));
            }
            string dateSal = "";
            if (dt1.HasValue)
            {
                dateSal = "<br />تاریخ: " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(dt1.Value));
            }
            string[] cfAmounts = new string[] {
                dateSal, ""
            };
            // Only the second spn entry, chosen at load for A5 paper, clears this flag before it
            // goes to the table builder.
            bool is_base_cheque = true;
            if (spn.SelectedIndex == 1)
                is_base_cheque = false;
            foreach (var t in listTotal.CheckedItems)
                vColumnNames.Add(t.ToString());
            double banksAmount = 0;
            Utils.OpenConnection();
            // An opening balance row is built only when one serial is chosen through cp, neither
            // person filter nor the tspn filter is set, and chkTotal is checked. In every other
            // case cfAmounts becomes null and the running balance starts at zero.
            if (api != 0 && pc == "" && cc == "" && cname == "" && chkTotal.Checked)
            {
                double savingAmount = 0;
                string cmdAccount = StringDecoder.Lookup(1790461617 ^ 1790050743) + api.ToString();
                if (dt1.HasValue)
                {
                    cmdAccount = cmdAccount + StringDecoder.Lookup(1674160567 ^ 1673781705) + api.ToString() + StringDecoder.Lookup(-628787289 >> 4 ^ -39707332) + api.ToString() + StringDecoder.Lookup(1674160567 ^ 1673782545) + api.ToString() + StringDecoder.Lookup(2110435819 >> 3 ^ 263395569) + api.ToString() + StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121602602);
                }
                cmdAccount += StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431591593);
                OleDbCommand cmd = new OleDbCommand(cmdAccount, DatabaseHelper.MainConnection);
                if (dt1.HasValue)
                {
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(-2070242077 ^ -2070214675), dt1.Value.Date);
                }
                OleDbDataReader uu = cmd.ExecuteReader();
                // When the query returns no row, savingAmount stays 0 but is still added to the
                // running balance.
                if (uu.HasRows)
                {
                    uu.Read();
                    savingAmount = double.Parse(uu["moneybank"].ToString());
                }
                uu.Close();
                // The amount is shown only when the last checklist column, the balance, is checked
                // and at least one other column is visible. Otherwise the whole opening row is
                // dropped.
                if (listTotal.GetItemChecked(listTotal.Items.Count - 1) && colcount > 1)
                {
                    cfAmounts[1] = Utils.ToNumberString(savingAmount, false);
                }
                else
                {
                    cfAmounts = null;
                }

                banksAmount += savingAmount;
            }
            else
            {
                cfAmounts = null;
            }
            string cmdText = StringDecoder.Lookup(264320394 ^ 264988546) + GetWhereCondition() + StringDecoder.Lookup(38863616 ^ 170113685 ^ 142143011) + cname + StringDecoder.Lookup(2049848695 ^ 2049321357) + pc + cc + cf_serial_child + GetOrderCM();

            OleDbCommand cmd2 = Utils.GetDateCmd(cmdText, "p_cf_date", dt1, dt2);
            OleDbDataReader dr = cmd2.ExecuteReader();
            // Amount and the three dates are parsed from the text form of each field, so a value
            // that does not parse throws and ends the report.
            while (dr.Read())
            {
                ReportRow d = new ReportRow();
                d.AccountCode = dr[StringDecoder.Lookup(-1377291775 ^ -1377276231)].ToString();
                d.AccountName = dr[StringDecoder.Lookup(~2103904859 ^ -2103924564)].ToString();
                d.ContactName = dr[StringDecoder.Lookup(-394553237 ^ -394541949)].ToString();
                d.Address = dr[StringDecoder.Lookup(1524631828 ^ 1524651482)].ToString();
                d.Phone = dr[StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543019018)].ToString();
                d.PrimaryCode = StringTools.AddHiddenChar(dr[StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884874866)].ToString());
                d.SecondaryCode = StringTools.AddHiddenChar(dr[StringDecoder.Lookup(2049848695 ^ 2049771455)].ToString());
                d.GroupKey = dr[StringDecoder.Lookup(~307172915 ^ -307186464)].ToString();
                d.Unit = dr[StringDecoder.Lookup(347487813 >> 3 ^ 43388384)].ToString();
                d.Amount = double.Parse(dr[StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831342917)].ToString());
                d.DocumentDate = DateTime.Parse(dr[StringDecoder.Lookup(~1830991101 ^ -1831512560)].ToString());
                d.CreateDate = DateTime.Parse(dr[StringDecoder.Lookup(2049848695 ^ 2049321005)].ToString());
                d.StartDate = DateTime.Parse(dr[StringDecoder.Lookup(944915362 ^ 945446566)].ToString());
                d.Description = dr[StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290118010)].ToString();
                d.Branch = dr[StringDecoder.Lookup(-1397183281 ^ -1397706361)].ToString();
                d.Category = dr[StringDecoder.Lookup(-1397183281 ^ -1397090961)].ToString();
                d.Subject = dr[StringDecoder.Lookup(-27293061 ^ -27814069)].ToString();
                d.Reference = dr[StringDecoder.Lookup(1594018081 << 6 ^ -1061915502)].ToString();
                d.Remark = dr[StringDecoder.Lookup(2065457693 ^ 2065312597)].ToString();

                list.Add(d);
            }

            dr.Close();
            DatabaseHelper.MainConnection.Close();
            bool sameGroup = true;
            bool isFirst = true;
            string firstKey = "";
            // sameGroup becomes false at the first row whose GroupKey differs from the first row's
            // key and never resets. That row and every later one show "-" in the balance cell,
            // while earlier rows keep their numbers.
            for (int j = 0; j < list.Count; j++)
            {
                if (isFirst)
                {
                    firstKey = list[j].GroupKey;
                    isFirst = false;
                }
                if (firstKey != list[j].GroupKey)
                {
                    sameGroup = false;
                }
                int i = 0;
                // The 21 values below must stay in the same order as the 21 checklist items,
                // because checkbox k selects row[k] in the projection loop.
                string[] row = new string[listTotal.Items.Count];
                row[i++] = (j + 1).ToString();
                row[i++] = PersianDateHelper.FormatDateTimeByLanguage(list[j].DocumentDate);
                row[i++] = list[j].Subject;
                row[i++] = list[j].Description;
                row[i++] = list[j].Branch;
                row[i++] = list[j].Unit;
                row[i++] = list[j].Remark;
                row[i++] = list[j].Category;
                row[i++] = PersianDateHelper.FormatPersianDateNumeric(list[j].StartDate);
                row[i++] = PersianDateHelper.FormatDateTimeStandard(list[j].CreateDate);
                row[i++] = list[j].AccountCode;
                row[i++] = list[j].AccountName;
                row[i++] = list[j].ContactName;
                row[i++] = list[j].Address;
                row[i++] = list[j].Phone;
                row[i++] = list[j].PrimaryCode;
                row[i++] = list[j].SecondaryCode;
                row[i++] = list[j].Reference;
                row[i++] = list[j].GroupKey;
                row[i++] = Utils.ToNumberString(list[j].Amount, false);
                // Running balance example: opening 1000, then amounts 200 and -50 with the same
                // key, gives balance cells 1200 and 1150.
                banksAmount += list[j].Amount;
                if (sameGroup)
                {
                    row[i++] = Utils.ToNumberString(banksAmount, false);
                }
                else
                {
                    row[i++] = "-";
                }

                int j2 = 0;
                string[] row2 = new string[vColumnNames.Count];
                // Copies only the checked columns into row2. Its length is vColumnNames.Count,
                // which matches the number of checked items.
                for (int k = 0; k < listTotal.Items.Count; k++)
                {
                    if (listTotal.GetItemChecked(k))
                    {
                        row2[j2] = row[k];
                        j2++;
                    }
                }

                NodeDatas.Add(row2);
            }

            string[] cfAmounts2 = new string[] {
                "جمع", ""
            };
            // The total row appears only when every row shares one GroupKey, the balance column is
            // checked and more than one column is shown. With no rows, sameGroup stays true and
            // the total equals the opening balance, or 0.
            if (sameGroup)
            {
                if (listTotal.GetItemChecked(listTotal.Items.Count - 1) && colcount > 1)
                {
                    cfAmounts2[1] = Utils.ToNumberString(banksAmount, false);
                }
                else
                {
                    cfAmounts2 = null;
                }

            }
            else
            {
                cfAmounts2 = null;
            }

            wb.Refresh();
            wb.DocumentText = ReceiptPrinter.BuildTableWithHeader(addr, vColumnNames, NodeDatas, cfAmounts2, is_base_cheque, cfAmounts);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {

            // The browser text is tested first, so vColumnNames is never read while it is still
            // null before the first report.
            if (wb.DocumentText == "" || vColumnNames.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی برای ذخیره وجود ندارد", "ذخیره در اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, vColumnNames, NodeDatas);
            }
        }
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            if (wb.DocumentText == "")
            {
                MessageBoxFa.Show("اطلاعاتی برای ذخیره وجود ندارد", "ذخیره در pdf", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wb);
        }
        /// <summary>
        /// Appended to the SQL in ShowReport, so only rows with cx.status equal to 0 are read.
        /// </summary>
        private string GetWhereCondition()
        {
            return "and cx.status=0 ";
        }
        /// <summary>
        /// Collapses or restores the left panel holding the column list and sort settings, which
        /// gives the browser the full width.
        /// </summary>
        private void btnCollapseData_CheckedChanged(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnCollapseData.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnCollapseData.Image = Resources.Left_1_16;
            }
        }
        /// <summary>
        /// Always resets tspc to the placeholder first. Only a real tspn choice loads the matching
        /// people_id row into tspc.
        /// </summary>
        private void tspn_SelectedIndexChanged(object sender, EventArgs e)
        {
            tspc.Items.Clear();
            tspc.Items.Add("-همه-");
            tspc.SelectedIndex = 0;
            if (tspn.SelectedIndex <= 0)
            {
                return;
            }
            ComboItem p = (ComboItem)tspn.SelectedItem;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select people_id,display_name from cnf_people where  actCustomer=true and people_id=" + p.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                ComboItem op = new ComboItem();
                op.Name = dr["display_name"].ToString();
                op.Id = (int)dr["people_id"];
                tspc.Items.Add(op);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form cleans up.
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
        /// Designer layout. It builds the three tool strips, the split panel and the 21-item column
        /// checklist whose order ShowReport relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GardeshReportForm));
            saveFileDialog1 = new SaveFileDialog();
            splitContainer1 = new SplitContainer();
            listTotal = new CheckedListBox();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            c2 = new Button();
            cnt = new ComboBox();
            ctt = new ComboBox();
            c1 = new Button();
            label1 = new Label();
            label2 = new Label();
            btnDisplay = new Button();
            statusStrip1 = new StatusStrip();
            allTotalMItem = new ToolStripButton();
            deAllselectMitem = new ToolStripButton();
            def = new ToolStripButton();
            ss = new ToolStripButton();
            wb = new WebBrowser();
            tsTotal = new ToolStrip();
            lblPerson = new ToolStripLabel();
            cn = new EasyCompletionToolStripComboBox();
            lblSecondPerson = new ToolStripLabel();
            cmbSecondPerson = new EasyCompletionToolStripComboBox();
            lblFrom = new ToolStripLabel();
            dateFrom = new ToolStripEasyDateTime();
            lblTo = new ToolStripLabel();
            dateTo = new ToolStripEasyDateTime();
            lblPeriod = new ToolStripLabel();
            p1 = new ToolStripComboBox();
            tsMain = new ToolStrip();
            btnPrint = new ToolStripButton();
            btnPrintPreview = new ToolStripButton();
            btnPageSetup = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            spn = new ToolStripComboBox();
            btnReport = new ToolStripButton();
            btnExportExcel = new ToolStripButton();
            btnExportPDF = new ToolStripButton();
            tt = new ToolStripButton();
            tsDetails = new ToolStrip();
            btnCollapseData = new ToolStripButton();
            tspnn = new ToolStripLabel();
            tspn = new EasyCompletionToolStripComboBox();
            tspct = new ToolStripLabel();
            tspc = new EasyCompletionToolStripComboBox();
            tsp = new ToolStripComboBox();
            cp = new EasyCompletionToolStripComboBox();
            cmbGroup = new EasyCompletionToolStripComboBox();
            txt_p_cf_serial_register = new ToolStripTextBox();
            chkTotal = new ToolStripCheckBox();
            tTip = new ToolTip(components);
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tsTotal.SuspendLayout();
            tsMain.SuspendLayout();
            tsDetails.SuspendLayout();
            SuspendLayout();
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.FileName = StringDecoder.Lookup(-1167675373 ^ -1167114857);
            saveFileDialog1.Filter = StringDecoder.Lookup(-1338301230 ^ -1338264630);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new Point(0, 75);
            splitContainer1.Name = StringDecoder.Lookup(2049848695 ^ 2049840795);
            splitContainer1.Panel1.Controls.Add(listTotal);
            splitContainer1.Panel1.Controls.Add(groupBox1);
            splitContainer1.Panel1.Controls.Add(btnDisplay);
            splitContainer1.Panel1.Controls.Add(statusStrip1);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer1.Panel2.Controls.Add(wb);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new Size(1243, 368);
            splitContainer1.SplitterDistance = 200;
            splitContainer1.TabIndex = 9;
            // 
            // listTotal
            // 
            listTotal.Dock = DockStyle.Fill;
            listTotal.FormattingEnabled = true;
            listTotal.Items.AddRange(new object[] {
                StringDecoder.Lookup(1674160567 ^ 1674154491),
                StringDecoder.Lookup(-2055980039 >> 6 ^ -32171437),
                StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054266859),
                StringDecoder.Lookup(1698825688 ^ 1698732690),
                StringDecoder.Lookup(735564787 ^ 735163349),
                StringDecoder.Lookup(1923304432 ^ 1923208336),
                StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542929362),
                StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120983790),
                StringDecoder.Lookup(-690839235 ^ -690838131),
                StringDecoder.Lookup(-1189040691 ^ -1188939391),
                StringDecoder.Lookup(1698825688 ^ 1698839936),
                StringDecoder.Lookup(2030474622 ^ 2030306944),
                StringDecoder.Lookup(-993749654 << 5 ^ -1735379992),
                StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114037262),
                StringDecoder.Lookup(~1455519614 ^ -1455680195),
                StringDecoder.Lookup(~1830991101 ^ -1830824248),
                StringDecoder.Lookup(-1282640977 ^ -1282478473),
                StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642407399),
                StringDecoder.Lookup(-1189040691 ^ -1189046859),
                StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764366127),
                StringDecoder.Lookup(1863725817 ^ 1864151363)});
            listTotal.Location = new Point(0, 171);
            listTotal.Name = StringDecoder.Lookup(-1338301230 ^ -1338856800);
            listTotal.Size = new Size(200, 175);
            listTotal.TabIndex = 42;
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 60);
            groupBox1.Name = StringDecoder.Lookup(1224177223 ^ 1224669555);
            groupBox1.Size = new Size(200, 111);
            groupBox1.TabIndex = 40;
            groupBox1.TabStop = false;
            groupBox1.Text = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534695781);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(c2, 1, 2);
            tableLayoutPanel1.Controls.Add(cnt, 0, 1);
            tableLayoutPanel1.Controls.Add(ctt, 0, 2);
            tableLayoutPanel1.Controls.Add(c1, 1, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font(StringDecoder.Lookup(~1830991101 ^ -1830991766), 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tableLayoutPanel1.Location = new Point(3, 17);
            tableLayoutPanel1.Margin = new Padding(1);
            tableLayoutPanel1.Name = StringDecoder.Lookup(-1051640749 ^ -1051151555);
            tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new Size(194, 91);
            tableLayoutPanel1.TabIndex = 23;
            // 
            // c2
            // 
            c2.Dock = DockStyle.Fill;
            c2.Image = Resources.up_1_16;
            c2.Location = new Point(1, 59);
            c2.Margin = new Padding(1);
            c2.Name = StringDecoder.Lookup(-213747162 ^ -213125708);
            c2.Size = new Size(48, 28);
            c2.TabIndex = 32;
            c2.UseVisualStyleBackColor = true;
            c2.Click += new EventHandler(c2_Click);
            // 
            // cnt
            // 
            cnt.Dock = DockStyle.Fill;
            cnt.DropDownHeight = 300;
            cnt.DropDownStyle = ComboBoxStyle.DropDownList;
            cnt.DropDownWidth = 142;
            cnt.FormattingEnabled = true;
            cnt.IntegralHeight = false;
            cnt.Location = new Point(51, 29);
            cnt.Margin = new Padding(1);
            cnt.Name = StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290023412);
            cnt.Size = new Size(142, 22);
            cnt.TabIndex = 30;
            // 
            // ctt
            // 
            ctt.Dock = DockStyle.Fill;
            ctt.DropDownHeight = 300;
            ctt.DropDownStyle = ComboBoxStyle.DropDownList;
            ctt.FormattingEnabled = true;
            ctt.IntegralHeight = false;
            ctt.Location = new Point(51, 59);
            ctt.Margin = new Padding(1);
            ctt.Name = StringDecoder.Lookup(-370340105 ^ -370900701);
            ctt.Size = new Size(142, 22);
            ctt.TabIndex = 29;
            // 
            // c1
            // 
            c1.Dock = DockStyle.Fill;
            c1.Image = Resources.up_1_16;
            c1.Location = new Point(1, 29);
            c1.Margin = new Padding(1);
            c1.Name = StringDecoder.Lookup(1553791176 ^ 1553299260);
            c1.Size = new Size(48, 28);
            c1.TabIndex = 31;
            c1.UseVisualStyleBackColor = true;
            c1.Click += new EventHandler(c1_Click);
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(53, 3);
            label1.Name = StringDecoder.Lookup(-72017439 ^ -72017959);
            label1.Size = new Size(138, 25);
            label1.TabIndex = 34;
            label1.Text = StringDecoder.Lookup(264320394 ^ 264807836);
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(1, 4);
            label2.Margin = new Padding(1);
            label2.Name = StringDecoder.Lookup(736546601 ^ -560914322 ^ -176690653);
            label2.Size = new Size(48, 23);
            label2.TabIndex = 35;
            label2.Text = StringDecoder.Lookup(-446094225 >> 5 ^ -14493429);
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnDisplay
            // 
            btnDisplay.Dock = DockStyle.Top;
            btnDisplay.Image = Resources.Report_48;
            btnDisplay.ImageAlign = ContentAlignment.MiddleLeft;
            btnDisplay.Location = new Point(0, 0);
            btnDisplay.Name = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114600642);
            btnDisplay.Size = new Size(200, 60);
            btnDisplay.TabIndex = 27;
            btnDisplay.Text = StringDecoder.Lookup(-392576309 ^ -393194947);
            btnDisplay.UseVisualStyleBackColor = true;
            btnDisplay.Click += new EventHandler(btnDisplay_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] {
                allTotalMItem,
                deAllselectMitem,
                def,
                ss});
            statusStrip1.Location = new Point(0, 346);
            statusStrip1.Name = StringDecoder.Lookup(-213747162 ^ -213771880);
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new Size(200, 22);
            statusStrip1.TabIndex = 21;
            statusStrip1.Text = StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354197098);
            // 
            // allTotalMItem
            // 
            allTotalMItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            allTotalMItem.Image = Resources.SelectAll_16;
            allTotalMItem.ImageTransparentColor = Color.Magenta;
            allTotalMItem.Name = StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587578705);
            allTotalMItem.Size = new Size(23, 20);
            allTotalMItem.ToolTipText = StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893508170);
            allTotalMItem.Click += new EventHandler(allTotalMItem_Click);
            // 
            // deAllselectMitem
            // 
            deAllselectMitem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deAllselectMitem.Image = Resources.DeselectAll_16;
            deAllselectMitem.ImageTransparentColor = Color.Magenta;
            deAllselectMitem.Name = StringDecoder.Lookup(-435594563 << 1 ^ -871181988);
            deAllselectMitem.Size = new Size(23, 20);
            deAllselectMitem.ToolTipText = StringDecoder.Lookup(371085336 ^ 371078214);
            deAllselectMitem.Click += new EventHandler(deAllselectMitem_Click);
            // 
            // def
            // 
            def.DisplayStyle = ToolStripItemDisplayStyle.Image;
            def.Image = Resources.SelectDefault_16;
            def.ImageTransparentColor = Color.Magenta;
            def.Name = StringDecoder.Lookup(-2024571617 >> 5 ^ -63763738);
            def.Size = new Size(23, 20);
            def.ToolTipText = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826285317);
            def.Click += new EventHandler(def_Click);
            // 
            // ss
            // 
            ss.Alignment = ToolStripItemAlignment.Right;
            ss.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ss.Image = Resources.Save_16;
            ss.ImageTransparentColor = Color.Magenta;
            ss.Name = StringDecoder.Lookup(-1419697735 ^ -1419202317);
            ss.Size = new Size(23, 20);
            ss.ToolTipText = StringDecoder.Lookup(-1911792827 ^ -1912223183);
            ss.Click += new EventHandler(ss_Click);
            // 
            // wb
            // 
            wb.Dock = DockStyle.Fill;
            wb.Location = new Point(0, 0);
            wb.MinimumSize = new Size(20, 20);
            wb.Name = StringDecoder.Lookup(~2003121601 ^ -2003112830);
            wb.Size = new Size(1039, 368);
            wb.TabIndex = 9;
            // 
            // tsTotal
            // 
            tsTotal.Font = new Font(StringDecoder.Lookup(735564787 ^ 735563931), 9F);
            tsTotal.Items.AddRange(new ToolStripItem[] {
                lblPerson,
                cn,
                lblSecondPerson,
                cmbSecondPerson,
                lblFrom,
                dateFrom,
                lblTo,
                dateTo,
                lblPeriod,
                p1});
            tsTotal.Location = new Point(0, 25);
            tsTotal.Name = StringDecoder.Lookup(-2055980039 >> 6 ^ -32363319);
            tsTotal.Size = new Size(1243, 25);
            tsTotal.TabIndex = 10;
            tsTotal.Text = StringDecoder.Lookup(1046630584 >> 6 ^ 16676196);
            // 
            // lblPerson
            // 
            lblPerson.Name = StringDecoder.Lookup(-1770700618 ^ -1770204612);
            lblPerson.Size = new Size(78, 22);
            lblPerson.Text = StringDecoder.Lookup(-2070242077 ^ -2070768071);
            // 
            // cn
            // 
            cn.DropDownHeight = 300;
            cn.DropDownWidth = 150;
            cn.FlatStyle = FlatStyle.Standard;
            cn.Font = new Font(StringDecoder.Lookup(2049848695 ^ 2049848863), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cn.HighlightMatches = false;
            cn.IntegralHeight = false;
            cn.MatchingMethod = StringMatchingMethod.UseRegexs;
            cn.Name = StringDecoder.Lookup(-1167675373 ^ -1167153183);
            cn.Size = new Size(120, 25);
            cn.SelectedIndexChanged += new EventHandler(cn_SelectedIndexChanged);
            // 
            // lblSecondPerson
            // 
            lblSecondPerson.Name = StringDecoder.Lookup(1698825688 ^ 1699349008);
            lblSecondPerson.Size = new Size(45, 22);
            lblSecondPerson.Text = StringDecoder.Lookup(-88607531 ^ -88185223);
            // 
            // cmbSecondPerson
            // 
            cmbSecondPerson.DropDownHeight = 300;
            cmbSecondPerson.DropDownWidth = 250;
            cmbSecondPerson.FlatStyle = FlatStyle.Standard;
            cmbSecondPerson.Font = new Font(StringDecoder.Lookup(-683519945 >> 4 ^ -42719637), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbSecondPerson.HighlightMatches = false;
            cmbSecondPerson.IntegralHeight = false;
            cmbSecondPerson.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbSecondPerson.Name = StringDecoder.Lookup(-394553237 ^ -395179309);
            cmbSecondPerson.Size = new Size(150, 25);
            // 
            // lblFrom
            // 
            lblFrom.Name = StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076778822);
            lblFrom.Size = new Size(44, 22);
            lblFrom.Text = StringDecoder.Lookup(-1338301230 ^ -1338825900);
            // 
            // dateFrom
            // 
            dateFrom.BackColor = SystemColors.Window;
            dateFrom.CalendarRightToLeft = RightToLeft.Yes;
            dateFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dateFrom.Font = new Font(StringDecoder.Lookup(-392576309 ^ -392576605), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateFrom.ForeColor = SystemColors.WindowText;
            dateFrom.Name = StringDecoder.Lookup(-796405615 << 6 ^ 570172400);
            dateFrom.RightToLeft = RightToLeft.No;
            dateFrom.Size = new Size(100, 22);
            dateFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            lblTo.Name = StringDecoder.Lookup(-466364531 >> 1 ^ -233706334);
            lblTo.Size = new Size(44, 22);
            lblTo.Text = StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898576622);
            // 
            // dateTo
            // 
            dateTo.BackColor = SystemColors.Window;
            dateTo.CalendarRightToLeft = RightToLeft.Yes;
            dateTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dateTo.Font = new Font(StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133391913), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTo.ForeColor = SystemColors.WindowText;
            dateTo.Name = StringDecoder.Lookup(1046630584 >> 6 ^ 15827286);
            dateTo.RightToLeft = RightToLeft.No;
            dateTo.Size = new Size(100, 22);
            dateTo.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            lblPeriod.Name = StringDecoder.Lookup(2030474622 ^ 2031000918);
            lblPeriod.Size = new Size(61, 22);
            lblPeriod.Text = StringDecoder.Lookup(-1282640977 ^ -1283163163);
            // 
            // p1
            // 
            p1.AutoSize = false;
            p1.DropDownStyle = ComboBoxStyle.DropDownList;
            p1.FlatStyle = FlatStyle.Standard;
            p1.Font = new Font(StringDecoder.Lookup(1521682207 ^ 1521681527), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            p1.Items.AddRange(new object[] {
                StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054794029),
                StringDecoder.Lookup(264320394 ^ 264846598),
                StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210446397),
                StringDecoder.Lookup(371085336 ^ 370563246),
                StringDecoder.Lookup(1553791176 ^ 1553264642),
                StringDecoder.Lookup(~-1085234736 ^ 1084709299),
                StringDecoder.Lookup(2030474622 ^ 2031000958),
                StringDecoder.Lookup(-1051640749 ^ -1051118451)});
            p1.Name = StringDecoder.Lookup(440674665 ^ 441196959);
            p1.Size = new Size(80, 22);
            p1.SelectedIndexChanged += new EventHandler(p1_SelectedIndexChanged);
            // 
            // tsMain
            // 
            tsMain.Font = new Font(StringDecoder.Lookup(2110435819 >> 3 ^ 263804245), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsMain.Items.AddRange(new ToolStripItem[] {
                btnPrint,
                btnPrintPreview,
                btnPageSetup,
                toolStripSeparator1,
                spn,
                btnReport,
                btnExportExcel,
                btnExportPDF,
                tt});
            tsMain.Location = new Point(0, 0);
            tsMain.Name = StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692969);
            tsMain.Size = new Size(1243, 25);
            tsMain.TabIndex = 7;
            tsMain.Text = StringDecoder.Lookup(1046630584 >> 6 ^ 16326910);
            // 
            // btnPrint
            // 
            btnPrint.Image = Resources.Print_16;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = StringDecoder.Lookup(-400943141 << 3 ^ 1087974414);
            btnPrint.Size = new Size(49, 22);
            btnPrint.Text = StringDecoder.Lookup(-236284921 >> 5 ^ -7944286);
            btnPrint.ToolTipText = StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163526021);
            btnPrint.Click += new EventHandler(PrintClick);
            // 
            // btnPrintPreview
            // 
            btnPrintPreview.Image = Resources.PrintPreview_16;
            btnPrintPreview.ImageTransparentColor = Color.Magenta;
            btnPrintPreview.Name = StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63145665);
            btnPrintPreview.Size = new Size(87, 22);
            btnPrintPreview.Text = StringDecoder.Lookup(1863725817 ^ 1864344017);
            btnPrintPreview.ToolTipText = StringDecoder.Lookup(unchecked(-(896114700)) ^ -895497014);
            btnPrintPreview.Click += new EventHandler(PrintPreviewClick);
            // 
            // btnPageSetup
            // 
            btnPageSetup.Image = Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826460995);
            btnPageSetup.Size = new Size(101, 22);
            btnPageSetup.Text = StringDecoder.Lookup(-370340105 ^ -370893423);
            btnPageSetup.Click += new EventHandler(PageSetupClick);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141366202);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // spn
            // 
            spn.DropDownStyle = ComboBoxStyle.DropDownList;
            spn.FlatStyle = FlatStyle.Standard;
            spn.Font = new Font(StringDecoder.Lookup(1524631828 ^ 1524632188), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            spn.Items.AddRange(new object[] {
                StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408731793),
                StringDecoder.Lookup(1884042494 ^ 1884033552)});
            spn.Name = StringDecoder.Lookup(-1763110146 ^ -1763671684);
            spn.Size = new Size(75, 25);
            // 
            // btnReport
            // 
            btnReport.Image = Resources.Report_16;
            btnReport.ImageTransparentColor = Color.Magenta;
            btnReport.Name = StringDecoder.Lookup(-1898013432 ^ -1898370630);
            btnReport.Size = new Size(60, 22);
            btnReport.Text = StringDecoder.Lookup(-769447536 << 1 ^ -1538370062);
            btnReport.ToolTipText = StringDecoder.Lookup(1524631828 ^ 1525258942);
            btnReport.Click += new EventHandler(btnDisplay_Click);
            // 
            // btnExportExcel
            // 
            btnExportExcel.Image = Resources.Excel_16;
            btnExportExcel.ImageTransparentColor = Color.Magenta;
            btnExportExcel.Name = StringDecoder.Lookup(-466364531 >> 1 ^ -232890564);
            btnExportExcel.Size = new Size(102, 22);
            btnExportExcel.Text = StringDecoder.Lookup(-1189040691 ^ -1188479481);
            btnExportExcel.ToolTipText = StringDecoder.Lookup(-369521761 ^ -370141065);
            btnExportExcel.Click += new EventHandler(btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            btnExportPDF.Image = Resources.Pdf_16;
            btnExportPDF.ImageTransparentColor = Color.Magenta;
            btnExportPDF.Name = StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463249564);
            btnExportPDF.Size = new Size(92, 22);
            btnExportPDF.Text = StringDecoder.Lookup(-88607531 ^ -88186675);
            btnExportPDF.ToolTipText = StringDecoder.Lookup(735564787 ^ 735987655);
            btnExportPDF.Click += new EventHandler(btnExportPDF_Click);
            // 
            // tt
            // 
            tt.Alignment = ToolStripItemAlignment.Right;
            tt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tt.Image = Resources.up_1_16;
            tt.ImageScaling = ToolStripItemImageScaling.None;
            tt.ImageTransparentColor = Color.Magenta;
            tt.Name = StringDecoder.Lookup(1553791176 ^ 1553670834);
            tt.Size = new Size(23, 22);
            tt.Click += new EventHandler(tt_Click);
            // 
            // tsDetails
            // 
            tsDetails.Font = new Font(StringDecoder.Lookup(~-743672600 ^ 743671935), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsDetails.Items.AddRange(new ToolStripItem[] {
                btnCollapseData,
                tspnn,
                tspn,
                tspct,
                tspc,
                tsp,
                cp,
                cmbGroup,
                txt_p_cf_serial_register,
                chkTotal});
            tsDetails.Location = new Point(0, 50);
            tsDetails.Name = StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463371796);
            tsDetails.Size = new Size(1243, 25);
            tsDetails.TabIndex = 13;
            tsDetails.Text = StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431641963);
            // 
            // btnCollapseData
            // 
            btnCollapseData.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCollapseData.Image = Resources.Right_1_16;
            btnCollapseData.ImageTransparentColor = Color.Magenta;
            btnCollapseData.Name = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141332620);
            btnCollapseData.Size = new Size(23, 22);
            btnCollapseData.Click += new EventHandler(btnCollapseData_CheckedChanged);
            // 
            // tspnn
            // 
            tspnn.Name = StringDecoder.Lookup(~2103904859 ^ -2104401656);
            tspnn.Size = new Size(33, 22);
            tspnn.Text = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278739242);
            // 
            // tspn
            // 
            tspn.AccessibleName = StringDecoder.Lookup(237625218 ^ 237718652);
            tspn.DropDownHeight = 300;
            tspn.DropDownWidth = 150;
            tspn.FlatStyle = FlatStyle.Standard;
            tspn.Font = new Font(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114040138), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tspn.HighlightMatches = false;
            tspn.IntegralHeight = false;
            tspn.MatchingMethod = StringMatchingMethod.UseRegexs;
            tspn.Name = StringDecoder.Lookup(-984722232 << 2 ^ 355555814);
            tspn.Size = new Size(110, 25);
            tspn.SelectedIndexChanged += new EventHandler(tspn_SelectedIndexChanged);
            // 
            // tspct
            // 
            tspct.Name = StringDecoder.Lookup(~2103904859 ^ -2104401564);
            tspct.Size = new Size(45, 22);
            tspct.Text = StringDecoder.Lookup(2030474622 ^ 2031026606);
            // 
            // tspc
            // 
            tspc.AccessibleName = StringDecoder.Lookup(1923304432 ^ 1923208536);
            tspc.DropDownHeight = 300;
            tspc.DropDownWidth = 150;
            tspc.FlatStyle = FlatStyle.Standard;
            tspc.Font = new Font(StringDecoder.Lookup(~-2096063659 ^ 2096064450), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tspc.HighlightMatches = false;
            tspc.IntegralHeight = false;
            tspc.MatchingMethod = StringMatchingMethod.UseRegexs;
            tspc.Name = StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463371922);
            tspc.Size = new Size(110, 25);
            // 
            // tsp
            // 
            tsp.DropDownStyle = ComboBoxStyle.DropDownList;
            tsp.FlatStyle = FlatStyle.Standard;
            tsp.Font = new Font(StringDecoder.Lookup(-27293061 ^ -27293421), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsp.Items.AddRange(new object[] {
                StringDecoder.Lookup(1790461617 ^ 1790100857),
                StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121108598),
                StringDecoder.Lookup(1524631828 ^ 1525259302)});
            tsp.Name = StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353724558);
            tsp.Size = new Size(100, 25);
            tsp.SelectedIndexChanged += new EventHandler(tsp_SelectedIndexChanged);
            // 
            // cp
            // 
            cp.DropDownHeight = 300;
            cp.DropDownWidth = 350;
            cp.FlatStyle = FlatStyle.Standard;
            cp.Font = new Font(StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162899425), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cp.HighlightMatches = false;
            cp.IntegralHeight = false;
            cp.MatchingMethod = StringMatchingMethod.UseRegexs;
            cp.Name = StringDecoder.Lookup(-2055980039 >> 6 ^ -32132739);
            cp.Size = new Size(225, 25);
            // 
            // cmbGroup
            // 
            cmbGroup.DropDownHeight = 300;
            cmbGroup.FlatStyle = FlatStyle.Standard;
            cmbGroup.Font = new Font(StringDecoder.Lookup(2110435819 >> 3 ^ 263804245), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbGroup.HighlightMatches = false;
            cmbGroup.IntegralHeight = false;
            cmbGroup.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbGroup.Name = StringDecoder.Lookup(1863725817 ^ 1864345481);
            cmbGroup.Size = new Size(225, 25);
            cmbGroup.Visible = false;
            // 
            // txt_p_cf_serial_register
            // 
            txt_p_cf_serial_register.BorderStyle = BorderStyle.FixedSingle;
            txt_p_cf_serial_register.Font = new Font(StringDecoder.Lookup(~-1009062741 ^ 1009061948), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_p_cf_serial_register.Name = StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884651608);
            txt_p_cf_serial_register.Size = new Size(225, 25);
            txt_p_cf_serial_register.Visible = false;
            // 
            // chkTotal
            // 
            chkTotal.BackColor = Color.Transparent;
            chkTotal.Checked = true;
            chkTotal.CheckState = CheckState.Checked;
            chkTotal.Font = new Font(StringDecoder.Lookup(-1983353770 ^ -1983353026), 9F);
            chkTotal.Margin = new Padding(0, 1, 5, 2);
            chkTotal.Name = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1825612363);
            chkTotal.Size = new Size(164, 22);
            chkTotal.Text = StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151047614);
            // 
            // GardeshReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1243, 443);
            Controls.Add(splitContainer1);
            Controls.Add(tsDetails);
            Controls.Add(tsTotal);
            Controls.Add(tsMain);
            Icon = (Icon)resources.GetObject(StringDecoder.Lookup(-27293061 ^ -27323173));
            KeyPreview = true;
            Name = StringDecoder.Lookup(1553791176 ^ 1553900176);
            Text = StringDecoder.Lookup(unchecked(-(896114700)) ^ -896531168);
            Load += new EventHandler(GardeshReportForm_Load);
            KeyDown += new KeyEventHandler(GardeshReportForm_KeyDown);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tsTotal.ResumeLayout(false);
            tsTotal.PerformLayout();
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            tsDetails.ResumeLayout(false);
            tsDetails.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo entry pairing an id with a caption. ToString returns the caption, which is the
        /// text the combo shows.
        /// </summary>
        private class ComboItem
        {
            public int Id;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Row from the people or serial queries. For cp rows, PersonId and PersonName hold the
        /// serial id and serial text, and GroupId and GroupName hold the owning person.
        /// </summary>
        private struct PersonRecord
        {
            public int PersonId;
            public string PersonName;
            public int GroupId;
            public string GroupName;
            public override string ToString()
            {
                return PersonName;
            }
        }
        /// <summary>
        /// One record read by ShowReport. The field order here differs from the column order used
        /// when the display row is built.
        /// </summary>
        private struct ReportRow
        {
            public DateTime DocumentDate;
            public DateTime CreateDate;
            public string Description;
            public string Branch;
            public string Unit;
            public string Category;
            public DateTime StartDate;
            public string Subject;
            public string AccountCode;
            public string AccountName;
            public string ContactName;
            public string Address;
            public string Phone;
            public string PrimaryCode;
            public string SecondaryCode;
            public string GroupKey;
            /// <summary>
            /// Added to the running balance. Each row's value is formatted into the second-to-last
            /// column.
            /// </summary>
            public double Amount;
            public string Reference;
            public string Remark;
        }
    }
}
