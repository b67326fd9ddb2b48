/*
 * Holds one form's access record: id, two names, tag and integer access value, set together by the
 * constructor and changeable later through plain properties without checks.
 */
namespace ValdaLor.Classes
{
    public class AccessForm
    {
        private int _Id;
        private string _Name;
        private string _Tag;
        private string _NameFa;
        private int _AccessValue;

        public int Id 
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        public string NameFa
        {
            get { return _NameFa; }
            set { _NameFa = value; }
        }
        
        public int AccessValue
        {
            get { return _AccessValue; }
            set { _AccessValue = value; }
        }

        /// <summary>
        /// Parameter fa fills NameFa and value fills AccessValue; null strings and any int are
        /// stored as given.
        /// </summary>
        public AccessForm(int id, string name, string tag, string fa, int value) 
        {
            Id = id;
            Name = name;
            Tag = tag;
            NameFa = fa;
            AccessValue = value;
        }
    }
}
