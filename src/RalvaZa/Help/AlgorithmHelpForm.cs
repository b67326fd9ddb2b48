using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace RalvaZa.Help
{
    /// <summary>Explains the ways the product price report values the stock (ProductPriceReportForm's help button).</summary>
    public class AlgorithmHelpForm : LocalForm
    {
        private TextBox txtHelp;
        private Button btnClose;

        public AlgorithmHelpForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Location = new System.Drawing.Point(12, 12);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(460, 220);
            this.txtHelp.Text = "قیمت فروش: موجودی هر کالا به قیمت فروش ثبت شده برای آن.\r\n" +
                "قیمت خرید: موجودی هر کالا به قیمت خرید ثبت شده برای آن.\r\n" +
                "میانگین موزون: بهای همه خریدهای کالا تقسیم بر مقدار آنها، ضرب در موجودی.\r\n" +
                "اولین صادره از اولین وارده (FIFO): موجودی به بهای نخستین خریدهای کالا.\r\n" +
                "اولین صادره از آخرین وارده (LIFO): موجودی به بهای آخرین خریدهای کالا.\r\n" +
                "با انتخاب «با مالیات» بهای خریدها با مالیات آنها حساب می‌شود.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(382, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AlgorithmHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 276);
            this.Controls.Add(this.txtHelp);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlgorithmHelpForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "روش‌های محاسبه بهای کالا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
