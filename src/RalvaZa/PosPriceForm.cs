using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa
{
    /// <summary>Sends an amount to a card terminal of the terminal list (the default one first) and shows its answer.</summary>
    public class PosPriceForm : LocalForm
    {
        private List<Pos> terminals;

        private System.ComponentModel.IContainer components;
        private Label lblPos;
        private ComboBox cmbPos;
        private Label lblPrice;
        private NumericTextBox txtPrice;
        private Button btnSend;
        private Button btnClose;
        private Label lblResult;

        public PosPriceForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            terminals = Pos.GetList(true, true);
            foreach (Pos pos in terminals)
                cmbPos.Items.Add(pos.Name);
            if (terminals.Count > 0)
                cmbPos.SelectedIndex = Math.Max(0, terminals.FindIndex(p => p.Default == 1));
            btnSend.Enabled = terminals.Count > 0;
            if (terminals.Count == 0)
                lblResult.Text = "پایانه فعالی در فهرست پایانه ها نیست";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtPrice.GetValue() <= 0)
            {
                MessageBoxFa.Show("مبلغ را وارد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                txtPrice.Focus();
                return;
            }
            btnSend.Enabled = false;
            lblResult.Text = "در حال ارسال اطلاعات به دستگاه کارتخوان";
            Pos pos = Pos.CreateCopy(terminals[cmbPos.SelectedIndex]);
            pos.ResultReceived += OnPosResult;
            pos.PosSend(txtPrice.GetValue());
        }

        private void OnPosResult(string result)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Pos.ResultReceivedHandler(OnPosResult), result);
                return;
            }
            lblResult.Text = result;
            btnSend.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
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
            this.lblPos = new Label();
            this.cmbPos = new ComboBox();
            this.lblPrice = new Label();
            this.txtPrice = new NumericTextBox();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.lblResult = new Label();
            this.SuspendLayout();
            // 
            // lblPos
            // 
            this.lblPos.AutoSize = true;
            this.lblPos.Location = new Point(262, 15);
            this.lblPos.Name = "lblPos";
            this.lblPos.Text = "پایانه:";
            // 
            // cmbPos
            // 
            this.cmbPos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPos.Location = new Point(12, 12);
            this.cmbPos.Name = "cmbPos";
            this.cmbPos.Size = new Size(240, 21);
            this.cmbPos.TabIndex = 0;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new Point(262, 45);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "مبلغ:";
            // 
            // txtPrice
            // 
            this.txtPrice.Format = "#,0";
            this.txtPrice.Location = new Point(12, 42);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = RightToLeft.No;
            this.txtPrice.Size = new Size(240, 21);
            this.txtPrice.TabIndex = 1;
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(12, 72);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(320, 40);
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(177, 118);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(75, 27);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(96, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // PosPriceForm
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(344, 157);
            this.Controls.Add(this.lblPos);
            this.Controls.Add(this.cmbPos);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosPriceForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "پرداخت با کارتخوان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
