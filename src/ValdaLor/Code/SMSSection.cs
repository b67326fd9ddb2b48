using System;
using System.Linq;

namespace ValdaLor.Code
{
    /// <summary>A part of the program that can send an SMS: its title, the keywords its text may hold
    /// (indexes into SMS.SMSKeywords) and the text and auto-send flag stored in the SMS table.</summary>
    public class SMSSection
    {
        public int ID { get; set; }
        public int Id { get { return ID; } }
        public string Name { get; set; }
        public int[] Keywords { get; set; }
        public string Text { get; set; }
        public bool AutoSend { get; set; }

        public SMSSection(int id, string name, string keywords)
        {
            ID = id;
            Name = name;
            Keywords = keywords.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            Text = "";
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
