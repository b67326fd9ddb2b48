namespace ValdaLor.Code
{
    public enum PrintTypes
    {
        A4,
        A5,
        Thermal
    }
}
