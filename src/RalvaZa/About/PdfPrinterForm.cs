using System;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>Shown when no PDF printer is installed: a PDF is printed through one of the PDF printers the program knows.</summary>
    public partial class PdfPrinterForm : LocalForm
    {
        public PdfPrinterForm()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
