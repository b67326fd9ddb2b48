namespace ValdaLor.Code
{
    public enum SMSDataType
    {
        String,
        Number,
        Money,
        Date,
        Time
    }
}
