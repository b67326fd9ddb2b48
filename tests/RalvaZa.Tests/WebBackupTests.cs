using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using App.Licensing;
using Database;
using Ionic.Zip;
using RalvaZa.Backup;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    /// <summary>The web backup against an FTP server (pyftpdlib) and an SMTP server (aiosmtpd) from Debian's packages,
    /// started on free ports of this machine; the settings point the program at them.</summary>
    public class WebBackupTests
    {
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static Process StartServer(int port, string arguments)
        {
            Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            server.ErrorDataReceived += (sender, e) => { };
            server.OutputDataReceived += (sender, e) => { };
            server.BeginErrorReadLine();
            server.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return server;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new InvalidOperationException("server did not start: " + arguments);
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void WebBackupUploadsTheZippedDataToTheFtpServer()
        {
            TestDatabase.Create();
            string root = Path.Combine(AppConfiguration.AppDirectory, "ftp");
            Directory.CreateDirectory(root);
            int port = FreePort();
            string directory = Environment.CurrentDirectory;
            // a server that takes the login and the data only over TLS, with a certificate of its own that the test trusts
            string certificate = Path.Combine(AppConfiguration.AppDirectory, "ftp.pem");
            Process.Start(new ProcessStartInfo("openssl", "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -days 1 -keyout " + certificate + " -out " + certificate) { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            string thumbprint = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate).Thumbprint;
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => new System.Security.Cryptography.X509Certificates.X509Certificate2(cert).Thumbprint == thumbprint;
            Process ftp = StartServer(port, "-c \"from pyftpdlib.authorizers import DummyAuthorizer; from pyftpdlib.handlers import TLS_FTPHandler as H; from pyftpdlib.servers import FTPServer; a = DummyAuthorizer(); a.add_user('backup', 'secret', '" + root + "', perm='elradfmw'); H.authorizer = a; H.certfile = '" + certificate + "'; H.tls_control_required = H.tls_data_required = True; FTPServer(('127.0.0.1', " + port + "), H).serve_forever()\"");
            try
            {
                Environment.CurrentDirectory = AppConfiguration.AppDirectory;
                DialogAnswerer.OnOpen<WebBackupLoadingForm>(f => { });
                using (DialogAnswerer answerer = new DialogAnswerer())
                using (WebBackupForm form = new WebBackupForm())
                {
                    form.Show();
                    Find<RadioButton>(form, "FtpRadioButton").Checked = true;
                    Find<TextBox>(form, "FtpServerTextBox").Text = "127.0.0.1:" + port;
                    Find<TextBox>(form, "FtpUserTextBox").Text = "backup";
                    Find<TextBox>(form, "FtpPassTextBox").Text = "secret";
                    Find<Button>(form, "SendButton").PerformClick();
                    Assert.Contains(answerer.Texts, t => t.Contains("فایل پشتیبان با موفقیت ارسال شد"));
                }
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                ServicePointManager.ServerCertificateValidationCallback = null;
                ftp.Kill();
            }
            string zip = Directory.GetFiles(root, "*.zip").Single();
            using (ZipFile file = ZipFile.Read(zip))
                Assert.Equal(AppConfiguration.UserName + ".mdb", file.Single().FileName);
        }

        [Fact]
        public void ClosingMailsTheZippedDataWhenWebBackupIsOnAndItsDaysHavePassed()
        {
            string db = TestDatabase.Create();
            string mailbox = Path.Combine(AppConfiguration.AppDirectory, "mail");
            int port = FreePort();
            string directory = Environment.CurrentDirectory;
            Process smtp = StartServer(port, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + mailbox);
            try
            {
                Environment.CurrentDirectory = AppConfiguration.AppDirectory;
                using (new DialogAnswerer())
                using (WebBackupForm form = new WebBackupForm())
                {
                    form.Show();
                    Find<RadioButton>(form, "MailRadioButton").Checked = true;
                    Find<TextBox>(form, "MailServerTextBox").Text = "127.0.0.1";
                    Find<NumericUpDown>(form, "MailPortNumericUpDown").Value = port;
                    Find<TextBox>(form, "MailSenderTextBox").Text = "shop@localhost";
                    Find<TextBox>(form, "MailReceiverTextBox").Text = "owner@localhost";
                    Find<CheckBox>(form, "BackupWebAutoCheckBox").Checked = true;
                    Find<NumericUpDown>(form, "BackupWebDaysNumericUpDown").Value = 1;
                    Find<Button>(form, "SaveButton").PerformClick();
                }
                BackupTests.Execute(db, "UPDATE Accounts SET LastBackupWeb=#01/01/2024#");
                Utils.ReadDisplayInfo();
                DialogAnswerer.OnOpen<WebBackupLoadingForm>(f => { });
                using (new DialogAnswerer())
                    Assert.True(DatabaseHelper.RunWebAutoBackup());
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                smtp.Kill();
            }
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
            Assert.Contains("owner@localhost", mail);
            Assert.Contains(".zip", mail);
            Assert.Equal(DateTime.Today, BackupTests.Scalar(db, "SELECT LastBackupWeb FROM Accounts WHERE ID=1"));
        }
    }
}
