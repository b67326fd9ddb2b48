/*
 * Starts a single-instance desktop app and walks it through startup: a named mutex stops a second
 * copy for the same data directory, a splash form runs on its own thread while the main thread
 * sets the culture, fonts, database, upgrade and licence checks, then a login dialog opens the
 * main window. Any failed check closes the splash and returns, which ends Main and releases the
 * mutex. After startup, a timer armed for just past midnight and the system clock-change event
 * both run the same date check, which can warn or exit the app.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using App.Licensing;
using Database;
using DataSeeding;
using PosUi;
using ValdaLor.Controls;

namespace Launcher
{
    internal static class AppBootstrap
    {
        /// <summary>
        /// Created when the class is first initialized, from the settings that InitializeSettings
        /// returns; the startup licence check and the date check both read it.
        /// </summary>
        public static ActivationLicensing.LicenseManager License = new ActivationLicensing.LicenseManager(AppConfiguration.InitializeSettings());
        public static RalvaZa.MainForm MainWindow;
        private static RalvaZa.SplashForm splashForm;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread; InitTimer re-arms its interval
        /// after every date check.
        /// </summary>
        private static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        [STAThread]
        static void Main(string[] args)
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Backslashes in the data path become underscores because Windows treats a backslash
            // in a mutex name as a namespace separator. Installs with different data directories
            // get different names and can run side by side. The using block holds the mutex until
            // Application.Run returns.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(false, "FMR_" + AppConfiguration.AppDataDirectory.Replace('\\', '_')))
            {
                
                try
                {
                    // A zero timeout means the call does not wait: if another process already owns
                    // the mutex, this copy exits at once.
                    if (!mutex.WaitOne(0, false))
                        return;
                }
                catch
                {
                    // Any exception while acquiring the mutex also ends startup without showing a
                    // window.
                    return;
                }


                Form testForm = new Form();
                testForm.Visible = false;
                testForm.StartPosition = FormStartPosition.CenterScreen;
                testForm.FormBorderStyle = FormBorderStyle.None;
                testForm.Width = 0;
                testForm.Height = 0;
                testForm.Show();
                testForm.Close();

                splashForm = new RalvaZa.SplashForm();
                // ShowDialog runs its own message loop on this second thread, so the splash keeps
                // repainting while the main thread does the blocking startup work.
                Thread th = new Thread(new ThreadStart(ShowSplashForm));
                th.Start();

                StartApplication();

            }  
        }

        private static void ShowSplashForm()
        {
            splashForm.ShowDialog();
        }

        public static void CloseSplash()
        {
            // Exceptions from closing the splash are ignored, so a splash that is already closed
            // or broken cannot stop startup.
            try
            {
                ControlHelper.CloseForm(splashForm);
            }
            catch
            {
            }
        }

        public static void StartApplication()
        {

            // Each of the six IncreaseProgress calls follows one finished step; an early return
            // skips the steps after it.
            SetCurrentCulture();
            splashForm.IncreaseProgress();
            ValdaLor.Code.Utils.InitSoftwareFonts();
            splashForm.IncreaseProgress();
            if (!DatabaseHelper.VerifyDatabase())
            {
                CloseSplash();
                return;
            }
            splashForm.IncreaseProgress();

            AccessMaintenance.RunUpgrade();
            splashForm.IncreaseProgress();

            if (!License.CheckLicense(DatabaseHelper.LocalConnection))
            {
                CloseSplash();
                return;
            }
            splashForm.IncreaseProgress();


            if (!ReadLicon())
            {
                CloseSplash();
                return;
            }
            splashForm.IncreaseProgress();

            CloseSplash();
       

            // Hooked only after every check has passed, so the date logic never runs during
            // startup.
            Microsoft.Win32.SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
            timer.Tick += new EventHandler(timer_Tick);
            InitTimer();
            timer.Start();

            RalvaZa.LoginForm l = new RalvaZa.LoginForm();
            if (l.ShowDialog() == DialogResult.OK)
            {
                
                ValdaLor.Code.Utils.InitValues();
                MainWindow = new RalvaZa.MainForm();
                // Blocks until the main window closes; if the login is cancelled, Main returns and
                // the app exits.
                Application.Run(MainWindow);
            }
        }

        /// <summary>
        /// Only the calling thread gets this culture; the splash thread was started earlier and
        /// keeps its own.
        /// </summary>
        private static void SetCurrentCulture()
        {
            CultureInfo c = new CultureInfo("en-US");
            NumberFormatInfo numFormatInfo = new NumberFormatInfo();
            numFormatInfo.CurrencyDecimalSeparator = ".";
            numFormatInfo.CurrencyGroupSeparator = ",";
            numFormatInfo.CurrencyGroupSizes = new int[] { 3 };
            numFormatInfo.NumberDecimalSeparator = ".";
            numFormatInfo.NumberGroupSeparator = ",";
            numFormatInfo.NumberGroupSizes = new int[] { 3 };
            // Pattern 1 formats negatives with a leading minus, e.g. -1,234.5.
            numFormatInfo.NumberNegativePattern = 1;
            numFormatInfo.PercentDecimalSeparator = ".";
            numFormatInfo.PercentGroupSeparator = ",";
            numFormatInfo.PercentGroupSizes = new int[] { 3 };
            c.NumberFormat = numFormatInfo;
            Thread.CurrentThread.CurrentCulture = c;
            Thread.CurrentThread.CurrentUICulture = c;
        }

        private static bool ReadLicon()
        {
            // Only these six products need the extra checks; any other product passes straight to
            // true.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Guard ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                if (!DatabaseHelper.ConnectToDatabase())
                {
                    DatabaseHelper.ConfirmRestart();
                    return false;
                }
                // The licence and version checks apply only when local folders are in use. Every
                // failure asks for a restart and returns false, so startup stops.
                if (DatabaseHelper.UseLocalFolders)
                {
                    if (!ActivationLicensing.LicenseManager.IsLicenseCurrent(DatabaseHelper.MainConnection, AppConfiguration.CompanyEmail))
                    {
                        DatabaseHelper.ConfirmRestart();
                        return false;
                    }

                    if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    {
                        if (!DatabaseHelper.CheckDatabaseVersion())
                        {
                            DatabaseHelper.ConfirmRestart();
                            return false;
                        }
                    }
                    else
                    {
                        if (!DatabaseHelper.CheckAppVersion())
                        {
                            DatabaseHelper.ConfirmRestart();
                            return false;
                        }
                    }
                }
            }
            return true;
            
        }

        private static void TimeChanged(bool NotNull)
        {
            // Guards against re-entry, since a message box pumps messages and a tick or clock
            // event could call back in. Every early return must clear the flag, or later checks
            // would be skipped for good.
            if (isBusy)
                return;
            isBusy = true;
            if (MainWindow != null)
                MainWindow.ChangeDate();

            InitTimer();

            // Lifetime licences skip the date checks, though the main window date and the timer
            // have still been refreshed.
            if (License.IsLifetime)
            {
                isBusy = false;
                return;
            }
            


            try
            {
                DateTime? d = ActivationLicensing.LicenseManager.ReadExpiryDate(DatabaseHelper.LocalConnection);
                // No stored date, or a stored date equal to today, means nothing is checked.
                if (d == null || d == DateTime.Today)
                {
                    isBusy = false;
                    return;
                }
                
                // The timer path (true) exits only once today reaches the licence expiry; if today
                // is just later than the stored date, it saves today's stamp and warns. The
                // clock-change path (false) always warns and exits here.
                if (NotNull)
                {
                    if ( DateTime.Today >= License.ExpiryDate)
                    { 
                        MessageBoxFa.Show("Wrong Date!", "Wrong Date", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        ValdaLor.Code.Utils.ExitApp();
                    }
                    else
                    {
                        
                        if (DateTime.Today > d.Value)
                        {
                            //update date
                            ActivationLicensing.LicenseManager.StoreTodayStamp(DatabaseHelper.LocalConnection);
                            MessageBoxFa.Show("Wrong Date!", "Wrong Date", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBoxFa.Show("Wrong Date !", "Wrong Date !",
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    ValdaLor.Code.Utils.ExitApp();
                }
            }
            catch (Exception)
            {
            }
            // Any exception from the checks above is swallowed, and the flag is still cleared
            // here.
            isBusy = false;

        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            // Fires about ten seconds after midnight, so the day change is handled as a normal
            // rollover.
            TimeChanged(true);
        }

        private static void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            // A manual change to the system clock takes the stricter path.
            TimeChanged(false);
        }

        private static void InitTimer()
        {
            // Time from now until ten seconds past the next midnight: at 23:00:00 this gives
            // 3,610,000 ms. The largest value, about 86,410,000 ms, fits in an int.
            timer.Interval = (int)(DateTime.Today.AddDays(1).AddSeconds(10) - DateTime.Now).TotalMilliseconds;
        }

        private static bool isBusy = false;


    }
}
