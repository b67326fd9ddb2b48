namespace ValdaLor.Classes
{
    /// <summary>A kind of card terminal (its vendor's library) that a terminal in the list is driven through:
    /// Pos.DeviceID is its ID.</summary>
    public class PosDevice
    {
        public int ID;
        public string Name;

        public PosDevice(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }
}
