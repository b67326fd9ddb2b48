namespace SubItems
{
    public class SubCategory
    {
        public int ID { get; private set; }
        public string Name { get; private set; }

        public SubCategory(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
