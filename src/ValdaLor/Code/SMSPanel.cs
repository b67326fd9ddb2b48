namespace ValdaLor.Code
{
    /// <summary>An SMS provider the program can send through, as listed in the SMS table.</summary>
    public class SMSPanel
    {
        public int ID { get; set; }
        public string Provider { get; set; }
        public string RegisterLink { get; set; }
        public string LogoLink { get; set; }
        public string Separator { get; set; }
        public int Type { get; set; }
        public string SendPattern { get; set; }
        public string ResultFunction { get; set; }

        public override string ToString()
        {
            return Provider;
        }
    }
}
