// 替身：Access（Jet 引擎）SQL 方言到 SQLite 的最小转换。
// Jet 引擎在此处不可得，程序的 SQL 保持原样，由 DatabaseOperate 在执行前经此转换：
// (a) 含引号文字的 + 连接链是文本连接，改为 ||；
// (b) 同一选择列表中后面再次用到的前面的别名，代以该别名的表达式。
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Jet
{
    public static class JetSql
    {
        private const string Operand = @"(?:'(?:[^']|'')*'|[A-Za-z_][\w.]*|\d+(?:\.\d+)?)";
        private static readonly Regex Chain = new Regex(Operand + @"(?:\s*\+\s*" + Operand + ")+");
        private static readonly Regex Part = new Regex(Operand);

        public static string ToSqlite(string sql)
        {
            return ExpandAliases(JoinText(sql));
        }

        private static string JoinText(string sql)
        {
            return Chain.Replace(sql, m =>
            {
                // A chain with no quoted literal keeps its +, so SQLite adds the two values as
                // numbers, while Jet would join two text columns.
                if (m.Value.IndexOf('\'') < 0) return m.Value;
                List<string> parts = new List<string>();
                foreach (Match p in Part.Matches(m.Value)) parts.Add(p.Value);
                return string.Join(" || ", parts);
            });
        }

        private static string ExpandAliases(string sql)
        {
            StringBuilder result = new StringBuilder();
            int pos = 0;
            foreach (Match select in Regex.Matches(sql, @"\bselect\b", RegexOptions.IgnoreCase))
            {
                if (select.Index < pos || InQuote(sql, select.Index)) continue;
                int start = select.Index + select.Length;
                List<string> items = new List<string>();
                int depth = 0, itemStart = start, end = -1;
                bool quote = false;
                for (int i = start; i < sql.Length && end < 0; i++)
                {
                    char c = sql[i];
                    if (c == '\'') quote = !quote;
                    if (quote) continue;
                    if (c == '(') depth++;
                    else if (c == ')') { if (depth == 0) end = i; depth--; }
                    else if (depth == 0 && c == ',') { items.Add(sql.Substring(itemStart, i - itemStart)); itemStart = i + 1; }
                    else if (depth == 0 && IsWordAt(sql, i, "from")) end = i;
                }
                if (end < 0) end = sql.Length;
                items.Add(sql.Substring(itemStart, end - itemStart));
                Dictionary<string, string> aliases = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
                for (int k = 0; k < items.Count; k++)
                {
                    Match m = Regex.Match(items[k], @"^(.*)\bas\s+(\w+)(\s*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    string expr = m.Success ? m.Groups[1].Value : items[k];
                    foreach (KeyValuePair<string, string> alias in aliases)
                    {
                        // Jet lets a later item use an earlier alias, but SQLite does not, so the
                        // alias is replaced with its bracketed expression: in "select a+b as x,
                        // x*2 as y", the second item becomes "(a+b)*2 as y".
                        expr = Regex.Replace(expr, @"(?<![\w.'])" + Regex.Escape(alias.Key) + @"(?![\w.(])", "(" + alias.Value.Trim() + ")", RegexOptions.IgnoreCase);
                    }
                    if (m.Success)
                    {
                        aliases[m.Groups[2].Value] = expr;
                        items[k] = expr + "as " + m.Groups[2].Value + m.Groups[3].Value;
                    }
                    else items[k] = expr;
                }
                result.Append(sql, pos, start - pos).Append(string.Join(",", items));
                pos = end;
            }
            return result.Append(sql.Substring(pos)).ToString();
        }

        private static bool IsWordAt(string s, int i, string word)
        {
            return string.Compare(s, i, word, 0, word.Length, true) == 0
                && (i == 0 || !char.IsLetterOrDigit(s[i - 1]) && s[i - 1] != '_')
                && (i + word.Length >= s.Length || !char.IsLetterOrDigit(s[i + word.Length]) && s[i + word.Length] != '_');
        }

        private static bool InQuote(string s, int index)
        {
            int count = 0;
            for (int i = 0; i < index; i++) if (s[i] == '\'') count++;
            return count % 2 == 1;
        }
    }
}
