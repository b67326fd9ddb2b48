using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace StringTable
{
    /// <summary>
    /// The program's string table: the texts behind every Lookup key, read once from the embedded Strings.txt
    /// (one entry a line, KEY&lt;TAB&gt;TEXT, with \\, \n, \r and \t escapes).
    /// </summary>
    public static class StringDecoder
    {
        private static Dictionary<int, string> table;

        public static string Lookup/* a key of Strings.txt */(int key)
        {
            if (table == null)
                table = Load();
            string text;
            if (!table.TryGetValue(key, out text))
                throw new KeyNotFoundException("StringTable: no text for key " + key);
            return text;
        }

        private static Dictionary<int, string> Load()
        {
            Dictionary<int, string> result = new Dictionary<int, string>();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Strings.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab < 0)
                        continue;
                    result[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                }
            }
            return result;
        }

        private static string Unescape(string text)
        {
            if (text.IndexOf('\\') < 0)
                return text;
            StringBuilder builder = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (ch == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    builder.Append(next == 'n' ? '\n' : next == 'r' ? '\r' : next == 't' ? '\t' : next);
                }
                else
                    builder.Append(ch);
            }
            return builder.ToString();
        }
    }
}
