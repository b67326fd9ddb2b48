namespace ValdaLor.Code
{
    public class DBField
    {
        public int SubID { get; set; }
    }
}
