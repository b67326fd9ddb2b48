using System;

namespace ValdaLor.Code
{
    using System.Collections;
    using System.Windows.Forms;

    public class ListViewItemComparer : IComparer
    {
        private int sortColumn = 0;
        private bool ascending = true;

        public ListViewItemComparer()
        {
            sortColumn = 0;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="column">specifies the SubItem index to be used for comparision</param>
        public ListViewItemComparer(int column)
        {
            ascending = true;
            sortColumn = column;
        }

        /// <summary>
        /// This method should be called before any sorting begins.
        /// </summary>
        /// <param name="column">specifies the SubItem index to be used for comparision</param>
        public void UpdateComparer(int column)
        {
            // Choosing the same column again flips the direction; a new column always starts
            // ascending.
            if (sortColumn == column)
            {
                ascending = !ascending;
            }
            else
            {
                ascending = true;
            }
            sortColumn = column;
        }

        /// <summary>
        /// Implementation of the IComparer:Compare. 
        /// Comparison is numeric when both SubItems hold numbers, otherwise it is based on their string representation.
        /// </summary>
        /// <param name="x">First item to campare.</param>
        /// <param name="y">Second item to compare.</param>
        /// <returns>
        /// if x greater than y, return 1.
        /// if x equal to y, return 0.
        /// if x less than y, return -1.
        /// </returns>
        public int Compare(object x, object y)
        {
            // Null items sort before all others when ascending and after them when descending.
            if (x == null && y == null)
            {
                return 0;
            }
            if (x == null)
            {
                if (ascending == false)
                {
                    return 1;
                }
                return -1;
            }
            if (y == null)
            {
                if (ascending == false)
                {
                    return -1;
                }
                return 1;
            }

            // Both items must be ListViewItems with a SubItem at sortColumn; otherwise the cast or
            // the index throws.
            string strText1 = ((ListViewItem)x).SubItems[sortColumn].Text;
            string strText2 = ((ListViewItem)y).SubItems[sortColumn].Text;

            // A trailing minus is moved to the front so that double.TryParse accepts it, e.g.
            // "12.5-" becomes "-12.5".
            if (strText1.Length > 0 && strText1[strText1.Length - 1] == '-')
            {
                strText1 = "-" + strText1.Remove(strText1.Length - 1);
            }
            if (strText2.Length > 0 && strText2[strText2.Length - 1] == '-')
            {
                strText2 = "-" + strText2.Remove(strText2.Length - 1);
            }
            double Number1;
            double Number2;
            int CompareResult;

            if (double.TryParse(strText1, out Number1) && double.TryParse(strText2, out Number2))
            {
                CompareResult = -1;

                if (Number1 == Number2)
                {
                    CompareResult = 0;
                }
                else if (Number1 > Number2)
                {
                    CompareResult = 1;
                }
                // Descending order is the ascending result with its sign flipped.
                if (ascending == false)
                {
                    return CompareResult * -1;
                }
                return CompareResult;
            }
            else
            {
                // If either text is not a number, both are compared as strings, using the
                // unmodified SubItem text rather than the rewritten one.
                int result = string.Compare(((ListViewItem)x).SubItems[sortColumn].Text, ((ListViewItem)y).SubItems[sortColumn].Text);
                if (ascending == false)
                {
                    return result * -1;
                }
                return result;
            }
        }
    }
}
