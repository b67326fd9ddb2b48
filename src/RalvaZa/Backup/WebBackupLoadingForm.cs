/*
 * Makes a small progress form that zips one application data file and then either uploads the zip
 * over FTP or mails it as an attachment. Which of the two constructors runs decides the mode and
 * fills the shared fields. Loading the form starts a one-second timer, and its single tick does
 * the work on the UI thread. The FTP path finishes inside that tick. The mail path finishes later
 * in the SMTP completion handler. Both paths log a success, show a message box only when the
 * backup was started manually, and close the form with OK or Cancel.
 */
namespace RalvaZa.Backup { 
    #region Using
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using ValdaLor.Classes;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System.Windows.Forms;
    using System.Net.Mail;
    using System.Net;
    using System.IO;
    using Ionic.Zip;
    using System.Threading;
    
    #endregion

    public class WebBackupLoadingForm : LocalForm {
        #region Code 
        /// <summary>
        /// The archive name is the license key, a looked-up separator, the current time formatted
        /// with a looked-up pattern, and a looked-up suffix. Only this name is returned, without
        /// the folder prefix used for saving, so callers prepend their own looked-up prefix when
        /// reopening the file.
        /// </summary>
        private string CreateBackupZip() {
            string fileName = App.Licensing.AppConfiguration.LicenseKey + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2133985245) +
            DateTime.Now.ToString(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151795692)) +
            StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -6454360);
            // The database file is named after the user and read from the app directory; an empty
            // archive folder puts it at the zip's root, and disposing the ZipFile releases it
            // after saving.
            using (ZipFile zipFile = new ZipFile()) {
                string dbFilePath = Path.Combine(App.Licensing.AppConfiguration.AppDirectory, App.Licensing.AppConfiguration.UserName + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087435544));
                zipFile.AddFile(dbFilePath, string.Empty);
                zipFile.Save(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1022581983) + fileName);
            }

            return fileName;
        }
        /// <summary>
        /// Sets backupFileName before uploading so the caller's log entry can name the file. The
        /// request URL is the normalized server string followed directly by the file name.
        /// </summary>
        private void UploadToFtp(string ftpServer, string user, string pass) {
            backupFileName = CreateBackupZip();
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(ftpServer + backupFileName);
            ftpRequest.Credentials = new NetworkCredential(user, pass);
            ftpRequest.Method = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1291807086);
            ftpRequest.KeepAlive = true;
            ftpRequest.UseBinary = true;
            ftpRequest.EnableSsl = true;
            using (FileStream stream = File.OpenRead(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 899014684) + backupFileName)) {
                using (Stream requestStream = ftpRequest.GetRequestStream()) {
                    // Progress is counted in bytes. A 25,000-byte zip sets Maximum to 25000, and
                    // the 10240-byte reads then move the bar to 10240, 20480 and 25000.
                    progressBar.Invoke(new MethodInvoker(() => progressBar.Maximum = (int)stream.Length));
                    byte[] buffer = new byte[10240];
                    int bytesRead;
                    while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0) {
                        requestStream.Write(buffer, 0, bytesRead);
                        progressBar.Invoke(new MethodInvoker(() => progressBar.Value = (int)stream.Position));
                    }
                }
            }
        }
        /// <summary>
        /// Builds the zip and the message, then only starts the send; the result arrives in
        /// OnMailSendCompleted. Exceptions thrown here, before SendAsync returns, reach the catch
        /// in OnStartTimerTick instead.
        /// </summary>
        private void SendByMail(string smtpServer, int port, bool ssl, string user, string pass, string mailSender, string mailReceiver) {
            backupFileName = CreateBackupZip();
            MailMessage message = new MailMessage();
            message.To.Add(mailReceiver);
            message.From = new MailAddress(mailSender);
            // The weekday name from the Persian date helper goes into both the subject and the
            // HTML body.
            string week = Formatting.PersianDateHelper.GetDayOfWeekName(DateTime.Now);
            message.Subject = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 262897931) + App.Licensing.AppConfiguration.ProductCode + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -465657122) + week;
            string body = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 899014772) + week + StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 883921058) + App.Licensing.AppConfiguration.ProductCode + StringTable.StringDecoder.Lookup(-27293061 ^ -28486095);
            message.Body = body;
            message.IsBodyHtml = true;
            message.Attachments.Add(new Attachment(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1872183041) + backupFileName));
            SmtpClient smtpClient = new SmtpClient(smtpServer, port) {
                Credentials = new NetworkCredential(user, pass),
                EnableSsl = ssl
            };
            // SendCompleted is raised through the synchronization context captured by SendAsync,
            // so the handler updates the progress bar directly.
            smtpClient.SendCompleted += new SendCompletedEventHandler(OnMailSendCompleted);
            smtpClient.SendAsync(message, StringTable.StringDecoder.Lookup(-213747162 ^ -212818858));
        }
        /// <summary>
        /// Value 1 equals the Maximum set on load, so the bar shows full once it leaves marquee
        /// style. A send error closes with Cancel and skips the log entry.
        /// </summary>
        private void OnMailSendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = 1;
            if (e.Error != null) {
                if (isManual) {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177917477) + e.Error.Message, StringTable.StringDecoder.Lookup(-1983353770 ^ -1982156098), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // Log type 1 records a completed backup; the name depends on whether it was manual,
            // and the description joins the receiver and the archive name.
            ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log() {
                Name = isManual ? StringTable.StringDecoder.Lookup(2029107516 ^ 2028168816) : StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 15423058),
                Type = 1,
                Desc = mailReceiver + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162893783) + backupFileName + StringTable.StringDecoder.Lookup(-903627286 ^ -903640450)
            });
            if (isManual) {
                MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1911792827 ^ -1910602539), StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1537962552), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        #region Constructors
        /// <summary>
        /// FTP constructor. The site gets a looked-up prefix unless it already starts with one,
        /// compared case-insensitively. It then gets a looked-up trailing suffix if missing, so
        /// that UploadToFtp can append the file name directly.
        /// </summary>
        public WebBackupLoadingForm(string site, string user, string pass, bool manual) {
            InitializeComponent();
            backupMode = StringTable.StringDecoder.Lookup(~1659286962 ^ -1660183377);
            userName = user;
            password = pass;
            if (site.ToLower().StartsWith(StringTable.StringDecoder.Lookup(~2103904859 ^ -2104876216))) {
                server = site;
            } else {
                server = StringTable.StringDecoder.Lookup(440674665 ^ 441909125) + site;
            }
            if (!server.EndsWith(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919547318))) {
                server += StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533843693);
            }
            isManual = manual;
        }
        /// <summary>
        /// Mail constructor; only this one fills port, enableSsl, mailSender and mailReceiver.
        /// </summary>
        public WebBackupLoadingForm(string smtpServer, int port, bool ssl, string user, string pass, string mailSender, string mailReceiver, bool manual) {
            InitializeComponent();
            backupMode = StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 643436721);
            server = smtpServer;
            this.port = port;
            enableSsl = ssl;
            userName = user;
            password = pass;
            this.mailSender = mailSender;
            this.mailReceiver = mailReceiver;
            isManual = manual;
        }
        #endregion
        #region Native Properties
        /// <summary>
        /// Set once by a constructor and compared in OnStartTimerTick to pick the branch.
        /// </summary>
        private string backupMode;
        private string server;
        private int port;
        private bool enableSsl;
        private string userName;
        private string password;
        private string mailSender;
        private string mailReceiver;
        private bool isManual;
        /// <summary>
        /// Written by UploadToFtp or SendByMail and read afterwards by the log entries.
        /// </summary>
        private string backupFileName;
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Timer startTimer;

        /// <summary>
        /// Value is reset before Maximum is set to 1; the timer's 1000 ms interval lets the form
        /// appear before the blocking work starts.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            progressBar.Value = 0;
            progressBar.Maximum = 1;
            startTimer.Start();
        }

        private void OnStartTimerTick(object sender, EventArgs e) {
            // Stopping first makes the tick run only once, even though the FTP work blocks for a
            // long time.
            startTimer.Stop();
            try {
                string mode = backupMode;
                // The first branch uploads over FTP and closes at once. The second switches the
                // bar to marquee and waits for the mail callback. A mode that matches neither
                // leaves the form open.
                if (mode == StringTable.StringDecoder.Lookup(148904906 ^ 150129960)) {
                    UploadToFtp(server, userName, password);
                    ValdaLor.Classes.Log.Insert(new ValdaLor.Classes.Log() {
                        Name = isManual ? StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 142072762) : StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -64469768),
                        Type = 1,
                        Desc = server + backupFileName
                    });
                    if (isManual) {
                        MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1243669830), StringTable.StringDecoder.Lookup(-1898013432 ^ -1899215904), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                } else if (mode == StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533042881)) {
                    progressBar.Style = ProgressBarStyle.Marquee;
                    SendByMail(server, port, enableSsl, userName, password, mailSender, mailReceiver);
                }
            } catch (Exception) {
                if (isManual) {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120060128), StringTable.StringDecoder.Lookup(-1513721920 ^ -1512787672), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// components owns the start timer, so disposing it stops and frees the timer along with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBackupLoadingForm));
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2022468684);
            this.progressBar.Size = new System.Drawing.Size(384, 41);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 2;
            // 
            // startTimer
            // 
            this.startTimer.Interval = 1000;
            this.startTimer.Tick += new System.EventHandler(this.OnStartTimerTick);
            // 
            // WebBackupLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 41);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123123220))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78703776);
            this.Text = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 142075036);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
