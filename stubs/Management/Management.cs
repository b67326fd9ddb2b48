// Stand-in for the WMI classes of System.Management, which Mono does not implement (Get() throws NotImplementedException).
// Only the members RalvaZa calls. It answers "Select * From Win32_Printer" (Utils.ExistPrinter) from the printers this
// machine has (PrinterSettings.InstalledPrinters, each name as Caption), and a printer's SetDefaultPrinter (Utils.ExportPdf)
// makes it the user's default printer through CUPS (lpoptions -d), where Mono's PrinterSettings reads it. Every other
// query throws NotImplementedException as Mono does, so the hardware hash goes on exactly as it does without it.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (!Regex.IsMatch(query, @"^\s*select\s+\*\s+from\s+Win32_Printer\s*$", RegexOptions.IgnoreCase))
                throw new NotImplementedException();
            List<ManagementObject> printers = new List<ManagementObject>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                printers.Add(new ManagementObject(new Dictionary<string, object> { { "Caption", name } }));
            return new ManagementObjectCollection(printers);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public int Count
        {
            get { return objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }

        public void InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            if (methodName != "SetDefaultPrinter")
                throw new NotImplementedException();
            using (Process lpoptions = Process.Start(new ProcessStartInfo("lpoptions", "-d \"" + this["Caption"] + "\"") { UseShellExecute = false }))
                lpoptions.WaitForExit();
        }
    }
}
