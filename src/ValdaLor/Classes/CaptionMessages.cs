namespace ValdaLor.Classes
{
    /// <summary>The texts of the program's message boxes, as the print forms show them.</summary>
    public static class CaptionMessages
    {
        public const string PrintNull = "لطفا ابتدا سند را برای چاپ آماده کنید";
    }

    /// <summary>The captions of the program's message boxes.</summary>
    public static class MessageCaptions
    {
        public const string Error = "خطا";
    }
}
