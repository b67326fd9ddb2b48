/*
 * Shows the rows of the PosList table in a searchable list and lets the user add, edit, delete,
 * switch active status and pick the default or second default entry. Reload reads every row
 * ordered by PosName, builds one ListViewItem per row with its PosID in Tag, and caches them in
 * allItems, which FilterData then narrows to the visible list. Each changing action checks
 * userAccess first, writes through the shared main connection, closes it and calls Reload, which
 * also refreshes Pos.CurrentPos from Pos.GetDefault. Buttons that need a selection are disabled
 * after every reload or filter and re-enabled only while an item is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Drawing;
using Database;
using Formatting;
namespace RalvaZa.Framework
{
    public class PosListForm : LocalForm
    {
        /// <summary>
        /// Looked up from the form's Name in the constructor; every add, edit, delete and status
        /// handler asks it first and returns early when it refuses.
        /// </summary>
        private UserAccess userAccess;

        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip;
        private ToolStrip tsMain;
        private ToolStripButton buttonAdd;
        private ToolStripButton buttonEdit;
        private ToolStripButton buttonDelete;
        private ListView lvwList;
        private ColumnHeader colName;
        private ColumnHeader colModel;
        private ColumnHeader colDeviceId;
        private ToolStripStatusLabel lblTotalCaption;
        private ColumnHeader colNetwork;
        private ToolStripStatusLabel lblTotal;
        private ToolStrip tsSearch;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox txtSearch;
        private ToolStripButton cmdShow;
        private ToolStripButton buttonSetActive;
        private ColumnHeader colIcon;
        private ImageList imageList;
        private ToolStripButton buttonSetDefault;
        private ColumnHeader colDevice;
        private ColumnHeader colLockAcc;
        private ColumnHeader colReportAcc;
        private ColumnHeader colMethod;
        private ToolStripButton cmdUpDown;
        private ToolStripButton cmdResize;
        private ToolStripButton buttonHelp;
        private ToolStripButton buttonSetSecondDefault;

        /// <summary>
        /// Holds every item built by the last Reload, in query order, including those hidden by the
        /// search, so FilterData can rebuild the visible list without a new query.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        public PosListForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because that is where Name is set to "PosListForm".
            userAccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(tsMain);
            }
        }
        private void PosListForm_Load(object sender, EventArgs e)
        {
            // Adding in this order gives "Default" index 0 and "NotDefault" index 1, the
            // ImageIndex values Reload assigns.
            imageList.Images.Add("Default", RalvaZa.Properties.Resources.Star_16);
            imageList.Images.Add("NotDefault", RalvaZa.Properties.Resources.StarSilver_16);

            Reload();
        }
        /// <summary>
        /// Clears both the visible list and the cache before refilling them, so rows are never
        /// doubled.
        /// </summary>
        private void Reload()
        {
            this.lvwList.Items.Clear();
            allItems.Clear();
            Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand("select * from PosList order by PosName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // One slot per column (nine), filled in column order; slot 0 stays empty because
                // the first column only shows the star image.
                string[] data = new string[lvwList.Columns.Count];
                data[0] = "";
                data[1] = reader["PosName"].ToString();
                data[2] = reader["PosTerminal"].ToString();
                // PosMethodID is treated as 1-based, and values past the end fall back to the last
                // method; with five methods, ID 7 gives 6 and is clamped to 4.
                int pmi = int.Parse(reader["PosMethodID"].ToString())-1;
                if (pmi >= Pos.MethodList.Length)
                    pmi = Pos.MethodList.Length - 1;
                data[3] = Pos.MethodList[pmi];
                // PosDeviceID is also read as 1-based, so ID 3 selects PosDeviceList[2].
                data[4] = Pos.PosDeviceList[int.Parse(reader["PosDeviceID"].ToString())-1].Name;
                // Types 1 and 3 show the IP address, 2 and 4 the COM port; any other type leaves
                // the connection column empty.
                if (reader["PosConType"].ToString() == "1" || reader["PosConType"].ToString() == "3")
                {
                    data[5] = string.Format("شبکه {0}", reader["PosIP"]);
                }
                else if (reader["PosConType"].ToString() == "2" || reader["PosConType"].ToString() == "4")
                {
                    data[5] = string.Format("سریال {0}", reader["PosCom"]);
                }
                data[6] = reader["BankID"].ToString();
                data[7] = reader["PSPID"].ToString();
                data[8] = reader["PosDeviceID"].ToString();

                ListViewItem item = new ListViewItem(data);
                // The PosID kept here is what the edit, delete and status handlers read back from
                // the selected item.
                item.Tag = (int)reader["PosID"];
                // Only PosDefault 1 and 0 set an image; a row marked 2 by the second-default
                // button keeps no image.
                if (reader["PosDefault"].ToString() == "1")
                {
                    item.ImageIndex = 0;
                }
                else if (reader["PosDefault"].ToString() == "0")
                {
                    item.ImageIndex = 1;
                }
                // Inactive rows are shaded silver rather than hidden, so they stay editable.
                if (!(bool)reader["PosStatus"])
                {
                    item.BackColor = Color.Silver;
                }
                allItems.Add(item);
                this.lvwList.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Refreshed after every reload so a change of default takes effect at once.
            Pos.CurrentPos = Pos.GetDefault();

            lblTotal.Text = lvwList.Items.Count.ToString();
            // Clearing the items also dropped the selection, so the selection buttons must be
            // disabled to match.
            buttonSetDefault.Enabled = buttonSetSecondDefault.Enabled = buttonSetActive.Enabled = buttonDelete.Enabled = buttonEdit.Enabled = false;
            // Reapplies a search still typed in the box, so a reload does not show rows it had
            // hidden.
            if (!string.IsNullOrEmpty(txtSearch.Text))
                FilterData();
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvwList);
        }
        private void lvwList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so a selection means exactly one item, which the handlers read
            // as SelectedItems[0].
            buttonDelete.Enabled = buttonEdit.Enabled = buttonSetDefault.Enabled = buttonSetActive.Enabled = buttonSetSecondDefault.Enabled = this.lvwList.SelectedItems.Count > 0;
        }
        private void lvwSaleCenterItems_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click and only updated on later clicks.
            if (lvwList.ListViewItemSorter == null)
                lvwList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lvwList.ListViewItemSorter).UpdateComparer(e.Column);

            lvwList.Sort();
        }
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true))
                return;

            // An id of 0 opens the dialog for a new entry; the list reloads only when the dialog
            // returns OK.
            if (new PosAddForm(0).ShowDialog() == DialogResult.OK)
            {
                Reload();
            }
        }

        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            // Also reached by double-clicking the list, which is wired to this handler.
            if (new PosAddForm((int)lvwList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
            {
                Reload();
            }
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true))
                return;

            // The id is read before the confirmation so the question and the delete refer to the
            // same item.
            int id = (int)lvwList.SelectedItems[0].Tag;
            if (MessageBoxFa.Show("پایانه انتخاب شده پاک خواهد شد. آیا اطمینان دارید؟", "حذف پایانه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                new OleDbCommand("delete from PosList where PosID=" + id.ToString(), DatabaseHelper.MainConnection).ExecuteNonQuery();
                DatabaseHelper.MainConnection.Close();
                Reload();
            }
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            // When the box had text, clearing it raises TextChanged and filters once before Reload
            // runs.
            txtSearch.Text = "";
            Reload();
        }
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }
        private void PosListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus.
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                Reload();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                buttonAdd_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                lblHelp_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                txtSearch.Focus();
            }

            // Item shortcuts run only with a selection; there is no shortcut for second default.
            if (lvwList.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                    buttonEdit_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D)
                    buttonDelete_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y)
                    buttonSetActive_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.M)
                    buttonSetDefault_Click(sender, e);
            }
        }
        /// <summary>
        /// Letters on both sides are normalized the same way before comparing, and an item matches
        /// when any of its cells contains the text; searching "12" keeps an item whose terminal is
        /// "1234".
        /// </summary>
        private void FilterData()
        {
            lvwList.Items.Clear();

            string text = PersianDateHelper.NormalizePersianLetters(txtSearch.Text);
            if (string.IsNullOrEmpty(text))
            {
                lvwList.Items.AddRange(allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(text))
                        {
                            lvwList.Items.Add(item);
                            // Stops at the first matching cell so an item is added only once.
                            break;
                        }
                    }
                }
            }
            lblTotal.Text = lvwList.Items.Count.ToString();
            // Clearing the items removed the selection, so the selection buttons are reset.
            buttonDelete.Enabled = buttonEdit.Enabled = buttonSetDefault.Enabled = buttonSetActive.Enabled = buttonSetSecondDefault.Enabled = false;
        }
        private void buttonSetActive_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            int id = (int)lvwList.SelectedItems[0].Tag;

            Utils.OpenConnection();
            // Reads the stored status and inverts it: stored true gives false and writes 0, stored
            // false writes 1.
            bool value = !(bool)new OleDbCommand("select PosStatus from PosList where PosID=" + id.ToString(), DatabaseHelper.MainConnection).ExecuteScalar();
            string v = "0";
            if (value)
                v = "1";

            new OleDbCommand("Update PosList set PosStatus=" + v + " where PosID=" + id.ToString(), DatabaseHelper.MainConnection).ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();

            Reload();
        }
        private void buttonSetDefault_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            int id = (int)lvwList.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // Clearing the old default first keeps at most one row at 1; choosing a row that was
            // second default turns its 2 into 1, leaving no second default.
            DatabaseHelper.ExecuteSql("Update PosList set PosDefault= 0 where PosDefault= 1");
            DatabaseHelper.ExecuteSql(string.Format("Update PosList set PosDefault= 1 where PosID={0}", id));
            DatabaseHelper.MainConnection.Close();

            Reload();
        }
        private void buttonSetSecondDefault_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;

            int id = (int)lvwList.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // Same two-step swap as the default, for the value 2.
            DatabaseHelper.ExecuteSql("Update PosList set PosDefault= 0 where PosDefault= 2");
            DatabaseHelper.ExecuteSql(string.Format("Update PosList set PosDefault= 2 where PosID={0}", id));
            DatabaseHelper.MainConnection.Close();

            Reload();
        }
        private void ResizeAllColumns_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lvwList);
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // If the help page cannot be opened, the exception is swallowed and nothing happens.
            try
            {
                System.Diagnostics.Process.Start("file:///help_fa/base/pos.html");
            }
            catch { }
        }

        private void ShowHideToolBar(object sender, EventArgs e)
        {
            if (tsMain.Visible)
            {
                tsMain.Visible = false;
                // The arrow image shows which way the next click moves the toolbar.
                cmdUpDown.Image = RalvaZa.Properties.Resources.down_1_16;
            }
            else
            {
                tsMain.Visible = true;
                cmdUpDown.Image = RalvaZa.Properties.Resources.up_1_16;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns imageList, so disposing it releases the image list
            // too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires each event, including the list's DoubleClick to edit and the
        /// form's KeyDown with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosListForm));
            this.statusStrip = new StatusStrip();
            this.lblTotalCaption = new ToolStripStatusLabel();
            this.lblTotal = new ToolStripStatusLabel();
            this.tsMain = new ToolStrip();
            this.buttonAdd = new ToolStripButton();
            this.buttonEdit = new ToolStripButton();
            this.buttonDelete = new ToolStripButton();
            this.buttonSetActive = new ToolStripButton();
            this.buttonSetDefault = new ToolStripButton();
            this.buttonSetSecondDefault = new ToolStripButton();
            this.buttonHelp = new ToolStripButton();
            this.lvwList = new ListView();
            this.colIcon = new ColumnHeader();
            this.colName = new ColumnHeader();
            this.colModel = new ColumnHeader();
            this.colMethod = new ColumnHeader();
            this.colDevice = new ColumnHeader();
            this.colNetwork = new ColumnHeader();
            this.colLockAcc = new ColumnHeader();
            this.colReportAcc = new ColumnHeader();
            this.colDeviceId = new ColumnHeader();
            this.imageList = new ImageList(this.components);
            this.tsSearch = new ToolStrip();
            this.lblSearch = new ToolStripLabel();
            this.txtSearch = new ToolStripTextBox();
            this.cmdShow = new ToolStripButton();
            this.cmdUpDown = new ToolStripButton();
            this.cmdResize = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.tsSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lblTotalCaption,
            this.lblTotal});
            this.statusStrip.Location = new Point(0, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1030, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new Size(77, 17);
            this.lblTotalCaption.Text = "تعداد پایانه ها:";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(0, 17);
            // 
            // tsMain
            // 
            this.tsMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsMain.ImageScalingSize = new Size(48, 48);
            this.tsMain.Items.AddRange(new ToolStripItem[] {
            this.buttonAdd,
            this.buttonEdit,
            this.buttonDelete,
            this.buttonSetActive,
            this.buttonSetDefault,
            this.buttonSetSecondDefault,
            this.buttonHelp});
            this.tsMain.Location = new Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new Size(1030, 69);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "tsMain";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = RalvaZa.Properties.Resources.FolderAdd_48;
            this.buttonAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonAdd.ImageTransparentColor = Color.Magenta;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(52, 66);
            this.buttonAdd.Text = "جدید";
            this.buttonAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonAdd.ToolTipText = "پایانه جدید (Ctrl+N)";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Image = RalvaZa.Properties.Resources.FolderEdit_48;
            this.buttonEdit.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonEdit.ImageTransparentColor = Color.Magenta;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new Size(52, 66);
            this.buttonEdit.Text = "ویرایش";
            this.buttonEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonEdit.ToolTipText = "ویرایش پایانه (Ctrl+E)";
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Image = RalvaZa.Properties.Resources.FolderDelete_48;
            this.buttonDelete.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonDelete.ImageTransparentColor = Color.Magenta;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(52, 66);
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonDelete.ToolTipText = "حذف پایانه (Ctrl+D)";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonSetActive
            // 
            this.buttonSetActive.Enabled = false;
            this.buttonSetActive.Image = RalvaZa.Properties.Resources.FolderCancel_48;
            this.buttonSetActive.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonSetActive.ImageTransparentColor = Color.Magenta;
            this.buttonSetActive.Name = "buttonSetActive";
            this.buttonSetActive.Size = new Size(82, 66);
            this.buttonSetActive.Text = "فعال/غیرفعال";
            this.buttonSetActive.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonSetActive.ToolTipText = "فعال/غیرفعال (Ctrl+Y)";
            this.buttonSetActive.Click += new EventHandler(this.buttonSetActive_Click);
            // 
            // buttonSetDefault
            // 
            this.buttonSetDefault.Enabled = false;
            this.buttonSetDefault.Image = RalvaZa.Properties.Resources.FolderStar_48;
            this.buttonSetDefault.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonSetDefault.ImageTransparentColor = Color.Magenta;
            this.buttonSetDefault.Name = "buttonSetDefault";
            this.buttonSetDefault.Size = new Size(82, 66);
            this.buttonSetDefault.Text = "پیش فرض";
            this.buttonSetDefault.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonSetDefault.ToolTipText = "پیش فرض (Ctrl+M)";
            this.buttonSetDefault.Click += new EventHandler(this.buttonSetDefault_Click);
            // 
            // buttonSetSecondDefault
            // 
            this.buttonSetSecondDefault.Enabled = false;
            this.buttonSetSecondDefault.Image = RalvaZa.Properties.Resources.FolderStarSilver_48;
            this.buttonSetSecondDefault.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonSetSecondDefault.ImageTransparentColor = Color.Magenta;
            this.buttonSetSecondDefault.Name = "buttonSetSecondDefault";
            this.buttonSetSecondDefault.Size = new Size(84, 66);
            this.buttonSetSecondDefault.Text = "پیش فرض دوم";
            this.buttonSetSecondDefault.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonSetSecondDefault.ToolTipText = "پیش فرض دوم";
            this.buttonSetSecondDefault.Click += new EventHandler(this.buttonSetSecondDefault_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Image = RalvaZa.Properties.Resources.FolderGreen_48;
            this.buttonHelp.ImageScaling = ToolStripItemImageScaling.None;
            this.buttonHelp.ImageTransparentColor = Color.Magenta;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(52, 66);
            this.buttonHelp.Text = "راهنما";
            this.buttonHelp.TextImageRelation = TextImageRelation.ImageAboveText;
            this.buttonHelp.ToolTipText = "راهنما (Ctrl+H)";
            this.buttonHelp.Click += new EventHandler(this.lblHelp_Click);
            // 
            // lvwList
            // 
            this.lvwList.Columns.AddRange(new ColumnHeader[] {
            this.colIcon,
            this.colName,
            this.colModel,
            this.colMethod,
            this.colDevice,
            this.colNetwork,
            this.colLockAcc,
            this.colReportAcc,
            this.colDeviceId});
            this.lvwList.Dock = DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.GridLines = true;
            this.lvwList.HideSelection = false;
            this.lvwList.Location = new Point(0, 94);
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.RightToLeftLayout = true;
            this.lvwList.Size = new Size(1030, 263);
            this.lvwList.SmallImageList = this.imageList;
            this.lvwList.TabIndex = 2;
            this.lvwList.UseCompatibleStateImageBehavior = false;
            this.lvwList.View = View.Details;
            this.lvwList.ColumnClick += new ColumnClickEventHandler(this.lvwSaleCenterItems_ColumnClick);
            this.lvwList.SelectedIndexChanged += new EventHandler(this.lvwList_SelectedIndexChanged);
            this.lvwList.DoubleClick += new EventHandler(this.buttonEdit_Click);
            // 
            // colIcon
            // 
            this.colIcon.Text = "";
            this.colIcon.Width = 24;
            // 
            // colName
            // 
            this.colName.Text = "نام پایانه";
            this.colName.Width = 80;
            // 
            // colModel
            // 
            this.colModel.Text = "شماره پایانه";
            this.colModel.Width = 100;
            // 
            // colMethod
            // 
            this.colMethod.Text = "روش پرداخت";
            this.colMethod.Width = 100;
            // 
            // colDevice
            // 
            this.colDevice.Text = "دستگاه";
            this.colDevice.Width = 150;
            // 
            // colNetwork
            // 
            this.colNetwork.Text = "اتصال";
            this.colNetwork.Width = 100;
            // 
            // colLockAcc
            // 
            this.colLockAcc.Text = "کد بانک";
            this.colLockAcc.Width = 100;
            // 
            // colReportAcc
            // 
            this.colReportAcc.Text = "کد PSP";
            this.colReportAcc.Width = 100;
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "کد دستگاه";
            this.colDeviceId.Width = 100;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(16, 16);
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // tsSearch
            // 
            this.tsSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsSearch.Items.AddRange(new ToolStripItem[] {
            this.lblSearch,
            this.txtSearch,
            this.cmdShow,
            this.cmdUpDown,
            this.cmdResize});
            this.tsSearch.Location = new Point(0, 69);
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new Size(1030, 25);
            this.tsSearch.TabIndex = 4;
            this.tsSearch.Text = "tsSearch";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(100, 25);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // cmdShow
            // 
            this.cmdShow.Image = RalvaZa.Properties.Resources.Refresh_16;
            this.cmdShow.ImageTransparentColor = Color.Magenta;
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new Size(91, 22);
            this.cmdShow.Text = "نمایش همه";
            this.cmdShow.ToolTipText = "نمایش همه (F5)";
            this.cmdShow.Click += new EventHandler(this.cmdShow_Click);
            // 
            // cmdUpDown
            // 
            this.cmdUpDown.Alignment = ToolStripItemAlignment.Right;
            this.cmdUpDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdUpDown.Image = RalvaZa.Properties.Resources.up_1_16;
            this.cmdUpDown.ImageScaling = ToolStripItemImageScaling.None;
            this.cmdUpDown.ImageTransparentColor = Color.Magenta;
            this.cmdUpDown.Name = "cmdUpDown";
            this.cmdUpDown.Size = new Size(23, 22);
            this.cmdUpDown.Click += new EventHandler(this.ShowHideToolBar);
            // 
            // cmdResize
            // 
            this.cmdResize.Alignment = ToolStripItemAlignment.Right;
            this.cmdResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.cmdResize.Image = RalvaZa.Properties.Resources.Resize_16;
            this.cmdResize.ImageScaling = ToolStripItemImageScaling.None;
            this.cmdResize.ImageTransparentColor = Color.Magenta;
            this.cmdResize.Name = "cmdResize";
            this.cmdResize.Size = new Size(23, 22);
            this.cmdResize.Text = "تنظیم اندازه ستون ها";
            this.cmdResize.Click += new EventHandler(this.ResizeAllColumns_Click);
            // 
            // PosListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1030, 379);
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.tsSearch);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PosListForm";
            this.Text = "پایانه های فروش";
            this.Load += new EventHandler(this.PosListForm_Load);
            this.KeyDown += new KeyEventHandler(this.PosListForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tsSearch.ResumeLayout(false);
            this.tsSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
