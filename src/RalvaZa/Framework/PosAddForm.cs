using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>Adds (id 0) or edits one card terminal of the terminal list (PosListForm).</summary>
    public class PosAddForm : LocalForm
    {
        private int id;
        private Pos item;

        private System.ComponentModel.IContainer components;
        private Label lblName;
        private TextBox txtName;
        private Label lblDevice;
        private ComboBox cmbDevice;
        private Label lblMethod;
        private ComboBox cmbMethod;
        private Label lblConType;
        private ComboBox cmbConType;
        private Label lblIP;
        private TextBox txtIP;
        private Label lblCom;
        private TextBox txtCom;
        private Label lblTerminal;
        private TextBox txtTerminal;
        private Label lblPSP;
        private NumericTextBox txtPSP;
        private Button btnSave;
        private Button btnCancel;

        public PosAddForm(int id)
        {
            InitializeComponent();
            this.id = id;
            ControlTools.SetFormFont(this);

            foreach (PosDevice device in Pos.PosDeviceList)
                cmbDevice.Items.Add(device.Name);
            cmbMethod.Items.AddRange(Pos.MethodList);

            item = id > 0 ? Pos.Get(id) : null;
            if (item == null)
            {
                this.Text = "پایانه جدید";
                cmbDevice.SelectedIndex = 0;
                cmbMethod.SelectedIndex = 0;
                cmbConType.SelectedIndex = 0;
                return;
            }
            this.Text = "ویرایش پایانه";
            txtName.Text = item.Name;
            cmbDevice.SelectedIndex = Math.Max(0, Math.Min(item.DeviceID, Pos.PosDeviceList.Length) - 1);
            cmbMethod.SelectedIndex = Math.Max(0, Math.Min(item.MethodID, Pos.MethodList.Length) - 1);
            cmbConType.SelectedIndex = Math.Max(0, Math.Min(item.ConType, cmbConType.Items.Count) - 1);
            txtIP.Text = item.IP;
            txtCom.Text = item.Com;
            txtTerminal.Text = item.Terminal;
            txtPSP.Text = item.PSPID.ToString();
        }

        private void cmbConType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool network = cmbConType.SelectedIndex == 0 || cmbConType.SelectedIndex == 2;
            txtIP.Enabled = network;
            txtCom.Enabled = !network;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام پایانه را وارد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                txtName.Focus();
                return;
            }
            if (Pos.CheckDuplicate(id, txtName.Text))
            {
                MessageBoxFa.Show("پایانه ای با این نام وجود دارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                txtName.Focus();
                return;
            }

            Pos pos = item ?? new Pos() { Default = 0, Status = true };
            pos.ID = id;
            pos.Name = txtName.Text;
            pos.DeviceID = cmbDevice.SelectedIndex + 1;
            pos.MethodID = cmbMethod.SelectedIndex + 1;
            pos.ConType = cmbConType.SelectedIndex + 1;
            pos.IP = txtIP.Text;
            pos.Com = txtCom.Text;
            pos.Terminal = txtTerminal.Text;
            pos.PSPID = (int)txtPSP.GetValue();

            if (item == null)
                Pos.Insert(pos);
            else
                Pos.Update(pos);
            Pos.CurrentPos = null;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblDevice = new Label();
            this.cmbDevice = new ComboBox();
            this.lblMethod = new Label();
            this.cmbMethod = new ComboBox();
            this.lblConType = new Label();
            this.cmbConType = new ComboBox();
            this.lblIP = new Label();
            this.txtIP = new TextBox();
            this.lblCom = new Label();
            this.txtCom = new TextBox();
            this.lblTerminal = new Label();
            this.txtTerminal = new TextBox();
            this.lblPSP = new Label();
            this.txtPSP = new NumericTextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { lblName, lblDevice, lblMethod, lblConType, lblIP, lblCom, lblTerminal, lblPSP };
            Control[] boxes = { txtName, cmbDevice, cmbMethod, cmbConType, txtIP, txtCom, txtTerminal, txtPSP };
            string[] names = { "lblName", "lblDevice", "lblMethod", "lblConType", "lblIP", "lblCom", "lblTerminal", "lblPSP" };
            string[] boxNames = { "txtName", "cmbDevice", "cmbMethod", "cmbConType", "txtIP", "txtCom", "txtTerminal", "txtPSP" };
            string[] captions = { "نام پایانه:", "دستگاه:", "روش پرداخت:", "نوع اتصال:", "آدرس IP (و درگاه):", "پورت سریال:", "شماره پایانه:", "کد PSP:" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(262, 15 + i * 30);
                labels[i].Name = names[i];
                labels[i].Text = captions[i];
                boxes[i].Location = new Point(12, 12 + i * 30);
                boxes[i].Name = boxNames[i];
                boxes[i].Size = new Size(240, 21);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.cmbDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConType.Items.AddRange(new object[] { "شبکه", "سریال", "شبکه (پیام یا فایل)", "سریال (فایل)" });
            this.cmbConType.SelectedIndexChanged += new EventHandler(this.cmbConType_SelectedIndexChanged);
            this.txtIP.RightToLeft = RightToLeft.No;
            this.txtCom.RightToLeft = RightToLeft.No;
            this.txtTerminal.RightToLeft = RightToLeft.No;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(177, 258);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 27);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(96, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PosAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 297);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosAddForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
