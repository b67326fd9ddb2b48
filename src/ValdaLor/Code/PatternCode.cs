namespace ValdaLor.Code
{
    /// <summary>The Code of each row of the Pattern and BankAcc tables.</summary>
    public enum PatternCode
    {
        TopMessage = 1,
        Account,
        CardNumber,
        HesabName,
        BankName,
        Sheba,
        PatternData,
        DownPayment,
        Anbar,
        AnbarAddress,
        AnbarTel,
        PaymentInvoice,
        PatternTaeedData,
        EditCost,
        SoftwareDescription,
        ReceiptSerial
    }
}
