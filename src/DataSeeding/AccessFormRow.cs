namespace DataSeeding
{
    /// <summary>A row of the old menu-access table: the user (PageSize) and the menu position (Keyword, "menu_item").</summary>
    internal class AccessFormRow
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Keyword { get; set; }
    }
}
