namespace RalvaZa.Products
{
    partial class ProductPrintForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label productLabel;
        private System.Windows.Forms.ComboBox productComboBox;
        private System.Windows.Forms.Label paperLabel;
        private System.Windows.Forms.ComboBox paperComboBox;
        private System.Windows.Forms.CheckBox nameCheckBox;
        private System.Windows.Forms.CheckBox codeCheckBox;
        private System.Windows.Forms.CheckBox barcodeCheckBox;
        private System.Windows.Forms.CheckBox priceCheckBox;
        private System.Windows.Forms.CheckBox captionsCheckBox;
        private System.Windows.Forms.Label countLabel;
        private ValdaLor.Controls.NumericTextBox countTextBox;
        private System.Windows.Forms.Label columnsLabel;
        private ValdaLor.Controls.NumericTextBox columnsTextBox;
        private System.Windows.Forms.Label barcodeTypeLabel;
        private System.Windows.Forms.ComboBox barcodeTypeComboBox;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.WebBrowser webBrowser;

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
            this.productLabel = new System.Windows.Forms.Label();
            this.productComboBox = new System.Windows.Forms.ComboBox();
            this.paperLabel = new System.Windows.Forms.Label();
            this.paperComboBox = new System.Windows.Forms.ComboBox();
            this.nameCheckBox = new System.Windows.Forms.CheckBox();
            this.codeCheckBox = new System.Windows.Forms.CheckBox();
            this.barcodeCheckBox = new System.Windows.Forms.CheckBox();
            this.priceCheckBox = new System.Windows.Forms.CheckBox();
            this.captionsCheckBox = new System.Windows.Forms.CheckBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.countTextBox = new ValdaLor.Controls.NumericTextBox();
            this.columnsLabel = new System.Windows.Forms.Label();
            this.columnsTextBox = new ValdaLor.Controls.NumericTextBox();
            this.barcodeTypeLabel = new System.Windows.Forms.Label();
            this.barcodeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.showButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // productLabel
            // 
            this.productLabel.Location = new System.Drawing.Point(560, 12);
            this.productLabel.Name = "productLabel";
            this.productLabel.Size = new System.Drawing.Size(80, 20);
            this.productLabel.TabIndex = 0;
            this.productLabel.Text = "کالا";
            // 
            // productComboBox
            // 
            this.productComboBox.Location = new System.Drawing.Point(330, 12);
            this.productComboBox.Name = "productComboBox";
            this.productComboBox.Size = new System.Drawing.Size(220, 21);
            this.productComboBox.TabIndex = 1;
            this.productComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // paperLabel
            // 
            this.paperLabel.Location = new System.Drawing.Point(240, 12);
            this.paperLabel.Name = "paperLabel";
            this.paperLabel.Size = new System.Drawing.Size(80, 20);
            this.paperLabel.TabIndex = 2;
            this.paperLabel.Text = "کاغذ";
            // 
            // paperComboBox
            // 
            this.paperComboBox.Location = new System.Drawing.Point(110, 12);
            this.paperComboBox.Name = "paperComboBox";
            this.paperComboBox.Size = new System.Drawing.Size(120, 21);
            this.paperComboBox.TabIndex = 3;
            this.paperComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperComboBox.Items.AddRange(new object[] { "A4", "رول (فیش)" });
            // 
            // nameCheckBox
            // 
            this.nameCheckBox.Location = new System.Drawing.Point(530, 42);
            this.nameCheckBox.Name = "nameCheckBox";
            this.nameCheckBox.Size = new System.Drawing.Size(110, 20);
            this.nameCheckBox.TabIndex = 4;
            this.nameCheckBox.Text = "نام کالا";
            this.nameCheckBox.UseVisualStyleBackColor = true;
            this.nameCheckBox.Checked = true;
            // 
            // codeCheckBox
            // 
            this.codeCheckBox.Location = new System.Drawing.Point(410, 42);
            this.codeCheckBox.Name = "codeCheckBox";
            this.codeCheckBox.Size = new System.Drawing.Size(110, 20);
            this.codeCheckBox.TabIndex = 5;
            this.codeCheckBox.Text = "کد کالا";
            this.codeCheckBox.UseVisualStyleBackColor = true;
            // 
            // barcodeCheckBox
            // 
            this.barcodeCheckBox.Location = new System.Drawing.Point(290, 42);
            this.barcodeCheckBox.Name = "barcodeCheckBox";
            this.barcodeCheckBox.Size = new System.Drawing.Size(110, 20);
            this.barcodeCheckBox.TabIndex = 6;
            this.barcodeCheckBox.Text = "بارکد";
            this.barcodeCheckBox.UseVisualStyleBackColor = true;
            this.barcodeCheckBox.Checked = true;
            // 
            // priceCheckBox
            // 
            this.priceCheckBox.Location = new System.Drawing.Point(170, 42);
            this.priceCheckBox.Name = "priceCheckBox";
            this.priceCheckBox.Size = new System.Drawing.Size(110, 20);
            this.priceCheckBox.TabIndex = 7;
            this.priceCheckBox.Text = "قیمت فروش";
            this.priceCheckBox.UseVisualStyleBackColor = true;
            this.priceCheckBox.Checked = true;
            // 
            // captionsCheckBox
            // 
            this.captionsCheckBox.Location = new System.Drawing.Point(50, 42);
            this.captionsCheckBox.Name = "captionsCheckBox";
            this.captionsCheckBox.Size = new System.Drawing.Size(110, 20);
            this.captionsCheckBox.TabIndex = 8;
            this.captionsCheckBox.Text = "نمایش عنوانها";
            this.captionsCheckBox.UseVisualStyleBackColor = true;
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(560, 72);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(80, 20);
            this.countLabel.TabIndex = 9;
            this.countLabel.Text = "تعداد برچسب";
            // 
            // countTextBox
            // 
            this.countTextBox.Location = new System.Drawing.Point(470, 72);
            this.countTextBox.Name = "countTextBox";
            this.countTextBox.Size = new System.Drawing.Size(80, 21);
            this.countTextBox.TabIndex = 10;
            this.countTextBox.Text = "1";
            // 
            // columnsLabel
            // 
            this.columnsLabel.Location = new System.Drawing.Point(370, 72);
            this.columnsLabel.Name = "columnsLabel";
            this.columnsLabel.Size = new System.Drawing.Size(90, 20);
            this.columnsLabel.TabIndex = 11;
            this.columnsLabel.Text = "برچسب در ردیف";
            // 
            // columnsTextBox
            // 
            this.columnsTextBox.Location = new System.Drawing.Point(280, 72);
            this.columnsTextBox.Name = "columnsTextBox";
            this.columnsTextBox.Size = new System.Drawing.Size(80, 21);
            this.columnsTextBox.TabIndex = 12;
            this.columnsTextBox.Text = "3";
            // 
            // barcodeTypeLabel
            // 
            this.barcodeTypeLabel.Location = new System.Drawing.Point(190, 72);
            this.barcodeTypeLabel.Name = "barcodeTypeLabel";
            this.barcodeTypeLabel.Size = new System.Drawing.Size(80, 20);
            this.barcodeTypeLabel.TabIndex = 13;
            this.barcodeTypeLabel.Text = "نوع بارکد";
            // 
            // barcodeTypeComboBox
            // 
            this.barcodeTypeComboBox.Location = new System.Drawing.Point(60, 72);
            this.barcodeTypeComboBox.Name = "barcodeTypeComboBox";
            this.barcodeTypeComboBox.Size = new System.Drawing.Size(120, 21);
            this.barcodeTypeComboBox.TabIndex = 14;
            this.barcodeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.barcodeTypeComboBox.Items.AddRange(new object[] { "EAN-13", "Code-128", "Code-39" });
            // 
            // showButton
            // 
            this.showButton.Location = new System.Drawing.Point(560, 102);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(80, 27);
            this.showButton.TabIndex = 15;
            this.showButton.Text = "نمایش";
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(470, 102);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(80, 27);
            this.printButton.TabIndex = 16;
            this.printButton.Text = "چاپ";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.Location = new System.Drawing.Point(380, 102);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(80, 27);
            this.previewButton.TabIndex = 17;
            this.previewButton.Text = "پیش نمایش";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(10, 140);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(630, 330);
            this.webBrowser.TabIndex = 18;
            this.webBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // ProductPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 480);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.productComboBox);
            this.Controls.Add(this.paperLabel);
            this.Controls.Add(this.paperComboBox);
            this.Controls.Add(this.nameCheckBox);
            this.Controls.Add(this.codeCheckBox);
            this.Controls.Add(this.barcodeCheckBox);
            this.Controls.Add(this.priceCheckBox);
            this.Controls.Add(this.captionsCheckBox);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.countTextBox);
            this.Controls.Add(this.columnsLabel);
            this.Controls.Add(this.columnsTextBox);
            this.Controls.Add(this.barcodeTypeLabel);
            this.Controls.Add(this.barcodeTypeComboBox);
            this.Controls.Add(this.showButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.webBrowser);
                        this.Name = "ProductPrintForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ برچسب کالا";
            this.Load += new System.EventHandler(this.ProductPrintForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

