namespace RalvaZa.Factor
{
    /// <summary>The fast sale of the main menu (MainForm.OpenSellAddFast): the quick sale form under the name the other
    /// version of the main window gives it.</summary>
    public class SellAddFastForm : SellAddQuickForm
    {
    }
}
