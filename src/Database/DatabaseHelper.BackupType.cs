namespace Database
{
    internal partial class DatabaseHelper
    {
        /// <summary>Why a backup is taken; BackupDatabase's tables of folder names are indexed by it.</summary>
        public enum BackupType
        {
            Manual,
            Automatic,
            Offline,
            Backup,
            BeforeRestore,
            OfflineSync,
            OnlineSync,
            RemoteBackup,
            PreSell,
            BackupBin,
            Scheduled,
            BeforeUpdate,
            ProductPrice,
            BeforeUpgrade,
            BeforeExit,
            BeforeImport,
            PoS,
            Web,
            Other
        }
    }
}
