// Part of the SQL Server stand-in: rewrites the T-SQL the program sends so MariaDB (sql_mode MSSQL,
// which already takes [brackets]) runs it: SELECT TOP n -> LIMIT n, getdate() -> now(),
// isnull( -> ifnull(, N'..' -> '..', and 'text' + x chains -> CONCAT(..). Text inside string
// literals is never touched.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerOnMariaDb
{
    public static class TSqlTranslator
    {
        private enum Kind { Space, Text, Word, Number, Symbol, Open, Close }

        private sealed class Token
        {
            public Kind Kind;
            public string Value;
            public Token(Kind kind, string value) { Kind = kind; Value = value; }
            public override string ToString() => Value;
        }

        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<Token> tokens = Tokenize(sql);
            RenameFunctions(tokens);
            tokens = MoveTop(tokens);
            tokens = ConcatStrings(tokens);
            return string.Concat(tokens.Select(t => t.Value));
        }

        private static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new Token(Kind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && !PrevIsWordChar(sql, i)))
                {
                    // The N prefix is dropped and nothing takes its place, so the literal gets
                    // MariaDB's connection character set instead of becoming nvarchar as it would
                    // in SQL Server.
                    if (c != '\'') { i++; start = i; }
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') i += 2;
                        else if (sql[i] == '\'') { i++; break; }
                        else i++;
                    }
                    tokens.Add(new Token(Kind.Text, sql.Substring(start, i - start)));
                }
                else if (c == '[')
                {
                    while (i < sql.Length && sql[i] != ']') i++;
                    i = Math.Min(i + 1, sql.Length);
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c > 127)
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$' || sql[i] > 127)) i++;
                    tokens.Add(new Token(Kind.Word, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Kind.Number, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(c == '(' ? Kind.Open : c == ')' ? Kind.Close : Kind.Symbol, c.ToString()));
                }
            }
            return tokens;
        }

        private static bool PrevIsWordChar(string sql, int i) =>
            i > 0 && (char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_');

        private static bool Is(Token t, string word) =>
            t.Kind == Kind.Word && string.Equals(t.Value, word, StringComparison.OrdinalIgnoreCase);

        private static int NextSolid(List<Token> tokens, int i)
        {
            for (i++; i < tokens.Count; i++) if (tokens[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static int PrevSolid(List<Token> tokens, int i)
        {
            for (i--; i >= 0; i--) if (tokens[i].Kind != Kind.Space) return i;
            return -1;
        }

        private static void RenameFunctions(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                int next = NextSolid(tokens, i);
                if (next < 0 || tokens[next].Kind != Kind.Open) continue;
                // A getdate( call becomes now(), which MariaDB returns in whole seconds, while SQL
                // Server's GETDATE keeps fractions of a second.
                if (Is(tokens[i], "isnull")) tokens[i].Value = "ifnull";
                else if (Is(tokens[i], "getdate")) tokens[i].Value = "now";
                else if (Is(tokens[i], "scope_identity")) tokens[i].Value = "last_insert_id";
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n / TOP (n) ... -> SELECT [DISTINCT] ... LIMIT n, at the end of
        /// the statement or of the parenthesised query it stands in.</summary>
        private static List<Token> MoveTop(List<Token> tokens)
        {
            var result = new List<Token>();
            var pending = new Dictionary<int, string>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token t = tokens[i];
                if (Is(t, "top"))
                {
                    int prev = PrevSolid(tokens, i);
                    if (prev >= 0 && (Is(tokens[prev], "select") || Is(tokens[prev], "distinct")))
                    {
                        int n = NextSolid(tokens, i);
                        // Only the count moves into LIMIT. A PERCENT or WITH TIES after it stays
                        // where it was, whereas in SQL Server these make TOP take a percentage of
                        // the rows or add tied rows.
                        if (n >= 0 && tokens[n].Kind == Kind.Number)
                        {
                            pending[depth] = tokens[n].Value;
                            i = n;
                            continue;
                        }
                        if (n >= 0 && tokens[n].Kind == Kind.Open)
                        {
                            int close = n + 1;
                            var count = new StringBuilder();
                            while (close < tokens.Count && tokens[close].Kind != Kind.Close) count.Append(tokens[close++].Value);
                            pending[depth] = count.ToString().Trim();
                            i = close;
                            continue;
                        }
                    }
                }
                if (t.Kind == Kind.Open) depth++;
                if (t.Kind == Kind.Close || (t.Kind == Kind.Symbol && t.Value == ";" && depth == 0))
                {
                    int level = t.Kind == Kind.Close ? depth : 0;
                    if (pending.TryGetValue(level, out string limit))
                    {
                        result.Add(new Token(Kind.Word, " LIMIT " + limit));
                        pending.Remove(level);
                    }
                    if (t.Kind == Kind.Close) depth--;
                }
                result.Add(t);
            }
            if (pending.TryGetValue(0, out string last))
            {
                int end = result.Count;
                while (end > 0 && result[end - 1].Kind == Kind.Space) end--;
                result.Insert(end, new Token(Kind.Word, " LIMIT " + last));
            }
            return result;
        }

        /// <summary>A chain a + b + ... that holds a string literal is a concatenation in T-SQL.</summary>
        private static List<Token> ConcatStrings(List<Token> tokens)
        {
            // Group the tokens into operands: a parenthesised group or a word followed by its
            // argument list counts as one.
            var items = new List<List<Token>>();
            for (int i = 0; i < tokens.Count; i++)
            {
                var item = new List<Token> { tokens[i] };
                bool call = tokens[i].Kind == Kind.Word && i + 1 < tokens.Count && tokens[i + 1].Kind == Kind.Open;
                if (tokens[i].Kind == Kind.Open || call)
                {
                    if (call) item.Add(tokens[++i]);
                    int depth = 1;
                    while (depth > 0 && ++i < tokens.Count)
                    {
                        item.Add(tokens[i]);
                        if (tokens[i].Kind == Kind.Open) depth++;
                        else if (tokens[i].Kind == Kind.Close) depth--;
                    }
                    // Translate what stands inside the parentheses the same way.
                    int inner = call ? 2 : 1;
                    if (item.Count > inner + 1)
                    {
                        var body = ConcatStrings(item.GetRange(inner, item.Count - inner - 1));
                        item = item.GetRange(0, inner).Concat(body).Concat(new[] { item[item.Count - 1] }).ToList();
                    }
                }
                while (item[0].Kind == Kind.Word && i + 2 < tokens.Count && tokens[i + 1].Value == "." && tokens[i + 2].Kind == Kind.Word && !call)
                {
                    item.Add(tokens[++i]);
                    item.Add(tokens[++i]);
                }
                items.Add(item);
            }

            var output = new List<Token>();
            for (int i = 0; i < items.Count; i++)
            {
                if (!IsOperand(items[i]))
                {
                    output.AddRange(items[i]);
                    continue;
                }
                // Collect operand (+ operand)*.
                var chain = new List<List<Token>> { items[i] };
                int j = i;
                while (true)
                {
                    int plus = NextItem(items, j);
                    if (plus < 0 || items[plus].Count != 1 || items[plus][0].Value != "+") break;
                    int operand = NextItem(items, plus);
                    if (operand < 0 || !IsOperand(items[operand])) break;
                    chain.Add(items[operand]);
                    j = operand;
                }
                // A chain that holds a text literal becomes CONCAT whatever its other operands
                // are. So '1' + 1 gives the string 11 here, where SQL Server converts the text to
                // int by data type precedence and returns 2.
                if (chain.Count > 1 && chain.Any(o => o.Count == 1 && o[0].Kind == Kind.Text) && !PrecededByOperator(items, i))
                {
                    output.Add(new Token(Kind.Word, "CONCAT("));
                    output.Add(new Token(Kind.Word, string.Join(", ", chain.Select(o => string.Concat(o.Select(t => t.Value))))));
                    output.Add(new Token(Kind.Close, ")"));
                    i = j;
                }
                else
                {
                    output.AddRange(items[i]);
                }
            }
            return output;
        }

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "as", "on", "set", "values", "into", "by", "order", "group",
            "having", "like", "in", "is", "null", "case", "when", "then", "else", "end", "join", "left", "right", "inner",
            "outer", "distinct", "union", "all", "update", "delete", "insert", "between", "asc", "desc", "limit", "exists",
        };

        private static bool IsOperand(List<Token> item)
        {
            Token first = item[0];
            if (first.Kind == Kind.Text || first.Kind == Kind.Number || first.Kind == Kind.Open) return true;
            return first.Kind == Kind.Word && (item.Count > 1 || !Keywords.Contains(first.Value));
        }

        private static int NextItem(List<List<Token>> items, int i)
        {
            for (i++; i < items.Count; i++) if (items[i][0].Kind != Kind.Space) return i;
            return -1;
        }

        /// <summary>In x * 'a' + b the chain does not start at 'a'; such text is left alone.</summary>
        private static bool PrecededByOperator(List<List<Token>> items, int i)
        {
            for (i--; i >= 0; i--)
            {
                if (items[i][0].Kind == Kind.Space) continue;
                string v = items[i][0].Value;
                return items[i].Count == 1 && (v == "*" || v == "/" || v == "-" || v == "%" || v == "+");
            }
            return false;
        }
    }
}
