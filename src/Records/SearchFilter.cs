namespace Records
{
    /// <summary>The two sort columns a list was last sorted by, and their directions.</summary>
    public class SearchFilter
    {
        public string Sort1 { get; set; }
        public string Sort2 { get; set; }
        public bool SortAsc1 { get; set; }
        public bool SortAsc2 { get; set; }
    }
}
