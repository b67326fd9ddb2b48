using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>A tool strip combo box that completes what is typed from its items.</summary>
    public class EasyCompletionToolStripComboBox : ToolStripComboBox
    {
        public EasyCompletionToolStripComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public bool HighlightMatches { get; set; }
        public StringMatchingMethod MatchingMethod { get; set; }
    }
}
