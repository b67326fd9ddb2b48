namespace ValdaLor.Entities
{
    /// <summary>A row shown in a combo box: its id and, through ToString, its text.</summary>
    public interface IEntity
    {
        int ID { get; }
    }
}
