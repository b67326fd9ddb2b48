namespace ValdaLor.Controls
{
    public class InheritableEasyCompletionToolStripComboBox : EasyCompletionToolStripComboBox
    {
    }
}
