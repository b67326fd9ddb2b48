/*
 * Formats dates for display, maps numeric status codes to display text, finds entities by ID, and
 * refills combo boxes while keeping the current selection. Display strings and date formats are
 * fetched from LiteralTable by key. OpenConnectionIfClosed and CloseConnectionIf are meant to be
 * used as a pair around database work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Drawing.Printing;

namespace Helpers
{
    class Utilities
    {
        public static string FormatDate(DateTime a)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage != 1)
            {
                // Any DateLanguage other than 1 appends a looked-up separator and the Persian
                // numeric form of the same date after the formatted date.
                return a.ToString(LiteralTable.Strings.Get(-242290856 ^ -242327454)) + LiteralTable.Strings.Get(unchecked(-2070219280 + -2143426347) ^ 81318081) + DateFormatting.DateFormatter.FormatPersianDateNumeric(a);
            }
            return a.ToString(LiteralTable.Strings.Get(131532186 ^ 131166772));
        }

        public static string GetStatusText(int a)
        {
            // Codes 1 to 4 each map to a looked-up string. Every other value, including 0 and
            // negatives, gives an empty string.
            switch (a)
            {
                case 1:
                    return LiteralTable.Strings.Get(635988727 ^ 678723810 ^ 228496693);
                case 2:
                    return LiteralTable.Strings.Get(unchecked(-203554846 - -83047476) ^ -120369802);
                case 3:
                    return LiteralTable.Strings.Get(unchecked(-(774671731)) ^ -774770375);
                case 4:
                    return LiteralTable.Strings.Get(-242290856 ^ -242737014);
                default:
                    return "";

            }
        }

        public static IEntity FindEntity(int a, ValdaLor.Classes.IEntity[] c)
        {
            // Returns the first entity with a matching ID, or null when none matches.
            return (from item in c where item.ID == a select item).FirstOrDefault<IEntity>();
        }

        /// <summary>
        /// Scans the array in order and returns the index of the earliest match, so with duplicate
        /// IDs the later ones are never reached. Returns -1 when the ID is absent.
        /// </summary>
        public static int IndexOfId(int a, IEntity[] c)
        {
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i].ID == a)
                {
                    return i;
                }
            }
            return -1;
        }

        public static bool OpenConnectionIfClosed()
        {
            // Any state other than Open, such as Closed, counts as needing an open.
            bool flag = App.DataAccess.DatabaseHelper.MainConnection.State != ConnectionState.Open;
            bool flag2 = flag;
            if (flag2)
            {
                ValdaLor.Code.Utils.OpenConnection();
            }
            // The result is true only when this call opened the connection. Pass it to
            // CloseConnectionIf so that a connection an outer caller already had open stays open.
            return flag;
        }

        public static void CloseConnectionIf(bool a)
        {
            bool flag = a;
            if (flag)
            {
                // Closes only when the matching OpenConnectionIfClosed call reported that it did
                // the opening.
                App.DataAccess.DatabaseHelper.MainConnection.Close();
            }
        }

        public static void FillInheritableCompletionToolStrip<T>(List<T> a, ref InheritableEasyCompletionToolStripComboBox c)
        {
            // The ID of the current selection is remembered so it can be restored after the
            // rebuild. -1000 is used when nothing is selected.
            int num = (c.SelectedItem != null) ? ((IEntity)c.SelectedItem).ID : -1000;
            int num2 = -1;
            c.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)item;
                // Each item is rebuilt as an Entity holding the ID and the ToString text. Any T
                // that is not an IEntity fails the cast above with an InvalidCastException.
                c.Items.Add(new Entity(entity.ID, entity.ToString()));
                bool flag = entity.ID == num;
                if (flag)
                {
                    // When IDs repeat, the last match wins. Example: if ID 7 was selected and the
                    // new list has IDs 3, 7 and 9, index 1 is reselected.
                    num2 = c.Items.Count - 1;
                }
            }
            // If the old ID is missing from the new list, the index stays -1 and the selection is
            // cleared.
            c.SelectedIndex = num2;
        }

        /// <summary>
        /// Same restore-by-ID refill as the inheritable version, for
        /// EasyCompletionToolStripComboBox.
        /// </summary>
        public static void FillCompletionToolStrip<T>(List<T> a, ref EasyCompletionToolStripComboBox c)
        {
            int num = (c.SelectedItem != null) ? ((IEntity)c.SelectedItem).ID : -1000;
            int num2 = -1;
            c.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)item;
                c.Items.Add(new Entity(entity.ID, entity.ToString()));
                bool flag = entity.ID == num;
                if (flag)
                {
                    num2 = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num2;
        }

        /// <summary>
        /// Same restore-by-ID refill, for a plain ToolStripComboBox.
        /// </summary>
        public static void FillToolStrip<T>(List<T> a, ref System.Windows.Forms.ToolStripComboBox c)
        {
            int num = (c.SelectedItem != null) ? ((IEntity)c.SelectedItem).ID : -1000;
            int num2 = -1;
            c.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)item;
                c.Items.Add(new Entity(entity.ID, entity.ToString()));
                bool flag = entity.ID == num;
                if (flag)
                {
                    num2 = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num2;
        }

        /// <summary>
        /// Same restore-by-ID refill, for EasyCompletionComboBox.
        /// </summary>
        public static void FillCompletionCombo<T>(List<T> a, ref EasyCompletionComboBox c)
        {
            int num = (c.SelectedItem != null) ? ((IEntity)c.SelectedItem).ID : -1000;
            int num2 = -1;
            c.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)item;
                c.Items.Add(new Entity(entity.ID, entity.ToString()));
                bool flag = entity.ID == num;
                if (flag)
                {
                    num2 = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num2;
        }

        /// <summary>
        /// Same restore-by-ID refill, for a standard ComboBox.
        /// </summary>
        public static void FillCombo<T>(List<T> a, ref System.Windows.Forms.ComboBox c)
        {
            int num = (c.SelectedItem != null) ? ((IEntity)c.SelectedItem).ID : -1000;
            int num2 = -1;
            c.Items.Clear();
            foreach (T item in a)
            {
                IEntity entity = (IEntity)item;
                c.Items.Add(new Entity(entity.ID, entity.ToString()));
                bool flag = entity.ID == num;
                if (flag)
                {
                    num2 = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num2;
        }

        public static void FillInheritableCompletionToolStripStrings(List<string> a, ref InheritableEasyCompletionToolStripComboBox c)
        {
            // The selection is restored by exact, case-sensitive text match rather than by ID.
            string str = (c.SelectedItem != null) ? c.SelectedItem.ToString() : "";
            int num = -1;
            c.Items.Clear();
            foreach (string text in a)
            {
                c.Items.Add(text);
                bool flag = text == str;
                if (flag)
                {
                    // When strings repeat, the last occurrence is selected. If there is no match,
                    // SelectedIndex stays -1 and the selection is cleared.
                    num = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num;
        }

        /// <summary>
        /// Same text-matching refill, for a standard ComboBox.
        /// </summary>
        public static void FillComboStrings(List<string> a, ref System.Windows.Forms.ComboBox c)
        {
            string str = (c.SelectedItem != null) ? c.SelectedItem.ToString() : "";
            int num = -1;
            c.Items.Clear();
            foreach (string text in a)
            {
                c.Items.Add(text);
                bool flag = text == str;
                if (flag)
                {
                    num = c.Items.Count - 1;
                }
            }
            c.SelectedIndex = num;
        }

    }
}
