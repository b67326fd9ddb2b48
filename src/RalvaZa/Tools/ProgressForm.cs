using System.Windows.Forms;
using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>Shows how far a long job (the restore of the tables) has gone.</summary>
    public partial class ProgressForm : LocalForm
    {
        public ProgressForm()
        {
            InitializeComponent();
        }

        public int ProgressMax
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public void IncreaseProgress()
        {
            if (progressBar.Value < progressBar.Maximum)
                progressBar.Value++;
            Application.DoEvents();
        }
    }
}
