namespace ValdaLor.Entities
{
    public class Entity : IEntity
    {
        public int ID { get; private set; }
        public string Text { get; private set; }

        public Entity(int id, string text)
        {
            ID = id;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
