namespace ValdaLor.Controls
{
    public enum MessageBoxFaIcon
    {
        None,
        Information,
        Error,
        Question,
        Warning,
        Asterisk,
        Exclamation,
        Hand,
        Stop
    }
}
