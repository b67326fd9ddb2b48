namespace ValdaLor.Controls
{
    public enum MessageBoxFaDefaultButton
    {
        Button1,
        Button2,
        Button3
    }
}
