namespace ValdaLor.Code
{
    /// <summary>An SMS to send: the mobile number, the name of the person it goes to and the text.</summary>
    public class SMSMessage
    {
        public string Mobile { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public SMSMessage(string mobile, string name, string text)
        {
            Mobile = mobile;
            Name = name;
            Text = text;
        }
    }
}
