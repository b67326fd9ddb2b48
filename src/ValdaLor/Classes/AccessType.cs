/*
 * Pairs an id, name and integer value with an AccessRules rule, all given to the constructor and
 * later replaceable through unchecked properties.
 */
namespace ValdaLor.Classes
{
    public class AccessType
    {
        private int _ID;
        private string _Name;
        private int _Value;
        private AccessRules _Rule;
        
        public int Id
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public AccessRules Rule
        {
            get { return _Rule; }
            set { _Rule = value; }
        }
        
        /// <summary>
        /// Fills every member through its property rather than its field; a null name is accepted
        /// and stored as given.
        /// </summary>
        public AccessType(int id, string name, int value, AccessRules rule)
        {
            Id = id;
            Name = name;
            Value = value;
            Rule = rule;
        }
    }
}
