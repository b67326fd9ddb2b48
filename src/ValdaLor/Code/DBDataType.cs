namespace ValdaLor.Code
{
    public enum DBDataType
    {
        String,
        StringTrim,
        Integer,
        Double,
        Boolean,
        Date,
        DateTime,
        Now,
        Ignore
    }
}
