namespace ValdaLor.EasyLock
{
    public enum ActivationType
    {
        Activation,
        Extension
    }
}
