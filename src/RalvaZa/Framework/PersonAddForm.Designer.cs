namespace RalvaZa.Framework
{
    partial class PersonAddForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.inputTabControl = new System.Windows.Forms.TabControl();
            this.mainTabPage = new System.Windows.Forms.TabPage();
            this.photoTabPage = new System.Windows.Forms.TabPage();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.contactTabPage = new System.Windows.Forms.TabPage();
            this.personTypeLabel = new System.Windows.Forms.Label();
            this.personTypeComboBox = new System.Windows.Forms.ComboBox();
            this.relationLabel = new System.Windows.Forms.Label();
            this.relationComboBox = new System.Windows.Forms.ComboBox();
            this.fieldLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.secondaryLabel = new System.Windows.Forms.Label();
            this.companyTextBox = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.phoneTextBox = new System.Windows.Forms.TextBox();
            this.telLabel = new System.Windows.Forms.Label();
            this.telTextBox = new System.Windows.Forms.TextBox();
            this.idCardLabel = new System.Windows.Forms.Label();
            this.idCardTextBox = new System.Windows.Forms.TextBox();
            this.loadButton = new System.Windows.Forms.Button();
            this.groupLabel = new System.Windows.Forms.Label();
            this.groupComboBox = new System.Windows.Forms.ComboBox();
            this.parentLabel = new System.Windows.Forms.Label();
            this.parentComboBox = new System.Windows.Forms.ComboBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.deletePhotoButton = new System.Windows.Forms.Button();
            this.descLabel = new System.Windows.Forms.Label();
            this.descTextBox = new System.Windows.Forms.TextBox();
            this.kindLabel = new System.Windows.Forms.Label();
            this.kindComboBox = new System.Windows.Forms.ComboBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.yearTextBox = new System.Windows.Forms.TextBox();
            this.incomeLabel = new System.Windows.Forms.Label();
            this.incomeTextBox = new System.Windows.Forms.TextBox();
            this.nationalCodeLabel = new System.Windows.Forms.Label();
            this.nationalCodeTextBox = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.postalCodeTextBox = new System.Windows.Forms.TextBox();
            this.postalCodeButton = new System.Windows.Forms.Button();
            this.faxLabel = new System.Windows.Forms.Label();
            this.faxTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.photoOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.inputTabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.photoTabPage.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.contactTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // inputTabControl
            // 
            this.inputTabControl.Controls.Add(this.mainTabPage);
            this.inputTabControl.Controls.Add(this.photoTabPage);
            this.inputTabControl.Controls.Add(this.detailsTabPage);
            this.inputTabControl.Controls.Add(this.contactTabPage);
            this.inputTabControl.Location = new System.Drawing.Point(8, 8);
            this.inputTabControl.Name = "inputTabControl";
            this.inputTabControl.RightToLeftLayout = true;
            this.inputTabControl.SelectedIndex = 0;
            this.inputTabControl.Size = new System.Drawing.Size(470, 300);
            this.inputTabControl.TabIndex = 0;
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.personTypeLabel);
            this.mainTabPage.Controls.Add(this.personTypeComboBox);
            this.mainTabPage.Controls.Add(this.relationLabel);
            this.mainTabPage.Controls.Add(this.relationComboBox);
            this.mainTabPage.Controls.Add(this.fieldLabel);
            this.mainTabPage.Controls.Add(this.nameTextBox);
            this.mainTabPage.Controls.Add(this.secondaryLabel);
            this.mainTabPage.Controls.Add(this.companyTextBox);
            this.mainTabPage.Controls.Add(this.phoneLabel);
            this.mainTabPage.Controls.Add(this.phoneTextBox);
            this.mainTabPage.Controls.Add(this.telLabel);
            this.mainTabPage.Controls.Add(this.telTextBox);
            this.mainTabPage.Controls.Add(this.idCardLabel);
            this.mainTabPage.Controls.Add(this.idCardTextBox);
            this.mainTabPage.Controls.Add(this.loadButton);
            this.mainTabPage.Controls.Add(this.groupLabel);
            this.mainTabPage.Controls.Add(this.groupComboBox);
            this.mainTabPage.Controls.Add(this.parentLabel);
            this.mainTabPage.Controls.Add(this.parentComboBox);
            this.mainTabPage.Controls.Add(this.addressLabel);
            this.mainTabPage.Controls.Add(this.addressTextBox);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Text = "مشخصات";
            // 
            // photoTabPage
            // 
            this.photoTabPage.Controls.Add(this.photoPictureBox);
            this.photoTabPage.Controls.Add(this.browseButton);
            this.photoTabPage.Controls.Add(this.deletePhotoButton);
            this.photoTabPage.Controls.Add(this.descLabel);
            this.photoTabPage.Controls.Add(this.descTextBox);
            this.photoTabPage.Name = "photoTabPage";
            this.photoTabPage.Text = "عکس و توضیحات";
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.kindLabel);
            this.detailsTabPage.Controls.Add(this.kindComboBox);
            this.detailsTabPage.Controls.Add(this.countLabel);
            this.detailsTabPage.Controls.Add(this.yearTextBox);
            this.detailsTabPage.Controls.Add(this.incomeLabel);
            this.detailsTabPage.Controls.Add(this.incomeTextBox);
            this.detailsTabPage.Controls.Add(this.nationalCodeLabel);
            this.detailsTabPage.Controls.Add(this.nationalCodeTextBox);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.Text = "اطلاعات کارمند";
            // 
            // contactTabPage
            // 
            this.contactTabPage.Controls.Add(this.emailLabel);
            this.contactTabPage.Controls.Add(this.emailTextBox);
            this.contactTabPage.Controls.Add(this.postalCodeLabel);
            this.contactTabPage.Controls.Add(this.postalCodeTextBox);
            this.contactTabPage.Controls.Add(this.postalCodeButton);
            this.contactTabPage.Controls.Add(this.faxLabel);
            this.contactTabPage.Controls.Add(this.faxTextBox);
            this.contactTabPage.Name = "contactTabPage";
            this.contactTabPage.Text = "تماس";
            // 
            // main tab: a label on the right of each field
            // 
            this.SetRow(this.personTypeLabel, "نوع شخص", this.personTypeComboBox, 12);
            this.personTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personTypeComboBox.Name = "personTypeComboBox";
            this.personTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.PersonTypeChanged);
            this.SetRow(this.relationLabel, "شخصیت", this.relationComboBox, 40);
            this.relationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.relationComboBox.Items.AddRange(new object[] { "حقیقی", "حقوقی" });
            this.relationComboBox.Name = "relationComboBox";
            this.relationComboBox.SelectedIndexChanged += new System.EventHandler(this.RelationChanged);
            this.SetRow(this.fieldLabel, "نام و نام خانوادگی", this.nameTextBox, 68);
            this.nameTextBox.Name = "CodeBox";
            this.SetRow(this.secondaryLabel, "نام شرکت", this.companyTextBox, 96);
            this.companyTextBox.Name = "companyTextBox";
            this.SetRow(this.phoneLabel, "تلفن همراه", this.phoneTextBox, 124);
            this.phoneTextBox.Name = "phoneTextBox";
            this.SetRow(this.telLabel, "تلفن ثابت", this.telTextBox, 152);
            this.telTextBox.Name = "telTextBox";
            this.SetRow(this.idCardLabel, "کد عضویت", this.idCardTextBox, 180);
            this.idCardTextBox.Name = "idCardText";
            this.idCardTextBox.Bounds = new System.Drawing.Rectangle(92, 180, 230, 21);
            this.loadButton.Location = new System.Drawing.Point(12, 179);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(70, 23);
            this.loadButton.Text = "کد جدید";
            this.loadButton.Click += new System.EventHandler(this.GenerateIdCard);
            this.SetRow(this.groupLabel, "گروه", this.groupComboBox, 208);
            this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupComboBox.Name = "groupComboBox";
            this.SetRow(this.parentLabel, "معرف", this.parentComboBox, 236);
            this.parentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parentComboBox.Name = "parentComboBox";
            this.SetRow(this.addressLabel, "آدرس", this.addressTextBox, 264);
            this.addressTextBox.Name = "addressTextBox";
            // 
            // photo tab
            // 
            this.photoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.photoPictureBox.Location = new System.Drawing.Point(310, 12);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(128, 128);
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.photoPictureBox.TabStop = false;
            this.photoPictureBox.Click += new System.EventHandler(this.OnEmptyClick);
            this.browseButton.Location = new System.Drawing.Point(363, 146);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.Text = "انتخاب عکس";
            this.browseButton.Click += new System.EventHandler(this.BrowsePhoto);
            this.deletePhotoButton.Location = new System.Drawing.Point(282, 146);
            this.deletePhotoButton.Name = "deletePhotoButton";
            this.deletePhotoButton.Size = new System.Drawing.Size(75, 23);
            this.deletePhotoButton.Text = "حذف عکس";
            this.deletePhotoButton.Click += new System.EventHandler(this.DeletePhoto);
            this.SetRow(this.descLabel, "توضیحات", this.descTextBox, 184);
            this.descTextBox.Name = "descTextBox";
            // 
            // details tab
            // 
            this.SetRow(this.kindLabel, "نوع همکاری", this.kindComboBox, 12);
            this.kindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kindComboBox.Items.AddRange(new object[] { "تمام وقت", "پاره وقت" });
            this.kindComboBox.Name = "kindComboBox";
            this.SetRow(this.countLabel, "سابقه (سال)", this.yearTextBox, 40);
            this.yearTextBox.Name = "yearTextBox";
            this.yearTextBox.Text = "0";
            this.SetRow(this.incomeLabel, "حقوق ماهانه", this.incomeTextBox, 68);
            this.incomeTextBox.Name = "incomeTextBox";
            this.incomeTextBox.Text = "0";
            this.SetRow(this.nationalCodeLabel, "کد ملی", this.nationalCodeTextBox, 96);
            this.nationalCodeTextBox.Name = "nationalCodeTextBox";
            // 
            // contact tab
            // 
            this.SetRow(this.emailLabel, "ایمیل", this.emailTextBox, 12);
            this.emailTextBox.Name = "mailBox";
            this.SetRow(this.postalCodeLabel, "کد پستی", this.postalCodeTextBox, 40);
            this.postalCodeTextBox.Name = "postalCode";
            this.postalCodeTextBox.Bounds = new System.Drawing.Rectangle(92, 40, 230, 21);
            this.postalCodeButton.Location = new System.Drawing.Point(12, 39);
            this.postalCodeButton.Name = "postalCodeButton";
            this.postalCodeButton.Size = new System.Drawing.Size(70, 23);
            this.postalCodeButton.Text = "از معرف";
            this.postalCodeButton.Click += new System.EventHandler(this.ShowPostalCode);
            this.SetRow(this.faxLabel, "فکس", this.faxTextBox, 68);
            this.faxTextBox.Name = "faxTextBox";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(403, 316);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "ذخیره";
            this.saveButton.Click += new System.EventHandler(this.SavePerson);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(322, 316);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "انصراف";
            // 
            // photoOpenFileDialog
            // 
            this.photoOpenFileDialog.Filter = "تصاویر|*.jpg;*.jpeg;*.png;*.bmp";
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.ValidateControl);
            this.validator.SetRequired(this.nameTextBox, true);
            this.validator.SetRequired(this.companyTextBox, true);
            this.validator.SetRequired(this.phoneTextBox, true);
            this.validator.SetRequired(this.idCardTextBox, true);
            this.validator.SetRequired(this.yearTextBox, true);
            this.validator.SetRequired(this.emailTextBox, true);
            this.validator.SetRequired(this.postalCodeTextBox, true);
            // 
            // PersonAddForm
            // 
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(486, 350);
            this.Controls.Add(this.inputTabControl);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشخصات شخص";
            this.Load += new System.EventHandler(this.PersonAddForm_Load);
            this.inputTabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.mainTabPage.PerformLayout();
            this.photoTabPage.ResumeLayout(false);
            this.photoTabPage.PerformLayout();
            this.detailsTabPage.ResumeLayout(false);
            this.detailsTabPage.PerformLayout();
            this.contactTabPage.ResumeLayout(false);
            this.contactTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Places a field with its label on its right, in a row at the given height.</summary>
        private void SetRow(System.Windows.Forms.Label label, string text, System.Windows.Forms.Control field, int top)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(330, top + 3);
            label.Text = text;
            field.Location = new System.Drawing.Point(12, top);
            field.Size = new System.Drawing.Size(310, 21);
        }

        #endregion

        private System.Windows.Forms.TabControl inputTabControl;
        private System.Windows.Forms.TabPage mainTabPage;
        private System.Windows.Forms.TabPage photoTabPage;
        private System.Windows.Forms.TabPage detailsTabPage;
        private System.Windows.Forms.TabPage contactTabPage;
        private System.Windows.Forms.Label personTypeLabel;
        private System.Windows.Forms.ComboBox personTypeComboBox;
        private System.Windows.Forms.Label relationLabel;
        private System.Windows.Forms.ComboBox relationComboBox;
        private System.Windows.Forms.Label fieldLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label secondaryLabel;
        private System.Windows.Forms.TextBox companyTextBox;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.TextBox phoneTextBox;
        private System.Windows.Forms.Label telLabel;
        private System.Windows.Forms.TextBox telTextBox;
        private System.Windows.Forms.Label idCardLabel;
        private System.Windows.Forms.TextBox idCardTextBox;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Label groupLabel;
        private System.Windows.Forms.ComboBox groupComboBox;
        private System.Windows.Forms.Label parentLabel;
        private System.Windows.Forms.ComboBox parentComboBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button deletePhotoButton;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.TextBox descTextBox;
        private System.Windows.Forms.Label kindLabel;
        private System.Windows.Forms.ComboBox kindComboBox;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.TextBox yearTextBox;
        private System.Windows.Forms.Label incomeLabel;
        private System.Windows.Forms.TextBox incomeTextBox;
        private System.Windows.Forms.Label nationalCodeLabel;
        private System.Windows.Forms.TextBox nationalCodeTextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label postalCodeLabel;
        private System.Windows.Forms.TextBox postalCodeTextBox;
        private System.Windows.Forms.Button postalCodeButton;
        private System.Windows.Forms.Label faxLabel;
        private System.Windows.Forms.TextBox faxTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.OpenFileDialog photoOpenFileDialog;
        private ValdaLor.Controls.ValidatorExtender validator;
    }
}
