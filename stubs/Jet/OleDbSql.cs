// Stand-in for the Jet OLE DB provider (see OleDb.cs): rewrites the Access SQL that RalvaZa writes into SQLite's dialect,
// as far as the program's SQL needs it: positional parameters (? and @name, a repeated @name reusing its slot), TOP n,
// @@IDENTITY, DELETE * FROM, #dates#, & (and + next to a text literal) for concatenation, "strings", [a.b] brackets, DISTINCTROW, IsNull(a,b), the reserved word Default
// as a column, and in CREATE/ALTER TABLE the Access column types.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class OleDbSql
    {
        private static readonly Regex Ddl = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex TypeNames = new Regex(
            @"(?<=(?:[(,]|\bADD(?:\s+COLUMN)?)\s*[\[\]\w]+\s+)(?:(COUNTER|AUTOINCREMENT)(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?(?:\s+PRIMARY\s+KEY)?|(?:TEXT|VARCHAR|CHAR|NVARCHAR)\s*\(\s*\d+\s*\)|MEMO|LONGTEXT|NOTE|LONG|INTEGER|SHORT|SMALLINT|BYTE|SINGLE|FLOAT|REAL|CURRENCY|MONEY|YESNO|LOGICAL|TEXT)(?!\w)",
            RegexOptions.IgnoreCase);

        public static string Rewrite(string sql, out List<int> slots)
        {
            slots = new List<int>();
            Dictionary<string, int> named = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            int nextParameter = 0;
            bool ddl = Ddl.IsMatch(sql);
            StringBuilder output = new StringBuilder(sql.Length + 16);
            // TOP n of each SELECT level, closed by the parenthesis that ends that level (or the end of the text)
            Stack<int> depthTop = new Stack<int>();
            List<KeyValuePair<int, string>> tops = new List<KeyValuePair<int, string>>();
            int depth = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char ch = sql[i];
                if (ch == '\'')
                {
                    int end = EndOfQuoted(sql, i, '\'');
                    output.Append(sql, i, end - i);
                    i = end;
                }
                else if (ch == '"')
                {
                    int end = EndOfQuoted(sql, i, '"');
                    string text = sql.Substring(i + 1, end - i - 2).Replace("\"\"", "\"");
                    output.Append('\'').Append(text.Replace("'", "''")).Append('\'');
                    i = end;
                }
                else if (ch == '[')
                {
                    int end = sql.IndexOf(']', i);
                    if (end < 0) end = sql.Length - 1;
                    string name = sql.Substring(i + 1, end - i - 1).Trim('[');
                    if (end + 1 < sql.Length && sql[end + 1] == ']') end++;
                    output.Append('[').Append(name.Replace(".", "].[")).Append(']');
                    i = end + 1;
                }
                else if (ch == '`')
                {
                    int end = sql.IndexOf('`', i + 1);
                    if (end < 0) end = sql.Length - 1;
                    output.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else if (ch == '#' && !ddl && TryDate(sql, i, output, out int after))
                {
                    i = after;
                }
                else if (ch == '?')
                {
                    slots.Add(nextParameter++);
                    output.Append('?');
                    i++;
                }
                else if (string.Compare(sql, i, "@@IDENTITY", 0, 10, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // the autonumber that this connection's last INSERT gave
                    output.Append("last_insert_rowid()");
                    i += 10;
                }
                else if (ch == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    int end = i + 1;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_')) end++;
                    string name = sql.Substring(i, end - i);
                    int slot;
                    if (!named.TryGetValue(name, out slot))
                        named[name] = slot = nextParameter++;
                    slots.Add(slot);
                    output.Append('?');
                    i = end;
                }
                else if (ch == '&' || (ch == '+' && (NextNonSpace(sql, i + 1) == '\'' || output.ToString().TrimEnd().EndsWith("'"))))
                {
                    // Jet joins text with + as with &: a + next to a text literal joins
                    output.Append("||");
                    i++;
                }
                else if (ch == '(')
                {
                    depth++;
                    output.Append(ch);
                    i++;
                }
                else if (ch == ')')
                {
                    CloseTops(tops, depth, output);
                    depth--;
                    output.Append(ch);
                    i++;
                }
                else if (char.IsLetter(ch) || ch == '_')
                {
                    int end = i;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_')) end++;
                    string word = sql.Substring(i, end - i);
                    string upper = word.ToUpperInvariant();
                    Match top;
                    if (upper == "TOP" && (top = Regex.Match(sql.Substring(end), @"^\s*\(?\s*(\d+)\s*\)?")).Success)
                    {
                        tops.Add(new KeyValuePair<int, string>(depth, top.Groups[1].Value));
                        i = end + top.Length;
                        continue;
                    }
                    if (upper == "DELETE" && Regex.IsMatch(sql.Substring(end), @"^\s*\*"))
                    {
                        output.Append("DELETE");
                        i = sql.IndexOf('*', end) + 1;
                        continue;
                    }
                    if (upper == "DISTINCTROW")
                        word = "DISTINCT";
                    else if (upper == "ISNULL" && NextNonSpace(sql, end) == '(')
                        word = "ifnull";
                    else if (upper == "DEFAULT" && !ddl)
                        word = "[Default]";
                    output.Append(word);
                    i = end;
                }
                else
                {
                    output.Append(ch);
                    i++;
                }
            }
            CloseTops(tops, 0, output);
            string result = output.ToString();
            if (ddl)
                result = TypeNames.Replace(result, m => JetType(m));
            return result;
        }

        private static void CloseTops(List<KeyValuePair<int, string>> tops, int depth, StringBuilder output)
        {
            for (int k = tops.Count - 1; k >= 0; k--)
            {
                if (tops[k].Key != depth)
                    continue;
                string text = output.ToString().TrimEnd();
                bool semicolon = text.EndsWith(";");
                output.Length = 0;
                output.Append(semicolon ? text.Substring(0, text.Length - 1) : text).Append(" LIMIT ").Append(tops[k].Value);
                if (semicolon) output.Append(';');
                tops.RemoveAt(k);
            }
        }

        private static char NextNonSpace(string sql, int index)
        {
            while (index < sql.Length && char.IsWhiteSpace(sql[index])) index++;
            return index < sql.Length ? sql[index] : '\0';
        }

        private static int EndOfQuoted(string sql, int start, char quote)
        {
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == quote)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == quote) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static bool TryDate(string sql, int start, StringBuilder output, out int after)
        {
            after = start;
            int end = sql.IndexOf('#', start + 1);
            if (end < 0 || end - start > 30)
                return false;
            DateTime date;
            string text = sql.Substring(start + 1, end - start - 1);
            if (!DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out date))
                return false;
            output.Append('\'').Append(date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
            after = end + 1;
            return true;
        }

        private static string JetType(Match match)
        {
            string type = match.Value.ToUpperInvariant();
            if (match.Groups[1].Success)
                return "INTEGER PRIMARY KEY AUTOINCREMENT";
            if (type.StartsWith("TEXT") || type.StartsWith("VARCHAR") || type.StartsWith("CHAR") || type.StartsWith("NVARCHAR")
                || type == "MEMO" || type == "LONGTEXT" || type == "NOTE")
                return "TEXT COLLATE NOCASE";
            switch (type)
            {
                case "LONG":
                case "INTEGER":
                case "SHORT":
                case "SMALLINT":
                case "BYTE":
                    return "INT";
                case "SINGLE":
                case "FLOAT":
                case "REAL":
                case "CURRENCY":
                case "MONEY":
                    return "DOUBLE";
                case "YESNO":
                case "LOGICAL":
                    return "BIT";
            }
            return match.Value;
        }
    }
}
