namespace Records
{
    /// <summary>A row of a list (a subject or a contact) with its id, code, name and notes.</summary>
    public class Record
    {
        public int SubID { get; set; }
        public string SubCode { get; set; }
        public string SubName { get; set; }
        public string Description { get; set; }
        public string Remark { get; set; }
        public string Memo { get; set; }

        public Record() { }

        public Record(int id, string name)
        {
            SubID = id;
            SubName = name;
        }

        public override string ToString()
        {
            return SubName;
        }
    }
}
