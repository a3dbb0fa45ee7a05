// Stand-in for the Microsoft Jet (Access) database engine. The program's SQL is Access SQL; the
// database here is SQLite. Before a statement runs, this class rewrites the Access-only syntax the
// program uses into SQLite's: #date# literals (a date alone is that day's midnight), TOP n, Right(x,n), Date() and @@identity. Nothing
// else is changed (Instr, Trim, Sum, Count and Substring are SQLite's own).
using System.Text;
using System.Text.RegularExpressions;

namespace Stubs.Jet
{
    public static class JetEngine
    {
        static readonly Regex DateOnly = new Regex(@"^\d{4}-\d{1,2}-\d{1,2}$");
        static readonly Regex Top = new Regex(@"\bselect(\s+distinct)?\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 >= sql.Length || sql[end + 1] != '\''))) end += sql[end] == '\'' ? 2 : 1;
                    sb.Append(sql, i, System.Math.Min(end + 1, sql.Length) - i);
                    i = end + 1;
                }
                else if (c == '#' && sql.IndexOf('#', i + 1) > i)
                {
                    int end = sql.IndexOf('#', i + 1);
                    string date = sql.Substring(i + 1, end - i - 1).Trim();
                    // A date alone means that day's midnight, as Access reads it.
                    sb.Append('\'').Append(date).Append(DateOnly.IsMatch(date) ? " 00:00:00'" : "'");
                    i = end + 1;
                }
                else if (Word(sql, i, "date()"))
                {
                    sb.Append("datetime(date('now','localtime'))");
                    i += 6;
                }
                else if (Word(sql, i, "@@identity"))
                {
                    sb.Append("last_insert_rowid()");
                    i += 10;
                }
                else if (Word(sql, i, "right("))
                {
                    int close = Close(sql, i + 5);
                    int comma = sql.LastIndexOf(',', close);
                    sb.Append("substr(").Append(Translate(sql.Substring(i + 6, comma - i - 6)))
                      .Append(",-(").Append(sql, comma + 1, close - comma - 1).Append("))");
                    i = close + 1;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return MoveTop(sb.ToString());
        }

        // select top n ... → select ... limit n, at the end of the select's own parentheses.
        static string MoveTop(string sql)
        {
            Match m;
            while ((m = Top.Match(sql)).Success)
            {
                int depth = 0, end = m.Index;
                for (; end < sql.Length; end++)
                {
                    if (sql[end] == '\'') { end = sql.IndexOf('\'', end + 1); if (end < 0) { end = sql.Length; break; } continue; }
                    if (sql[end] == '(') depth++;
                    else if (sql[end] == ')' && depth-- == 0) break;
                }
                string body = sql.Substring(m.Index, end - m.Index).TrimEnd();
                bool semicolon = body.EndsWith(";");
                if (semicolon) body = body.Substring(0, body.Length - 1);
                body = "select" + m.Groups[1].Value + " " + body.Substring(m.Length) + " limit " + m.Groups[2].Value + (semicolon ? ";" : "");
                sql = sql.Substring(0, m.Index) + body + sql.Substring(end);
            }
            return sql;
        }

        static bool Word(string sql, int i, string word)
        {
            if (string.Compare(sql, i, word, 0, word.Length, true) != 0) return false;
            return i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_' && sql[i - 1] != '.';
        }

        static int Close(string sql, int open)
        {
            int depth = 0;
            for (int i = open; i < sql.Length; i++)
            {
                if (sql[i] == '\'') { i = sql.IndexOf('\'', i + 1); if (i < 0) break; continue; }
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')' && --depth == 0) return i;
            }
            return sql.Length - 1;
        }
    }
}
