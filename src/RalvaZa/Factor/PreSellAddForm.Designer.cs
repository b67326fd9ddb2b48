namespace RalvaZa.Factor
{
    partial class PreSellAddForm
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
            this.numberBox = new System.Windows.Forms.TextBox();
            this.numberBoxLabel = new System.Windows.Forms.Label();
            this.dateBox = new ValdaLor.EasyDateTime();
            this.dateBoxLabel = new System.Windows.Forms.Label();
            this.personBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.personBoxLabel = new System.Windows.Forms.Label();
            this.productBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.productBoxLabel = new System.Windows.Forms.Label();
            this.amountBox = new ValdaLor.Controls.NumericTextBox();
            this.amountBoxLabel = new System.Windows.Forms.Label();
            this.priceBox = new ValdaLor.Controls.NumericTextBox();
            this.priceBoxLabel = new System.Windows.Forms.Label();
            this.discountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.discountPercentBoxLabel = new System.Windows.Forms.Label();
            this.discountBox = new ValdaLor.Controls.NumericTextBox();
            this.discountBoxLabel = new System.Windows.Forms.Label();
            this.taxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.taxPercentBoxLabel = new System.Windows.Forms.Label();
            this.taxBox = new ValdaLor.Controls.NumericTextBox();
            this.taxBoxLabel = new System.Windows.Forms.Label();
            this.descBox = new System.Windows.Forms.TextBox();
            this.descBoxLabel = new System.Windows.Forms.Label();
            this.addLineButton = new System.Windows.Forms.Button();
            this.removeLineButton = new System.Windows.Forms.Button();
            this.itemsList = new System.Windows.Forms.ListView();
            this.totalLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // numberBox
            // 
            this.numberBoxLabel.Location = new System.Drawing.Point(695, 12);
            this.numberBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.numberBoxLabel.Text = "شماره";
            this.numberBox.Location = new System.Drawing.Point(560, 10);
            this.numberBox.Name = "numberBox";
            this.numberBox.Size = new System.Drawing.Size(130, 21);
            this.numberBox.TabIndex = 0;
            // 
            // dateBox
            // 
            this.dateBoxLabel.Location = new System.Drawing.Point(485, 12);
            this.dateBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.dateBoxLabel.Text = "تاریخ";
            this.dateBox.Location = new System.Drawing.Point(370, 10);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(110, 21);
            this.dateBox.TabIndex = 1;
            // 
            // personBox
            // 
            this.personBoxLabel.Location = new System.Drawing.Point(297, 42);
            this.personBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.personBoxLabel.Text = "خریدار";
            this.personBox.Location = new System.Drawing.Point(12, 40);
            this.personBox.Name = "personBox";
            this.personBox.Size = new System.Drawing.Size(280, 21);
            this.personBox.TabIndex = 2;
            // 
            // productBox
            // 
            this.productBoxLabel.Location = new System.Drawing.Point(695, 72);
            this.productBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.productBoxLabel.Text = "کالا";
            this.productBox.Location = new System.Drawing.Point(430, 70);
            this.productBox.Name = "productBox";
            this.productBox.Size = new System.Drawing.Size(260, 21);
            this.productBox.TabIndex = 3;
            this.productBox.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
            // 
            // amountBox
            // 
            this.amountBoxLabel.Location = new System.Drawing.Point(355, 72);
            this.amountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.amountBoxLabel.Text = "تعداد";
            this.amountBox.Location = new System.Drawing.Point(270, 70);
            this.amountBox.Name = "amountBox";
            this.amountBox.Size = new System.Drawing.Size(80, 21);
            this.amountBox.TabIndex = 4;
            this.amountBox.HasDecimal = true;
            this.amountBox.TextChanged += new System.EventHandler(this.OnLineChanged);
            // 
            // priceBox
            // 
            this.priceBoxLabel.Location = new System.Drawing.Point(195, 72);
            this.priceBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.priceBoxLabel.Text = "قیمت واحد";
            this.priceBox.Location = new System.Drawing.Point(100, 70);
            this.priceBox.Name = "priceBox";
            this.priceBox.Size = new System.Drawing.Size(90, 21);
            this.priceBox.TabIndex = 5;
            this.priceBox.TextChanged += new System.EventHandler(this.OnLineChanged);
            // 
            // discountPercentBox
            // 
            this.discountPercentBoxLabel.Location = new System.Drawing.Point(540, 102);
            this.discountPercentBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.discountPercentBoxLabel.Text = "تخفیف %";
            this.discountPercentBox.Location = new System.Drawing.Point(490, 100);
            this.discountPercentBox.Name = "discountPercentBox";
            this.discountPercentBox.Size = new System.Drawing.Size(45, 21);
            this.discountPercentBox.TabIndex = 6;
            this.discountPercentBox.HasDecimal = true;
            this.discountPercentBox.TextChanged += new System.EventHandler(this.OnLineChanged);
            // 
            // discountBox
            // 
            this.discountBoxLabel.Location = new System.Drawing.Point(440, 102);
            this.discountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.discountBoxLabel.Text = "تخفیف";
            this.discountBox.Location = new System.Drawing.Point(360, 100);
            this.discountBox.Name = "discountBox";
            this.discountBox.Size = new System.Drawing.Size(75, 21);
            this.discountBox.TabIndex = 7;
            this.discountBox.ReadOnly = true;
            this.discountBox.Text = "0";
            // 
            // taxPercentBox
            // 
            this.taxPercentBoxLabel.Location = new System.Drawing.Point(300, 102);
            this.taxPercentBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.taxPercentBoxLabel.Text = "مالیات %";
            this.taxPercentBox.Location = new System.Drawing.Point(250, 100);
            this.taxPercentBox.Name = "taxPercentBox";
            this.taxPercentBox.Size = new System.Drawing.Size(45, 21);
            this.taxPercentBox.TabIndex = 8;
            this.taxPercentBox.HasDecimal = true;
            this.taxPercentBox.TextChanged += new System.EventHandler(this.OnLineChanged);
            // 
            // taxBox
            // 
            this.taxBoxLabel.Location = new System.Drawing.Point(200, 102);
            this.taxBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.taxBoxLabel.Text = "مالیات";
            this.taxBox.Location = new System.Drawing.Point(120, 100);
            this.taxBox.Name = "taxBox";
            this.taxBox.Size = new System.Drawing.Size(75, 21);
            this.taxBox.TabIndex = 9;
            this.taxBox.ReadOnly = true;
            this.taxBox.Text = "0";
            // 
            // descBox
            // 
            this.descBoxLabel.Location = new System.Drawing.Point(695, 322);
            this.descBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.descBoxLabel.Text = "توضیحات";
            this.descBox.Location = new System.Drawing.Point(12, 320);
            this.descBox.Name = "descBox";
            this.descBox.Size = new System.Drawing.Size(678, 21);
            this.descBox.TabIndex = 10;
            // 
            // lines
            // 
            this.addLineButton.Location = new System.Drawing.Point(615, 128);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(75, 25);
            this.addLineButton.TabIndex = 20;
            this.addLineButton.Text = "افزودن";
            this.addLineButton.Click += new System.EventHandler(this.OnAddLineClick);
            this.removeLineButton.Location = new System.Drawing.Point(535, 128);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(75, 25);
            this.removeLineButton.TabIndex = 21;
            this.removeLineButton.Text = "حذف";
            this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLineClick);
            this.itemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "ردیف", Width = 40 },
                new System.Windows.Forms.ColumnHeader { Text = "کالا", Width = 160 },
                new System.Windows.Forms.ColumnHeader { Text = "واحد", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تعداد", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "قیمت واحد", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ کل", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "تخفیف", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "مالیات", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "خالص", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 80 } });
            this.itemsList.FullRowSelect = true;
            this.itemsList.Location = new System.Drawing.Point(12, 158);
            this.itemsList.Name = "itemsList";
            this.itemsList.RightToLeftLayout = true;
            this.itemsList.Size = new System.Drawing.Size(768, 155);
            this.itemsList.TabIndex = 22;
            this.itemsList.View = System.Windows.Forms.View.Details;
            this.totalLabel.Location = new System.Drawing.Point(420, 350);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Size = new System.Drawing.Size(360, 20);
            this.saveButton.Location = new System.Drawing.Point(93, 350);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 24;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 350);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "انصراف";
            // 
            // PreSellAddForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(792, 387);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.numberBoxLabel, this.numberBox, this.dateBoxLabel, this.dateBox, this.personBoxLabel, this.personBox, this.productBoxLabel, this.productBox, this.amountBoxLabel, this.amountBox, this.priceBoxLabel, this.priceBox, this.discountPercentBoxLabel, this.discountPercentBox, this.discountBoxLabel, this.discountBox, this.taxPercentBoxLabel, this.taxPercentBox, this.taxBoxLabel, this.taxBox, this.descBoxLabel, this.descBox,
                this.addLineButton, this.removeLineButton, this.itemsList, this.totalLabel, this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreSellAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیش فاکتور فروش";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox numberBox;
        private System.Windows.Forms.Label numberBoxLabel;
        private ValdaLor.EasyDateTime dateBox;
        private System.Windows.Forms.Label dateBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox personBox;
        private System.Windows.Forms.Label personBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox productBox;
        private System.Windows.Forms.Label productBoxLabel;
        private ValdaLor.Controls.NumericTextBox amountBox;
        private System.Windows.Forms.Label amountBoxLabel;
        private ValdaLor.Controls.NumericTextBox priceBox;
        private System.Windows.Forms.Label priceBoxLabel;
        private ValdaLor.Controls.NumericTextBox discountPercentBox;
        private System.Windows.Forms.Label discountPercentBoxLabel;
        private ValdaLor.Controls.NumericTextBox discountBox;
        private System.Windows.Forms.Label discountBoxLabel;
        private ValdaLor.Controls.NumericTextBox taxPercentBox;
        private System.Windows.Forms.Label taxPercentBoxLabel;
        private ValdaLor.Controls.NumericTextBox taxBox;
        private System.Windows.Forms.Label taxBoxLabel;
        private System.Windows.Forms.TextBox descBox;
        private System.Windows.Forms.Label descBoxLabel;
        private System.Windows.Forms.Button addLineButton;
        private System.Windows.Forms.Button removeLineButton;
        private System.Windows.Forms.ListView itemsList;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
