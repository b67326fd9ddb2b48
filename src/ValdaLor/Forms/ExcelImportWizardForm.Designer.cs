namespace ValdaLor.Forms
{
    partial class ExcelImportWizardForm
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
            this.components = new System.ComponentModel.Container();
            this.panelFile = new System.Windows.Forms.Panel();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblSheet = new System.Windows.Forms.Label();
            this.cmbSheet = new System.Windows.Forms.ComboBox();
            this.btnSample = new System.Windows.Forms.Button();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.panelColumns = new System.Windows.Forms.Panel();
            this.panelResult = new System.Windows.Forms.Panel();
            this.lvResult = new System.Windows.Forms.ListView();
            this.colRow = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.lblSummary = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelFile.SuspendLayout();
            this.panelResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFile
            // 
            this.panelFile.Controls.Add(this.lblFile);
            this.panelFile.Controls.Add(this.txtFile);
            this.panelFile.Controls.Add(this.btnBrowse);
            this.panelFile.Controls.Add(this.lblSheet);
            this.panelFile.Controls.Add(this.cmbSheet);
            this.panelFile.Controls.Add(this.btnSample);
            this.panelFile.Controls.Add(this.chkUpdate);
            this.panelFile.Location = new System.Drawing.Point(12, 12);
            this.panelFile.Name = "panelFile";
            this.panelFile.Size = new System.Drawing.Size(460, 300);
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(340, 20);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(110, 22);
            this.lblFile.Text = "فایل اکسل:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(60, 18);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(270, 22);
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(10, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(44, 24);
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblSheet
            // 
            this.lblSheet.Location = new System.Drawing.Point(340, 60);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(110, 22);
            this.lblSheet.Text = "برگه:";
            // 
            // cmbSheet
            // 
            this.cmbSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheet.Location = new System.Drawing.Point(130, 58);
            this.cmbSheet.Name = "cmbSheet";
            this.cmbSheet.Size = new System.Drawing.Size(200, 22);
            // 
            // btnSample
            // 
            this.btnSample.Location = new System.Drawing.Point(10, 100);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(150, 26);
            this.btnSample.Text = "ذخیره فایل نمونه";
            this.btnSample.Click += new System.EventHandler(this.btnSample_Click);
            // 
            // chkUpdate
            // 
            this.chkUpdate.Location = new System.Drawing.Point(170, 100);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(280, 24);
            this.chkUpdate.Text = "اطلاعات موجود به‌روز شوند";
            // 
            // panelColumns
            // 
            this.panelColumns.AutoScroll = true;
            this.panelColumns.Location = new System.Drawing.Point(12, 12);
            this.panelColumns.Name = "panelColumns";
            this.panelColumns.Size = new System.Drawing.Size(460, 300);
            // 
            // panelResult
            // 
            this.panelResult.Controls.Add(this.lvResult);
            this.panelResult.Controls.Add(this.lblSummary);
            this.panelResult.Location = new System.Drawing.Point(12, 12);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(460, 300);
            // 
            // lvResult
            // 
            this.lvResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colRow, this.colResult, this.colDesc });
            this.lvResult.FullRowSelect = true;
            this.lvResult.Location = new System.Drawing.Point(0, 0);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(460, 268);
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.colRow.Text = "ردیف";
            this.colRow.Width = 50;
            this.colResult.Text = "نتیجه";
            this.colResult.Width = 90;
            this.colDesc.Text = "توضیحات";
            this.colDesc.Width = 300;
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(0, 274);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(460, 22);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(290, 322);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(85, 28);
            this.btnBack.Text = "قبلی";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(387, 322);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(85, 28);
            this.btnNext.Text = "بعدی";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExcelImportWizardForm
            // 
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.panelFile);
            this.Controls.Add(this.panelColumns);
            this.Controls.Add(this.panelResult);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelImportWizardForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ورود اطلاعات از اکسل";
            this.panelFile.ResumeLayout(false);
            this.panelFile.PerformLayout();
            this.panelResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelFile;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.ComboBox cmbSheet;
        private System.Windows.Forms.Button btnSample;
        private System.Windows.Forms.CheckBox chkUpdate;
        private System.Windows.Forms.Panel panelColumns;
        private System.Windows.Forms.Panel panelResult;
        private System.Windows.Forms.ListView lvResult;
        private System.Windows.Forms.ColumnHeader colRow;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.ColumnHeader colDesc;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
