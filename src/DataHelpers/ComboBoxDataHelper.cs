/*
 * Provides static helpers for list controls and lookups: it turns dates and small numeric codes
 * into display text, finds entities by ID in arrays, and opens or closes the main database
 * connection. The Fill methods refill a combo box from a list but keep the current choice. They
 * record the selected item's ID or text, clear the items, add each entry and reselect the one that
 * matches. EnsureConnectionOpen and CloseConnectionIfOpened work as a pair: the bool the first
 * returns is the argument the second takes.
 */
namespace DataHelpers
{
    using ValdaLor.Controls;
    using ValdaLor.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    internal class ComboBoxDataHelper
    {
        public static string FormatDateForDisplay(DateTime date)
        {
            // Any language setting other than English adds a second looked-up string and the
            // numeric Persian form of the same date after the usual formatted date.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage != ValdaLor.Classes.Constants.DateLanguage.English)
            {
                return date.ToString(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047938641)) + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513732206) + Formatting.PersianDateHelper.FormatPersianDateNumeric(date);
            }
            return date.ToString(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140743824));
        }

        public static string LookupLabel(int value)
        {
            // Only codes 1 to 4 have a label, and any other value, including zero or a negative
            // number, gives an empty string rather than an exception.
            switch (value)
            {
                case 1:
                    return StringTable.StringDecoder.Lookup(-370340105 ^ -370159837);
                case 2:
                    return StringTable.StringDecoder.Lookup(1698825688 ^ 1698740684);
                case 3:
                    return StringTable.StringDecoder.Lookup(~1830991101 ^ -1830843030);
                case 4:
                    return StringTable.StringDecoder.Lookup(-1167675373 ^ -1168090683);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the first entity with a matching ID, or null when none matches.
        /// </summary>
        public static IEntity FindEntityById(int id, IEntity[] entities)
        {
            return entities.FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// Returns the position of the first matching entity, so with duplicate IDs later ones are
        /// never reported; -1 means no match.
        /// </summary>
        public static int IndexOfEntityId(int id, IEntity[] entities)
        {
            for (int index = 0; index < entities.Length; index++)
            {
                if (entities[index].ID == id)
                {
                    return index;
                }
            }
            return -1;
        }

        public static bool EnsureConnectionOpen()
        {
            // Any state other than Open, such as Closed or Broken, counts as needing an open call.
            bool flag = !(Database.DatabaseHelper.MainConnection.State == ConnectionState.Open);
            if (flag)
            {
                ValdaLor.Code.Utils.OpenConnection();
            }
            // True means this call opened the connection, so the caller should close it later;
            // false leaves a connection that was already open to whoever opened it.
            return flag;
        }

        public static void CloseConnectionIfOpened(bool opened)
        {
            if (opened)
            {
                Database.DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// Every item must implement IEntity, or the cast throws InvalidCastException; the combo
        /// receives new Entity wrappers holding each item's ID and ToString text.
        /// </summary>
        public static void FillInheritableToolStripCombo<T>(List<T> items, ref InheritableEasyCompletionToolStripComboBox combo)
        {
            // -1000 marks "nothing selected", so nothing is reselected unless an item really has
            // ID -1000.
            int num = (combo.SelectedItem != null) ? ((IEntity)combo.SelectedItem).ID : -1000;
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (T item in items)
            {
                IEntity entity = (IEntity)item;
                combo.Items.Add(new ValdaLor.Entities.Entity(entity.ID, entity.ToString()));
                // If several items share the old ID, the last one wins because selectedIndex is
                // overwritten. For example, with old ID 7 and items 3, 7, 9 the index becomes 1.
                if (entity.ID == num)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            // An index of -1 leaves the combo with no selection when the old choice is no longer
            // in the list.
            combo.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Same rebuild and reselect steps as the inheritable version, for this combo type.
        /// </summary>
        public static void FillEasyToolStripCombo<T>(List<T> items, ref EasyCompletionToolStripComboBox combo)
        {
            int num = (combo.SelectedItem != null) ? ((IEntity)combo.SelectedItem).ID : -1000;
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)current;
                combo.Items.Add(new ValdaLor.Entities.Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }

        public static void FillToolStripCombo<T>(List<T> items, ref ToolStripComboBox combo)
        {
            int num = (combo.SelectedItem != null) ? ((IEntity)combo.SelectedItem).ID : -1000;
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)current;
                combo.Items.Add(new ValdaLor.Entities.Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }

        public static void FillEasyCombo<T>(List<T> items, ref EasyCompletionComboBox combo)
        {
            int num = (combo.SelectedItem != null) ? ((IEntity)combo.SelectedItem).ID : -1000;
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)current;
                combo.Items.Add(new ValdaLor.Entities.Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Same ID-based refill for a plain ComboBox, which the form code can pass in directly.
        /// </summary>
        public static void FillComboBox<T>(List<T> items, ref ComboBox combo)
        {
            int num = (combo.SelectedItem != null) ? ((IEntity)combo.SelectedItem).ID : -1000;
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (T current in items)
            {
                IEntity entity = (IEntity)current;
                combo.Items.Add(new ValdaLor.Entities.Entity(entity.ID, entity.ToString()));
                if (entity.ID == num)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// String variant: the choice is kept by comparing the text itself, since plain strings
        /// carry no ID.
        /// </summary>
        public static void FillStringInheritableToolStripCombo(List<string> items, ref InheritableEasyCompletionToolStripComboBox combo)
        {
            // With nothing selected the match text is empty, so an empty string in the list would
            // become selected.
            string selected = (combo.SelectedItem != null) ? combo.SelectedItem.ToString() : "";
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (string item in items)
            {
                combo.Items.Add(item);
                // The comparison is ordinal and case-sensitive, and with duplicate strings the
                // last one is selected.
                if (item == selected)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same text-based refill and reselect steps, for a plain ComboBox.
        /// </summary>
        public static void FillStringComboBox(List<string> items, ref ComboBox combo)
        {
            string selected = (combo.SelectedItem != null) ? combo.SelectedItem.ToString() : "";
            int selectedIndex = -1;
            combo.Items.Clear();
            foreach (string item in items)
            {
                combo.Items.Add(item);
                if (item == selected)
                {
                    selectedIndex = combo.Items.Count - 1;
                }
            }
            combo.SelectedIndex = selectedIndex;
        }
    }
}
