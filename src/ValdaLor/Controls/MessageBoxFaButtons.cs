namespace ValdaLor.Controls
{
    public enum MessageBoxFaButtons
    {
        OK,
        OKCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel
    }
}
