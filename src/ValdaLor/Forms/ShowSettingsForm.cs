using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace ValdaLor.Forms
{
    /// <summary>The column chooser of a list: each column of the list with a check box; the unchecked ones are saved
    /// as the list's hidden columns (CustomShow, keyed by the list's title) when OK is pressed.</summary>
    public partial class ShowSettingsForm : LocalForm
    {
        private readonly string formText;

        public ShowSettingsForm(string formText, List<string> columnNames)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.formText = formText;
            List<CustomShow> hidden = CustomShow.GetList(formText);
            foreach (string name in columnNames)
                columnsList.Items.Add(name, hidden.FindIndex(show => show.ColumnNameFa == name) < 0);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            List<CustomShow> hidden = new List<CustomShow>();
            for (int i = 0; i < columnsList.Items.Count; i++)
                if (!columnsList.GetItemChecked(i))
                    hidden.Add(new CustomShow { FormName = formText, ColumnNameFa = columnsList.Items[i].ToString() });
            CustomShow.InsertGroup(formText, hidden);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnAllClick(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsList.Items.Count; i++)
                columnsList.SetItemChecked(i, true);
        }
    }
}
