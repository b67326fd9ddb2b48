using System;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace RalvaZa.Help
{
    /// <summary>Says how the product list works out its stock and value columns.</summary>
    public partial class CalcHelpForm : LocalForm
    {
        public CalcHelpForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            helpTextBox.Text = string.Join(Environment.NewLine, new[]
            {
                "موجودی: تعداد کالا به واحد اصلی آن.",
                "موجودی خرید: موجودی تقسیم بر ضریب، به واحد خرید.",
                "موجودی ضریبی: موجودی ضرب در ضریب.",
                "ارزش کل: موجودی ضرب در قیمت فروش.",
                "ارزش خرید: موجودی ضرب در قیمت خرید.",
                "ارزش ضریبی: موجودی ضریبی ضرب در قیمت فروش.",
                "مالیات: درصد مالیات کالا که در فاکتور بر قیمت افزوده می شود.",
                "فیلتر موجودی، کالاها را بر پایه موجودی گرد شده آنها (منفی، صفر، مثبت) جدا می کند."
            });
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
