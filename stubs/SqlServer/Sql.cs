// Stand-in for SQL Server: the few T-SQL forms that SQLite lacks, rewritten or split here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Sql
    {
        /// <summary>Splits a script into batches at GO lines.</summary>
        public static IEnumerable<string> SplitGo(string script)
        {
            return Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0);
        }

        /// <summary>Splits a batch at top-level semicolons, dropping comments.</summary>
        public static List<string> SplitStatements(string batch)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            for (int i = 0; i < batch.Length; i++)
            {
                char c = batch[i];
                if (c == '-' && i + 1 < batch.Length && batch[i + 1] == '-')
                {
                    while (i < batch.Length && batch[i] != '\n') i++;
                    current.Append('\n');
                }
                else if (c == '/' && i + 1 < batch.Length && batch[i + 1] == '*')
                {
                    int end = batch.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? batch.Length : end + 1;
                    current.Append(' ');
                }
                else if (c == '\'' || c == '[' || c == '"')
                {
                    int end = EndOfQuoted(batch, i);
                    current.Append(batch, i, end - i);
                    i = end - 1;
                }
                else if (c == ';')
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            statements.Add(current.ToString());
            return statements.Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        /// <summary>The index after the quoted text or bracketed name that starts at start.</summary>
        private static int EndOfQuoted(string text, int start)
        {
            char close = text[start] == '[' ? ']' : text[start];
            int i = start + 1;
            while (i < text.Length)
            {
                if (text[i] == close)
                {
                    if (i + 1 < text.Length && text[i + 1] == close) { i += 2; continue; }
                    return i + 1;
                }
                i++;
            }
            return text.Length;
        }

        /// <summary>Splits at the separator outside parentheses and quotes.</summary>
        public static List<string> SplitTopLevel(string text, char separator)
        {
            var parts = new List<string>();
            int depth = 0, from = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\'' || c == '[') { i = EndOfQuoted(text, i) - 1; continue; }
                if (c == '(') depth++;
                if (c == ')') depth--;
                if (c == separator && depth == 0)
                {
                    parts.Add(text.Substring(from, i - from));
                    from = i + 1;
                }
            }
            parts.Add(text.Substring(from));
            return parts;
        }

        /// <summary>The object's own name: its last part, without brackets or schema.</summary>
        public static string Name(string name)
        {
            return name.Split('.').Last(p => p.Length > 0).Trim('[', ']');
        }

        /// <summary>
        /// Drops the dbo schema, joins catalog..table, names the current catalog main, and drops the
        /// N of N'…', outside string literals.
        /// </summary>
        public static string Translate(string sql, string database)
        {
            string[] parts = Regex.Split(sql, @"('(?:[^']|'')*')");
            for (int i = 0; i < parts.Length; i += 2)
            {
                string part = Regex.Replace(parts[i], @"(\[dbo\]|\bdbo)\s*\.", "", RegexOptions.IgnoreCase);
                part = Regex.Replace(part, @"(\]|\w)\.\.(\[|\w)", "$1.$2");
                part = Regex.Replace(part, @"(\[" + Regex.Escape(database) + @"\]|\b" + Regex.Escape(database) + @")\s*\.", "main.", RegexOptions.IgnoreCase);
                if (i + 1 < parts.Length) part = Regex.Replace(part, @"(?<![\w\]])N$", "", RegexOptions.IgnoreCase);
                parts[i] = part;
            }
            return string.Concat(parts);
        }

        /// <summary>The values of EXEC's arguments: literals, NULL, and @parameters of the request.</summary>
        public static List<object> Arguments(string text, Dictionary<string, object> parameters)
        {
            var values = new List<object>();
            if (text.Trim().Length == 0) return values;
            // An @name argument that is not among the request's parameters gives NULL here,
            // whereas SQL Server raises an undeclared-variable error. A named argument such as @a
            // = 1 is looked up whole, so it also gives NULL.
            foreach (string raw in SplitTopLevel(text, ','))
            {
                string arg = raw.Trim();
                if (arg.StartsWith("N'", StringComparison.OrdinalIgnoreCase)) arg = arg.Substring(1);
                if (arg.StartsWith("'"))
                    values.Add(arg.Substring(1, arg.Length - 2).Replace("''", "'"));
                else if (arg.StartsWith("@"))
                    values.Add(parameters.FirstOrDefault(p => p.Key.Equals(arg, StringComparison.OrdinalIgnoreCase)).Value ?? DBNull.Value);
                else if (arg.Equals("NULL", StringComparison.OrdinalIgnoreCase))
                    values.Add(DBNull.Value);
                else if (long.TryParse(arg, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
                    values.Add(l);
                else if (double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                    values.Add(d);
                else
                    values.Add(arg);
            }
            return values;
        }
    }
}
