using System.Windows.Forms;
using ValdaLor.Forms;

namespace RalvaZa
{
    /// <summary>The splash screen shown while the program starts; each start step moves its progress bar on.</summary>
    public partial class SplashForm : LocalForm
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        public void IncreaseProgress()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(IncreaseProgress));
            else if (progressBar.Value < progressBar.Maximum)
                progressBar.Value++;
        }
    }
}
