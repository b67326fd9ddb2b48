namespace RalvaZa.Tools
{
    partial class CheckingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.TablesListView = new System.Windows.Forms.ListView();
            this.TableColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RowsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StatusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CheckButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TablesListView
            // 
            this.TablesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.TableColumnHeader, this.RowsColumnHeader, this.StatusColumnHeader });
            this.TablesListView.FullRowSelect = true;
            this.TablesListView.Location = new System.Drawing.Point(12, 12);
            this.TablesListView.Name = "TablesListView";
            this.TablesListView.RightToLeftLayout = true;
            this.TablesListView.Size = new System.Drawing.Size(400, 250);
            this.TablesListView.TabIndex = 0;
            this.TablesListView.View = System.Windows.Forms.View.Details;
            // 
            // TableColumnHeader
            // 
            this.TableColumnHeader.Text = "جدول";
            this.TableColumnHeader.Width = 150;
            // 
            // RowsColumnHeader
            // 
            this.RowsColumnHeader.Text = "تعداد ردیف";
            this.RowsColumnHeader.Width = 80;
            // 
            // StatusColumnHeader
            // 
            this.StatusColumnHeader.Text = "وضعیت";
            this.StatusColumnHeader.Width = 150;
            // 
            // CheckButton
            // 
            this.CheckButton.Location = new System.Drawing.Point(93, 270);
            this.CheckButton.Name = "CheckButton";
            this.CheckButton.Size = new System.Drawing.Size(100, 23);
            this.CheckButton.TabIndex = 1;
            this.CheckButton.Text = "بررسی";
            this.CheckButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(12, 270);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "بستن";
            // 
            // CheckingForm
            // 
            this.AcceptButton = this.CheckButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(424, 305);
            this.Controls.Add(this.TablesListView);
            this.Controls.Add(this.CheckButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی نهایی";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView TablesListView;
        private System.Windows.Forms.ColumnHeader TableColumnHeader;
        private System.Windows.Forms.ColumnHeader RowsColumnHeader;
        private System.Windows.Forms.ColumnHeader StatusColumnHeader;
        private System.Windows.Forms.Button CheckButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
