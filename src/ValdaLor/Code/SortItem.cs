namespace ValdaLor.Code
{
    /// <summary>A column a list can be sorted by: its database name, its caption and the direction.</summary>
    public class SortItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Ascending { get; set; }

        public SortItem(string name, string caption, bool ascending)
        {
            Name = name;
            Caption = caption;
            Ascending = ascending;
        }

        public override string ToString()
        {
            return Caption;
        }
    }
}
