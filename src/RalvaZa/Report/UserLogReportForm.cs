using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Formatting;
using ReceiptPrinting2;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The users' log (ValdaLor.Classes.Log, table f_log) between two dates, for all users or one.</summary>
    public class UserLogReportForm : LocalForm
    {
        private ToolStrip tsMain;
        private ToolStripLabel lblFrom;
        private ToolStripControlHost fromHost;
        private ToolStripLabel lblTo;
        private ToolStripControlHost toHost;
        private ToolStripComboBox userComboBox;
        private ToolStripButton buttonShow;
        private ToolStripButton buttonPrint;
        private WebBrowser wb;
        private EasyDateTime fromDate;
        private EasyDateTime toDate;
        private ListView lvwList;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblTotal;

        private List<User> users;

        /// <summary>The report as the printer gets it.</summary>
        public string DocumentHtml { get; private set; } = "";

        public UserLogReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void InitializeComponent()
        {
            this.fromDate = new EasyDateTime();
            this.toDate = new EasyDateTime();
            this.tsMain = new ToolStrip();
            this.lblFrom = new ToolStripLabel();
            this.fromHost = new ToolStripControlHost(this.fromDate);
            this.lblTo = new ToolStripLabel();
            this.toHost = new ToolStripControlHost(this.toDate);
            this.userComboBox = new ToolStripComboBox();
            this.buttonShow = new ToolStripButton();
            this.buttonPrint = new ToolStripButton();
            this.wb = new WebBrowser();
            this.lvwList = new ListView();
            this.statusStrip = new StatusStrip();
            this.lblTotal = new ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new ToolStripItem[] { this.lblFrom, this.fromHost, this.lblTo, this.toHost, this.userComboBox, this.buttonShow, this.buttonPrint });
            this.tsMain.Name = "tsMain";
            this.lblFrom.Text = "از تاریخ:";
            this.fromDate.Name = "fromDate";
            this.fromDate.Width = 80;
            this.lblTo.Text = "تا تاریخ:";
            this.toDate.Name = "toDate";
            this.toDate.Width = 80;
            this.userComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.userComboBox.Name = "userComboBox";
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Text = "نمایش";
            this.buttonShow.Click += new EventHandler(this.buttonShow_Click);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Text = "چاپ";
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            this.wb.Name = "wb";
            this.wb.Visible = false;
            // 
            // lvwList
            // 
            this.lvwList.Columns.Add("id", "شماره", 60);
            this.lvwList.Columns.Add("date", "تاریخ و زمان", 130);
            this.lvwList.Columns.Add("name", "عنوان رخداد", 160);
            this.lvwList.Columns.Add("desc", "شرح", 220);
            this.lvwList.Columns.Add("user", "کاربر", 120);
            this.lvwList.Dock = DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.Name = "lvwList";
            this.lvwList.RightToLeftLayout = true;
            this.lvwList.View = View.Details;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.Add(this.lblTotal);
            this.lblTotal.Name = "lblTotal";
            // 
            // UserLogReportForm
            // 
            this.ClientSize = new System.Drawing.Size(720, 450);
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsMain);
            this.Name = "UserLogReportForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش کاربران";
            this.Load += new EventHandler(this.UserLogReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void UserLogReportForm_Load(object sender, EventArgs e)
        {
            fromDate.Value = DateTime.Today.AddMonths(-1);
            toDate.Value = DateTime.Today;
            users = User.GetList();
            userComboBox.Items.Add("همه کاربران");
            foreach (User user in users)
                userComboBox.Items.Add(user.UserName);
            userComboBox.SelectedIndex = 0;
            buttonShow_Click(sender, e);
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            lvwList.Items.Clear();
            int? userId = userComboBox.SelectedIndex > 0 ? users[userComboBox.SelectedIndex - 1].ID : (int?)null;
            foreach (Log log in Log.GetList("f_log.LogDateAndTime", true, null, null, userId))
            {
                if (log.DateAndTime.Date < fromDate.Value.Date || log.DateAndTime.Date > toDate.Value.Date)
                    continue;
                lvwList.Items.Add(new ListViewItem(new[] { log.ID.ToString(), PersianDateHelper.FormatPersianDateNumeric(log.DateAndTime) + " " + log.DateAndTime.ToString("HH:mm"), log.Name, log.Desc, log.UserFullName }) { Tag = log.ID });
            }
            lblTotal.Text = "تعداد: " + lvwList.Items.Count;
            string title = Text + " از " + PersianDateHelper.FormatPersianDateNumeric(fromDate.Value) + " تا " + PersianDateHelper.FormatPersianDateNumeric(toDate.Value);
            DocumentHtml = ReceiptPrinter.BuildTableWithHeader(title, lvwList.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList(),
                lvwList.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToList(), new[] { "تعداد", lvwList.Items.Count.ToString() }, true, null);
            wb.DocumentText = DocumentHtml;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "")
                wb.ShowPrintDialog();
        }
    }
}
