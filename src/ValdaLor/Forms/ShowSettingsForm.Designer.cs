namespace ValdaLor.Forms
{
    partial class ShowSettingsForm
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.columnsList = new System.Windows.Forms.CheckedListBox();
            this.allButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(260, 20);
            this.titleLabel.Text = "ستون هایی که در لیست نمایش داده شوند:";
            // 
            // columnsList
            // 
            this.columnsList.CheckOnClick = true;
            this.columnsList.Location = new System.Drawing.Point(12, 32);
            this.columnsList.Name = "columnsList";
            this.columnsList.Size = new System.Drawing.Size(260, 260);
            this.columnsList.TabIndex = 0;
            // 
            // allButton
            // 
            this.allButton.Location = new System.Drawing.Point(197, 300);
            this.allButton.Name = "allButton";
            this.allButton.Size = new System.Drawing.Size(75, 25);
            this.allButton.TabIndex = 1;
            this.allButton.Text = "همه";
            this.allButton.Click += new System.EventHandler(this.OnAllClick);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(93, 300);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "تایید";
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 300);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "انصراف";
            // 
            // ShowSettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 337);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.titleLabel, this.columnsList, this.allButton, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowSettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نمایش ستون ها";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.CheckedListBox columnsList;
        private System.Windows.Forms.Button allButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
