using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace RalvaZa.Tests
{
    /// <summary>A fresh database made from src/Database/Schema.sql in a folder of its own, with the program's settings and
    /// connections pointed at it, as the program stands after the start and the login of the seeded admin.</summary>
    internal static class TestDatabase
    {
        public static string Create()
        {
            // the start's settings (AppBootstrap reads them first), before the test's folder takes their place
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Launcher.AppBootstrap).TypeHandle);
            AppConfiguration.InitializeSettings();
            string folder = Path.Combine(Path.GetTempPath(), "RalvaZa.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppConfiguration.AppDirectory = AppConfiguration.AppDataDirectory = folder;
            // the program's fonts, as the start loads them before the database check
            if (Utils.PfcYekan.Families.Length == 0)
                Utils.InitSoftwareFonts();
            string file = Path.Combine(folder, AppConfiguration.UserName + ".mdb");
            File.WriteAllBytes(file, new byte[0]);
            OleDbConnection connection = Connect(file);
            connection.Open();
            foreach (string statement in Statements(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"))))
                new OleDbCommand(statement, connection).ExecuteNonQuery();
            connection.Close();
            DatabaseHelper.MainConnection = Connect(file);
            DatabaseHelper.LocalConnection = Connect(file);
            Utils.ReadDisplayInfo();
            // the document numbers the program keeps in memory belong to the database the last test made
            foreach (Pattern pattern in AppConfiguration.PatternDefinitions)
            {
                pattern.MaxNumber = pattern.TempNumber = -1;
                pattern.MaxDate = new DateTime(2010, 1, 1);
            }
            User.CurrentUser = User.Get(1);
            return file;
        }

        public static OleDbConnection Connect(string file)
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
        }

        private static IEnumerable<string> Statements(string script)
        {
            string text = string.Join("\n", script.Split('\n').Where(line => !line.TrimStart().StartsWith("--")));
            return text.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().TrimEnd(';')).Where(s => s != "");
        }
    }

    /// <summary>Answers the modal dialogs a job opens (message boxes, the activation form) by closing them,
    /// and keeps what they said.</summary>
    internal sealed class DialogCloser : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<Form> Closed = new List<Form>();
        public readonly List<string> Texts = new List<string>();

        public DialogCloser()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Closed.Add(form);
                    Texts.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
