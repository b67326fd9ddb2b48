namespace PaymentTerminal
{
    internal partial class TerminalClient
    {
        /// <summary>How the terminal is reached: over the network (NET is Pos's name for TCP_IP) or a serial line
        /// (MOD_485 is Pos's name for RS232).</summary>
        public enum ConnectionKind
        {
            TCP_IP = 0,
            RS232 = 1,
            NET = TCP_IP,
            MOD_485 = RS232
        }
    }
}
