namespace RalvaZa.Factor
{
    /// <summary>A person, product or bank offered in an invoice form's combo box: its id and shown name, and for a
    /// product whether it is kept in stock (Flags, 0 for a service), its price (Amount), its discount a unit (Rate) and
    /// what SellAddForm keeps of it (barcode, unit, stock, description).</summary>
    public class LineItem
    {
        public int Id;
        public string DisplayName = "";
        public string CellNumber = "";
        public int Flags;
        public double Rate;
        public double Amount;
        public string Code2, Description, Reference, Address, Phone, Email, Note;
        public double Balance;

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
