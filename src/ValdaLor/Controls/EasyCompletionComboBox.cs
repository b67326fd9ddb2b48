using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>A combo box that completes what is typed from its items.</summary>
    public class EasyCompletionComboBox : ComboBox
    {
        public EasyCompletionComboBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public bool HighlightMatches { get; set; }
        public StringMatchingMethod MatchingMethod { get; set; }
    }
}
