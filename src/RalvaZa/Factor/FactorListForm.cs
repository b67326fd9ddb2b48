/*
 * Adds a predicate to this form that tests whether an SMSSection corresponds to its docType.
 */
using System.Windows.Forms;
using RalvaZa.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Database;

namespace RalvaZa.Factor
{
    public partial class FactorListForm : LocalForm
    {

        private bool MatchesDocType(SMSSection a)
        {
            // Matches by numeric ID, casting the converted docType to int.
            return a.ID == (int)DatabaseHelper.ToSmsSection(docType);
        }
    }
}
