namespace RalvaZa.Dafater
{
    partial class TaraznamehReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaraznamehReportForm));
            this.barSetting = new System.Windows.Forms.ToolStripButton();
            this.barPreview = new System.Windows.Forms.ToolStripButton();
            this.barPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbPaper = new System.Windows.Forms.ToolStripComboBox();
            this.barReport = new System.Windows.Forms.ToolStripButton();
            this.barExportPDF = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.cmdVC = new System.Windows.Forms.ToolStrip();
            this.chkMaliat = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.edF = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.eTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblDate = new System.Windows.Forms.ToolStripLabel();
            this.cmbDate = new System.Windows.Forms.ToolStripComboBox();
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.cmdVisibility = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.cmdVC.SuspendLayout();
            this.SuspendLayout();
            // 
            // barSetting
            // 
            this.barSetting.Image = RalvaZa.Properties.Resources.PrintSetup_16;
            this.barSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barSetting.Name = StringTable.StringDecoder.Lookup(1705203789 ^ 1705307291);
            this.barSetting.Size = new System.Drawing.Size(101, 22);
            this.barSetting.Text = StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -895497070);
            this.barSetting.Click += new System.EventHandler(this.barSetting_Click);
            // 
            // barPreview
            // 
            this.barPreview.Image = RalvaZa.Properties.Resources.PrintPreview_16;
            this.barPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barPreview.Name = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549103002);
            this.barPreview.Size = new System.Drawing.Size(87, 22);
            this.barPreview.Text = StringTable.StringDecoder.Lookup(1790461617 ^ 1790039449);
            this.barPreview.ToolTipText = StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1825813163);
            this.barPreview.Click += new System.EventHandler(this.barPreview_Click);
            // 
            // barPrint
            // 
            this.barPrint.Image = RalvaZa.Properties.Resources.Print_16;
            this.barPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barPrint.Name = StringTable.StringDecoder.Lookup(-392576309 ^ -393195491);
            this.barPrint.Size = new System.Drawing.Size(49, 22);
            this.barPrint.Text = StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542601620);
            this.barPrint.ToolTipText = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919347306);
            this.barPrint.Click += new System.EventHandler(this.barPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530348557), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.barPrint,
            this.barPreview,
            this.barSetting,
            this.toolStripSeparator1,
            this.cmbPaper,
            this.barReport,
            this.barExportPDF,
            this.cmdVisibility});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021387387);
            this.toolStrip1.Size = new System.Drawing.Size(1081, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120973956);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringDecoder.Lookup(-1770700618 ^ -1770170374);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbPaper
            // 
            this.cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaper.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPaper.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884820304), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaper.Items.AddRange(new object[] {
            StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062048666),
            StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63182341)});
            this.cmbPaper.Name = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -148962341);
            this.cmbPaper.Size = new System.Drawing.Size(75, 25);
            // 
            // barReport
            // 
            this.barReport.Image = RalvaZa.Properties.Resources.Report_16;
            this.barReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barReport.Name = StringTable.StringDecoder.Lookup(-1189040691 ^ -1188619905);
            this.barReport.Size = new System.Drawing.Size(60, 22);
            this.barReport.Text = StringTable.StringDecoder.Lookup(~1616439396 ^ -1615916727);
            this.barReport.ToolTipText = StringTable.StringDecoder.Lookup(-1338301230 ^ -1338853512);
            this.barReport.Click += new System.EventHandler(this.barReport_Click);
            // 
            // barExportPDF
            // 
            this.barExportPDF.Image = RalvaZa.Properties.Resources.Pdf_16;
            this.barExportPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.barExportPDF.Name = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830657579);
            this.barExportPDF.Size = new System.Drawing.Size(92, 22);
            this.barExportPDF.Text = StringTable.StringDecoder.Lookup(1224177223 ^ 1224663647);
            this.barExportPDF.ToolTipText = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42094281);
            this.barExportPDF.Click += new System.EventHandler(this.barExportPDF_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263248825);
            this.saveFileDialog1.Filter = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085262135);
            // 
            // cmdVC
            // 
            this.cmdVC.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(1790461617 ^ 1790461401), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chkMaliat,
            this.toolStripSeparator2,
            this.lblFrom,
            this.edF,
            this.lblTo,
            this.eTo,
            this.lblDate,
            this.cmbDate});
            this.cmdVC.Location = new System.Drawing.Point(0, 25);
            this.cmdVC.Name = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095618188);
            this.cmdVC.Size = new System.Drawing.Size(1081, 25);
            this.cmdVC.TabIndex = 10;
            this.cmdVC.Text = StringTable.StringDecoder.Lookup(2030474622 ^ 2030135640);
            // 
            // chkMaliat
            // 
            this.chkMaliat.BackColor = System.Drawing.Color.Transparent;
            this.chkMaliat.Checked = false;
            this.chkMaliat.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkMaliat.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(~235327713 ^ -235328394), 9F);
            this.chkMaliat.Name = StringTable.StringDecoder.Lookup(2049848695 ^ 2050767109);
            this.chkMaliat.Size = new System.Drawing.Size(146, 22);
            this.chkMaliat.Text = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1010245586);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.StringDecoder.Lookup(-1513721920 ^ -1513307382);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = StringTable.StringDecoder.Lookup(148904906 ^ 149415924);
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = StringTable.StringDecoder.Lookup(1561915210 ^ 1561389260);
            // 
            // edF
            // 
            this.edF.BackColor = System.Drawing.SystemColors.Window;
            this.edF.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edF.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.edF.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409171831), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edF.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edF.Name = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134576389);
            this.edF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edF.Size = new System.Drawing.Size(100, 22);
            this.edF.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548738264);
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = StringTable.StringDecoder.Lookup(~307172915 ^ -306647514);
            // 
            // eTo
            // 
            this.eTo.BackColor = System.Drawing.SystemColors.Window;
            this.eTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.eTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.eTo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093658317), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eTo.Name = StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408218787);
            this.eTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.eTo.Size = new System.Drawing.Size(100, 22);
            this.eTo.UsePersianFormat = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = StringTable.StringDecoder.Lookup(1790461617 ^ 1789939353);
            this.lblDate.Size = new System.Drawing.Size(61, 22);
            this.lblDate.Text = StringTable.StringDecoder.Lookup(-1365633708 ^ -1366156002);
            // 
            // cmbDate
            // 
            this.cmbDate.AutoSize = false;
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDate.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-690839235 ^ -690838955), 9F);
            this.cmbDate.Items.AddRange(new object[] {
            StringTable.StringDecoder.Lookup(1224177223 ^ 1224703547),
            StringTable.StringDecoder.Lookup(-88607531 ^ -88081319),
            StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39821350),
            StringTable.StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023130328),
            StringTable.StringDecoder.Lookup(-655715979 ^ -656238145),
            StringTable.StringDecoder.Lookup(1698825688 ^ 1699349060),
            StringTable.StringDecoder.Lookup(-(235476944) ^ -234954704),
            StringTable.StringDecoder.Lookup(-1338301230 ^ -1338823668)});
            this.cmbDate.Name = StringTable.StringDecoder.Lookup(735564787 ^ 736090885);
            this.cmbDate.Size = new System.Drawing.Size(80, 22);
            this.cmbDate.SelectedIndexChanged += new System.EventHandler(this.barDate_SelectedIndexChanged);
            // 
            // wbReport
            // 
            this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReport.Location = new System.Drawing.Point(0, 50);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155925189);
            this.wbReport.Size = new System.Drawing.Size(1081, 361);
            this.wbReport.TabIndex = 11;
            // 
            // cmdVisibility
            // 
            this.cmdVisibility.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmdVisibility.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdVisibility.Image = RalvaZa.Properties.Resources.up_1_16;
            this.cmdVisibility.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdVisibility.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdVisibility.Name = StringTable.StringDecoder.Lookup(-892737463 ^ -892456397);
            this.cmdVisibility.Size = new System.Drawing.Size(23, 22);
            this.cmdVisibility.Click += new System.EventHandler(this.cmdVC_Click);
            // 
            // TaraznamehReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 411);
            this.Controls.Add(this.wbReport);
            this.Controls.Add(this.cmdVC);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770660330))));
            this.KeyPreview = true;
            this.Name = StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63388074);
            this.Text = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431332733);
            this.Load += new System.EventHandler(this.RDr_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rDr_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmdVC.ResumeLayout(false);
            this.cmdVC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton barSetting;
        private System.Windows.Forms.ToolStripButton barPreview;
        private System.Windows.Forms.ToolStripButton barPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton barReport;
        private System.Windows.Forms.ToolStripComboBox cmbPaper;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStrip cmdVC;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private System.Windows.Forms.WebBrowser wbReport;
        private System.Windows.Forms.ToolStripButton barExportPDF;
        private System.Windows.Forms.ToolStripLabel lblDate;
        private System.Windows.Forms.ToolStripComboBox cmbDate;
        private ValdaLor.ToolStripEasyDateTime edF;
        private ValdaLor.ToolStripEasyDateTime eTo;
        private ValdaLor.Controls.ToolStripCheckBox chkMaliat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdVisibility;
    }
}
