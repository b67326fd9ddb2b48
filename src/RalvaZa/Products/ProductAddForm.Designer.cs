namespace RalvaZa.Products
{
    partial class ProductAddForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Collections.Generic.List<ComboOption> PrimaryItems = new System.Collections.Generic.List<ComboOption>();
        private string PrimaryValue = "";
        private string SecondaryValue = "";
        private string PendingCode = "0";

        /// <summary>id: the product to edit (0 for a new one); the group names preselect the list's group for a new
        /// product; pendingCode "1" saves a copy of product id as a new product.</summary>
        public ProductAddForm(int id, int subGroupId, string subGroupName, string groupName, bool isService, string pendingCode)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            CategoryItems = new System.Collections.Generic.List<ComboOption>();
            SupplierItems = new System.Collections.Generic.List<ComboOption>();
            EditId = id;
            PrimaryValue = groupName ?? "";
            SecondaryValue = subGroupName ?? "";
            PendingCode = pendingCode;
        }

        private System.Windows.Forms.Label groupLabel;
        private ValdaLor.Controls.EasyCompletionComboBox PrimaryCombo;
        private System.Windows.Forms.Button addGroupButton;
        private System.Windows.Forms.Label subLabel;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.Label barcodeLabel;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label costLabel;
        private System.Windows.Forms.Label priceLabel;
        private System.Windows.Forms.Label minPriceLabel;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label minStockLabel;
        private System.Windows.Forms.Label unit2Label;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.Label discountAmountLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;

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
            this.components = new System.ComponentModel.Container();
            this.groupLabel = new System.Windows.Forms.Label();
            this.PrimaryCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.addGroupButton = new System.Windows.Forms.Button();
            this.subLabel = new System.Windows.Forms.Label();
            this.SecondaryCombo = new ValdaLor.Controls.EasyCompletionComboBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.CodeBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.NameBox = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.CategoryBox = new System.Windows.Forms.ComboBox();
            this.barcodeLabel = new System.Windows.Forms.Label();
            this.ReferenceBox = new System.Windows.Forms.TextBox();
            this.serialLabel = new System.Windows.Forms.Label();
            this.Brand = new System.Windows.Forms.TextBox();
            this.costLabel = new System.Windows.Forms.Label();
            this.CostBox = new ValdaLor.Controls.NumericTextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.minPriceLabel = new System.Windows.Forms.Label();
            this.MaxStock = new ValdaLor.Controls.NumericTextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.minStockLabel = new System.Windows.Forms.Label();
            this.MinStock = new ValdaLor.Controls.NumericTextBox();
            this.unit2Label = new System.Windows.Forms.Label();
            this.Color = new System.Windows.Forms.TextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.Discount = new ValdaLor.Controls.NumericTextBox();
            this.DiscountCheck = new System.Windows.Forms.CheckBox();
            this.DiscountTypeBox = new ValdaLor.Controls.NumericTextBox();
            this.discountAmountLabel = new System.Windows.Forms.Label();
            this.DiscountAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.DescriptionBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.SuspendLayout();
            // 
            // groupLabel
            // 
            this.groupLabel.Location = new System.Drawing.Point(460, 15);
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Size = new System.Drawing.Size(90, 20);
            this.groupLabel.TabIndex = 0;
            this.groupLabel.Text = "گروه اصلی";
            // 
            // PrimaryCombo
            // 
            this.PrimaryCombo.Location = new System.Drawing.Point(290, 15);
            this.PrimaryCombo.Name = "GroupBox";
            this.PrimaryCombo.Size = new System.Drawing.Size(130, 21);
            this.PrimaryCombo.TabIndex = 1;
            this.PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnParentChanged);
            // 
            // addGroupButton
            // 
            this.addGroupButton.Location = new System.Drawing.Point(425, 13);
            this.addGroupButton.Name = "addGroupButton";
            this.addGroupButton.Size = new System.Drawing.Size(28, 27);
            this.addGroupButton.TabIndex = 2;
            this.addGroupButton.Text = "+";
            this.addGroupButton.UseVisualStyleBackColor = true;
            this.addGroupButton.Click += new System.EventHandler(this.OnAddGroupClick);
            // 
            // subLabel
            // 
            this.subLabel.Location = new System.Drawing.Point(460, 45);
            this.subLabel.Name = "subLabel";
            this.subLabel.Size = new System.Drawing.Size(90, 20);
            this.subLabel.TabIndex = 3;
            this.subLabel.Text = "زیرگروه";
            // 
            // SecondaryCombo
            // 
            this.SecondaryCombo.Location = new System.Drawing.Point(290, 45);
            this.SecondaryCombo.Name = "SubBox";
            this.SecondaryCombo.Size = new System.Drawing.Size(160, 21);
            this.SecondaryCombo.TabIndex = 4;
            // 
            // codeLabel
            // 
            this.codeLabel.Location = new System.Drawing.Point(460, 75);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(90, 20);
            this.codeLabel.TabIndex = 5;
            this.codeLabel.Text = "کد کالا";
            // 
            // CodeBox
            // 
            this.CodeBox.Location = new System.Drawing.Point(290, 75);
            this.CodeBox.Name = "CodeBox";
            this.CodeBox.Size = new System.Drawing.Size(160, 21);
            this.CodeBox.TabIndex = 6;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(460, 105);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(90, 20);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = "نام کالا";
            // 
            // NameBox
            // 
            this.NameBox.Location = new System.Drawing.Point(290, 105);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(160, 21);
            this.NameBox.TabIndex = 8;
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(460, 135);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(90, 20);
            this.unitLabel.TabIndex = 9;
            this.unitLabel.Text = "واحد";
            // 
            // CategoryBox
            // 
            this.CategoryBox.Location = new System.Drawing.Point(290, 135);
            this.CategoryBox.Name = "UnitBox";
            this.CategoryBox.Size = new System.Drawing.Size(160, 21);
            this.CategoryBox.TabIndex = 10;
            this.CategoryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // barcodeLabel
            // 
            this.barcodeLabel.Location = new System.Drawing.Point(460, 165);
            this.barcodeLabel.Name = "barcodeLabel";
            this.barcodeLabel.Size = new System.Drawing.Size(90, 20);
            this.barcodeLabel.TabIndex = 11;
            this.barcodeLabel.Text = "بارکد";
            // 
            // ReferenceBox
            // 
            this.ReferenceBox.Location = new System.Drawing.Point(290, 165);
            this.ReferenceBox.Name = "ReferenceBox";
            this.ReferenceBox.Size = new System.Drawing.Size(160, 21);
            this.ReferenceBox.TabIndex = 12;
            // 
            // serialLabel
            // 
            this.serialLabel.Location = new System.Drawing.Point(460, 195);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(90, 20);
            this.serialLabel.TabIndex = 13;
            this.serialLabel.Text = "سریال";
            // 
            // Brand
            // 
            this.Brand.Location = new System.Drawing.Point(290, 195);
            this.Brand.Name = "SerialNoBox";
            this.Brand.Size = new System.Drawing.Size(160, 21);
            this.Brand.TabIndex = 14;
            // 
            // costLabel
            // 
            this.costLabel.Location = new System.Drawing.Point(190, 15);
            this.costLabel.Name = "costLabel";
            this.costLabel.Size = new System.Drawing.Size(90, 20);
            this.costLabel.TabIndex = 15;
            this.costLabel.Text = "قیمت خرید";
            // 
            // CostBox
            // 
            this.CostBox.Location = new System.Drawing.Point(20, 15);
            this.CostBox.Name = "CostBox";
            this.CostBox.Size = new System.Drawing.Size(160, 21);
            this.CostBox.TabIndex = 16;
            this.CostBox.HasDecimal = true;
            this.CostBox.Text = "0";
            // 
            // priceLabel
            // 
            this.priceLabel.Location = new System.Drawing.Point(190, 45);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(90, 20);
            this.priceLabel.TabIndex = 17;
            this.priceLabel.Text = "قیمت فروش";
            // 
            // PriceBox
            // 
            this.PriceBox.Location = new System.Drawing.Point(20, 45);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(160, 21);
            this.PriceBox.TabIndex = 18;
            this.PriceBox.HasDecimal = true;
            this.PriceBox.Text = "0";
            // 
            // minPriceLabel
            // 
            this.minPriceLabel.Location = new System.Drawing.Point(190, 75);
            this.minPriceLabel.Name = "minPriceLabel";
            this.minPriceLabel.Size = new System.Drawing.Size(90, 20);
            this.minPriceLabel.TabIndex = 19;
            this.minPriceLabel.Text = "حداقل قیمت فروش";
            // 
            // MaxStock
            // 
            this.MaxStock.Location = new System.Drawing.Point(20, 75);
            this.MaxStock.Name = "MinPriceAmount";
            this.MaxStock.Size = new System.Drawing.Size(160, 21);
            this.MaxStock.TabIndex = 20;
            this.MaxStock.HasDecimal = true;
            this.MaxStock.Text = "0";
            // 
            // quantityLabel
            // 
            this.quantityLabel.Location = new System.Drawing.Point(190, 105);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(90, 20);
            this.quantityLabel.TabIndex = 21;
            this.quantityLabel.Text = "موجودی";
            // 
            // QuantityBox
            // 
            this.QuantityBox.Location = new System.Drawing.Point(20, 105);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(160, 21);
            this.QuantityBox.TabIndex = 22;
            this.QuantityBox.HasDecimal = true;
            this.QuantityBox.Text = "0";
            // 
            // minStockLabel
            // 
            this.minStockLabel.Location = new System.Drawing.Point(190, 135);
            this.minStockLabel.Name = "minStockLabel";
            this.minStockLabel.Size = new System.Drawing.Size(90, 20);
            this.minStockLabel.TabIndex = 23;
            this.minStockLabel.Text = "حداقل موجودی";
            // 
            // MinStock
            // 
            this.MinStock.Location = new System.Drawing.Point(20, 135);
            this.MinStock.Name = "MinStockAmount";
            this.MinStock.Size = new System.Drawing.Size(160, 21);
            this.MinStock.TabIndex = 24;
            this.MinStock.HasDecimal = true;
            this.MinStock.Text = "0";
            // 
            // unit2Label
            // 
            this.unit2Label.Location = new System.Drawing.Point(190, 165);
            this.unit2Label.Name = "unit2Label";
            this.unit2Label.Size = new System.Drawing.Size(90, 20);
            this.unit2Label.TabIndex = 25;
            this.unit2Label.Text = "واحد خرید";
            // 
            // Color
            // 
            this.Color.Location = new System.Drawing.Point(20, 165);
            this.Color.Name = "Color";
            this.Color.Size = new System.Drawing.Size(160, 21);
            this.Color.TabIndex = 26;
            // 
            // taxLabel
            // 
            this.taxLabel.Location = new System.Drawing.Point(190, 195);
            this.taxLabel.Name = "taxLabel";
            this.taxLabel.Size = new System.Drawing.Size(90, 20);
            this.taxLabel.TabIndex = 27;
            this.taxLabel.Text = "مالیات (درصد)";
            // 
            // Discount
            // 
            this.Discount.Location = new System.Drawing.Point(20, 195);
            this.Discount.Name = "TaxPercentBox";
            this.Discount.Size = new System.Drawing.Size(160, 21);
            this.Discount.TabIndex = 28;
            this.Discount.HasDecimal = true;
            this.Discount.Text = "0";
            // 
            // DiscountCheck
            // 
            this.DiscountCheck.Location = new System.Drawing.Point(460, 225);
            this.DiscountCheck.Name = "DiscountCheck";
            this.DiscountCheck.Size = new System.Drawing.Size(90, 20);
            this.DiscountCheck.TabIndex = 29;
            this.DiscountCheck.Text = "تخفیف";
            this.DiscountCheck.UseVisualStyleBackColor = true;
            // 
            // DiscountTypeBox
            // 
            this.DiscountTypeBox.Location = new System.Drawing.Point(290, 225);
            this.DiscountTypeBox.Name = "DiscountType";
            this.DiscountTypeBox.Size = new System.Drawing.Size(160, 21);
            this.DiscountTypeBox.TabIndex = 30;
            this.DiscountTypeBox.HasDecimal = false;
            this.DiscountTypeBox.Text = "0";
            // 
            // discountAmountLabel
            // 
            this.discountAmountLabel.Location = new System.Drawing.Point(190, 225);
            this.discountAmountLabel.Name = "discountAmountLabel";
            this.discountAmountLabel.Size = new System.Drawing.Size(90, 20);
            this.discountAmountLabel.TabIndex = 31;
            this.discountAmountLabel.Text = "مقدار تخفیف";
            // 
            // DiscountAmountBox
            // 
            this.DiscountAmountBox.Location = new System.Drawing.Point(20, 225);
            this.DiscountAmountBox.Name = "DiscountValue";
            this.DiscountAmountBox.Size = new System.Drawing.Size(160, 21);
            this.DiscountAmountBox.TabIndex = 32;
            this.DiscountAmountBox.HasDecimal = true;
            this.DiscountAmountBox.Text = "0";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(460, 255);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(90, 20);
            this.descriptionLabel.TabIndex = 33;
            this.descriptionLabel.Text = "توضیحات";
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.Location = new System.Drawing.Point(20, 255);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(430, 45);
            this.DescriptionBox.TabIndex = 34;
            this.DescriptionBox.Multiline = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(370, 315);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 27);
            this.saveButton.TabIndex = 35;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(280, 315);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 27);
            this.cancelButton.TabIndex = 36;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.OnProductValidating);
            // 
            // ProductAddForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(560, 345);
            this.Controls.Add(this.groupLabel);
            this.Controls.Add(this.PrimaryCombo);
            this.Controls.Add(this.addGroupButton);
            this.Controls.Add(this.subLabel);
            this.Controls.Add(this.SecondaryCombo);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.CodeBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.NameBox);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.CategoryBox);
            this.Controls.Add(this.barcodeLabel);
            this.Controls.Add(this.ReferenceBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.Brand);
            this.Controls.Add(this.costLabel);
            this.Controls.Add(this.CostBox);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.PriceBox);
            this.Controls.Add(this.minPriceLabel);
            this.Controls.Add(this.MaxStock);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.QuantityBox);
            this.Controls.Add(this.minStockLabel);
            this.Controls.Add(this.MinStock);
            this.Controls.Add(this.unit2Label);
            this.Controls.Add(this.Color);
            this.Controls.Add(this.taxLabel);
            this.Controls.Add(this.Discount);
            this.Controls.Add(this.DiscountCheck);
            this.Controls.Add(this.DiscountTypeBox);
            this.Controls.Add(this.discountAmountLabel);
            this.Controls.Add(this.DiscountAmountBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.DescriptionBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "کالا";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Validator.SetRequired(this.PrimaryCombo, true);
            this.Validator.SetRequired(this.SecondaryCombo, true);
            this.Validator.SetRequired(this.CodeBox, true);
            this.Validator.SetRequired(this.NameBox, true);
            this.Validator.SetRequired(this.CategoryBox, true);
            this.Validator.SetRequired(this.ReferenceBox, true);
            this.Validator.SetRequired(this.Brand, true);
            this.Validator.SetRequired(this.CostBox, true);
            this.Validator.SetRequired(this.PriceBox, true);
            this.Validator.SetRequired(this.MaxStock, true);
            this.Validator.SetRequired(this.QuantityBox, true);
            this.Validator.SetRequired(this.MinStock, true);
            this.Validator.SetRequired(this.Discount, true);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

