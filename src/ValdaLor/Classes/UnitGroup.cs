/*
 * Pairs an English unit-group name with a Persian display name and keeps one shared list of groups
 * built by the static constructor.
 */
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    public class UnitGroup
    {
        /// <summary>
        /// Shared by all callers. The static constructor fills it with seven groups, Weight through
        /// Temprature, before the class is first used.
        /// </summary>
        public static List<UnitGroup> UnitGroups;
        private string name;
        private string rName;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string PersianName
        {
            get { return rName; }
            set { rName = value; }
        }
        public UnitGroup(string name, string persianName)
        {
            this.Name = name;
            this.PersianName = persianName;
        }
        /// <summary>
        /// Puts the Persian name first and the English name in parentheses, for example "طول
        /// (Length)".
        /// </summary>
        public override string ToString()
        {
            return this.PersianName + " (" + this.Name + ")";
        }
        static UnitGroup()
        {
            List<UnitGroup> groups = new List<UnitGroup>();
            groups.Add(new UnitGroup("Weight", "وزن"));
            groups.Add(new UnitGroup("Length", "طول"));
            groups.Add(new UnitGroup("Surface", "سطح"));
            groups.Add(new UnitGroup("Volume", "حجم"));
            groups.Add(new UnitGroup("Time", "زمان"));
            groups.Add(new UnitGroup("Speed", "سرعت"));
            groups.Add(new UnitGroup("Temprature", "دما"));
            UnitGroups = groups;
        }
    }
}
