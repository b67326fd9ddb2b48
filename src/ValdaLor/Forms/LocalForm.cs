using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>The base of the program's forms.</summary>
    public class LocalForm : Form
    {
    }
}
