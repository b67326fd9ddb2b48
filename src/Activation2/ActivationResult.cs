namespace Activation2
{
    /// <summary>What LicenseManager.ValidateKey finds in an activation key.</summary>
    public enum ActivationResult
    {
        Valid,
        InvalidKey,
        CodeMismatch,
        MachineMismatch,
        UsageExceeded,
        Expired
    }
}
