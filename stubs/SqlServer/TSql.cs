// T-SQL -> SQLite: tokenizer, statement splitter, the rewrite rules of sql.md §3/§4, and result-type inference.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>SQL Server result types, in increasing data-type precedence (used to combine UNION/CASE/arithmetic).</summary>
    enum SqlT { Unknown, VarBinary, Guid, NVarChar, Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Real, Float, DateTime }

    struct TypeInfo
    {
        public SqlT T; public int Scale; // Scale < 0: take it from the values
        public bool Declared;            // a column's declared type: values are truncated to it, as SQL Server stored them
        public TypeInfo(SqlT t, int scale = -1) { T = t; Scale = scale; Declared = false; }
        public static readonly TypeInfo None = new TypeInfo(SqlT.Unknown);
        public static TypeInfo Max(TypeInfo a, TypeInfo b) =>
            a.T == b.T ? new TypeInfo(a.T, Math.Max(a.Scale, b.Scale)) : a.T > b.T ? a : b;
    }

    enum TK { Word, QWord, Str, Num, Param, Op, LParen, RParen, Comma, Dot, Semi, Raw }

    sealed class Tok
    {
        public TK K; public string S;
        public Tok(TK k, string s) { K = k; S = s; }
        public bool Is(string word) => (K == TK.Word) && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => K == TK.Op && S == op;
        public override string ToString() => K switch
        {
            TK.Str => "'" + S.Replace("'", "''") + "'",
            TK.QWord => "\"" + S.Replace("\"", "\"\"") + "\"",
            _ => S,
        };
    }

    /// <summary>Declared column types of one database (from CREATE TABLE), case-insensitive.</summary>
    sealed class Catalog
    {
        public readonly Dictionary<string, string> Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Decl(string column) => Columns.TryGetValue(column, out var d) ? d : null;
    }

    static class Sql
    {
        static readonly Regex GuidText = new Regex("^[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}$");
        public static string NormalizeGuid(string s) => s.Length == 36 && GuidText.IsMatch(s) ? s.ToUpperInvariant() : s;
        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "on", "join", "inner", "left", "right", "outer", "full", "cross",
            "group", "order", "by", "having", "union", "all", "as", "in", "is", "null", "like", "between", "case", "when",
            "then", "else", "end", "asc", "desc", "distinct", "top", "set", "values", "into", "insert", "update", "delete",
            "exists", "limit", "over", "partition", "with", "except", "intersect",
        };

        // ---------------------------------------------------------------- tokenizer

        public static List<Tok> Tokenize(string sql)
        {
            var t = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2; continue;
                }
                // The N prefix is dropped, so N'x' and 'x' become the same Str token. SQL Server
                // types 'x' as varchar and N'x' as nvarchar, a difference this stub does not keep.
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    // Every string literal shaped like a GUID is uppercased here, even one that is
                    // only ever used as plain text. SQL Server keeps a string literal's case
                    // exactly as written.
                    t.Add(c == '\'' ? new Tok(TK.Str, NormalizeGuid(sb.ToString())) : new Tok(TK.QWord, sb.ToString()));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    t.Add(new Tok(TK.Num, sql.Substring(s, i - s)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int s = i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    string w = sql.Substring(s, i - s);
                    t.Add(c == '@' && !w.StartsWith("@@") ? new Tok(TK.Param, w.ToLowerInvariant()) : new Tok(TK.Word, w));
                    continue;
                }
                i++;
                switch (c)
                {
                    case '(': t.Add(new Tok(TK.LParen, "(")); break;
                    case ')': t.Add(new Tok(TK.RParen, ")")); break;
                    case ',': t.Add(new Tok(TK.Comma, ",")); break;
                    case '.': t.Add(new Tok(TK.Dot, ".")); break;
                    case ';': t.Add(new Tok(TK.Semi, ";")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && "<>!|".IndexOf(c) >= 0 && "=><|".IndexOf(sql[i]) >= 0) op += sql[i++];
                        t.Add(new Tok(TK.Op, op));
                        break;
                }
            }
            return t;
        }

        // ---------------------------------------------------------------- splitting

        /// <summary>Splits a batch into statements: on ';', on GO lines, and where a new statement verb starts
        /// at nesting depth 0 (T-SQL needs no separator: "delete ... insert into ...").</summary>
        public static List<List<Tok>> Statements(string batch)
        {
            var result = new List<List<Tok>>();
            // A GO line with a repeat count, such as GO 5, does not match this pattern and is not
            // a separator here. sqlcmd and SSMS treat it as a separator that runs the batch before
            // it that many times.
            foreach (var part in Regex.Split(batch, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                var cur = new List<Tok>();
                int depth = 0;
                foreach (var tok in Tokenize(part))
                {
                    if (tok.K == TK.LParen) depth++;
                    if (tok.K == TK.RParen) depth--;
                    bool starts = depth == 0 && cur.Count > 0 && tok.K == TK.Word && StartsStatement(tok, cur);
                    if (tok.K == TK.Semi || starts) { if (cur.Count > 0) result.Add(cur); cur = new List<Tok>(); }
                    if (tok.K != TK.Semi) cur.Add(tok);
                }
                if (cur.Count > 0) result.Add(cur);
            }
            return result;
        }

        static bool StartsStatement(Tok tok, List<Tok> cur)
        {
            string w = tok.S.ToLowerInvariant();
            if (w == "insert" || w == "update" || w == "delete" || w == "create" || w == "drop" || w == "alter" || w == "use" || w == "print")
                return !((w == "update" || w == "delete") && (cur[cur.Count - 1].Is("for") || cur[cur.Count - 1].Is("on")));
            if (w == "set") return !cur[0].Is("update");
            if (w != "select") return false;
            var prev = cur[cur.Count - 1];
            if (prev.K == TK.LParen || prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect")) return false;
            if (cur[0].Is("insert")) return cur.Any(x => x.Is("select") || x.Is("values"));
            return true;
        }

        // ---------------------------------------------------------------- rewriting

        public sealed class Rewritten
        {
            public string Text;            // SQLite text, null for a statement that is accepted and ignored
            public string Verb;            // select/insert/update/delete/create/...
            public List<string> Params = new List<string>();
            public List<TypeInfo> Types;   // inferred result types per select-list item (null if unknown, e.g. '*')
            public List<string> Names;     // output names ("" for an unnamed expression), null if unknown
            public bool ChangesSchema;
        }

        public static Rewritten Rewrite(List<Tok> t, Catalog cat, IDictionary<string, Param> ps)
        {
            var r = new Rewritten { Verb = t[0].S.ToLowerInvariant() };
            // SET, USE, PRINT and CREATE DATABASE come back with Text null and have no effect
            // here. On SQL Server, SET changes session options, USE switches the current database
            // and PRINT returns a message.
            if (r.Verb == "set" || r.Verb == "use" || r.Verb == "print" || (r.Verb == "create" && t.Count > 1 && t[1].Is("database")))
                return r;
            t = new List<Tok>(t);
            for (int i = t.Count - 2; i >= 0; i--)   // dbo.X -> X ; CLUSTERED/NONCLUSTERED are SQL Server storage hints
                if (t[i].Is("dbo") && t[i + 1].K == TK.Dot) t.RemoveRange(i, 2);
            t.RemoveAll(x => x.Is("clustered") || x.Is("nonclustered"));
            if (r.Verb == "create" || r.Verb == "drop" || r.Verb == "alter") r.ChangesSchema = true;
            if (r.Verb == "create" && t.Count > 2 && t[1].Is("table")) CreateTable(t);

            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("isnull") && Next(t, i, TK.LParen)) t[i] = new Tok(TK.Word, "ifnull");
                else if (t[i].Is("convert") && Next(t, i, TK.LParen))
                {   // CONVERT(type, expr[, style]) -> convert('type', expr[, style]), a function registered on the connection
                    int end = Find(t, i + 2, Match(t, i + 1), x => x.K == TK.Comma);
                    if (end < 0) continue;
                    string type = string.Concat(t.Skip(i + 2).Take(end - i - 2).Select(x => x.S));
                    t.RemoveRange(i + 2, end - i - 2);
                    t.Insert(i + 2, new Tok(TK.Str, type));
                }
                else if (t[i].Is("select")) Top(t, i);
            }
            Concatenation(t, cat, ps);

            if (r.Verb == "insert" && t.Count > 1 && !t[1].Is("into")) t.Insert(1, new Tok(TK.Word, "INTO"));
            if (r.Verb == "delete") t = Delete(t);
            if (r.Verb == "update") t = Update(t);
            if (r.Verb == "select")
            {
                try { SelectList(t, cat, ps, r); OrderBy(t); }
                catch (ArgumentException) { r.Types = null; r.Names = null; }   // unusual shape: SQLite and the values decide
            }

            r.Params = t.Where(x => x.K == TK.Param).Select(x => x.S).Distinct().ToList();
            r.Text = string.Join(" ", t);
            return r;
        }

        static bool Next(List<Tok> t, int i, TK k) => i + 1 < t.Count && t[i + 1].K == k;

        static int Match(List<Tok> t, int open)
        {
            for (int d = 0, i = open; i < t.Count; i++)
            {
                if (t[i].K == TK.LParen) d++;
                else if (t[i].K == TK.RParen && --d == 0) return i;
            }
            return t.Count - 1;
        }

        static int MatchBack(List<Tok> t, int close)
        {
            for (int d = 0, i = close; i >= 0; i--)
            {
                if (t[i].K == TK.RParen) d++;
                else if (t[i].K == TK.LParen && --d == 0) return i;
            }
            return 0;
        }

        /// <summary>Index of the first depth-0 token in [from, to) satisfying pred, or -1.</summary>
        static int Find(List<Tok> t, int from, int to, Func<Tok, bool> pred)
        {
            for (int d = 0, i = from; i < to; i++)
            {
                if (t[i].K == TK.LParen) d++;
                else if (t[i].K == TK.RParen) d--;
                else if (d == 0 && pred(t[i])) return i;
            }
            return -1;
        }

        /// <summary>Splits [from, to) at depth-0 commas.</summary>
        static List<(int a, int b)> Items(List<Tok> t, int from, int to)
        {
            var list = new List<(int, int)>();
            int start = from;
            for (int d = 0, i = from; i <= to; i++)
            {
                if (i == to || (d == 0 && t[i].K == TK.Comma)) { if (i > start) list.Add((start, i)); start = i + 1; continue; }
                if (t[i].K == TK.LParen) d++;
                else if (t[i].K == TK.RParen) d--;
            }
            return list;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that select's scope.</summary>
        static void Top(List<Tok> t, int sel)
        {
            int i = sel + 1;
            if (i < t.Count && (t[i].Is("distinct") || t[i].Is("all"))) i++;
            if (i >= t.Count || !t[i].Is("top")) return;
            int len = t[i + 1].K == TK.LParen ? Match(t, i + 1) - i + 1 : 2;
            var n = t.Skip(i + 1).Take(len - 1).ToList();
            t.RemoveRange(i, len);
            int end = t.Count;
            for (int d = 0, k = i; k < t.Count; k++)
            {
                if (t[k].K == TK.LParen) d++;
                else if (t[k].K == TK.RParen && d-- == 0) { end = k; break; }
                else if (d == 0 && (t[k].Is("union") || t[k].Is("except") || t[k].Is("intersect"))) { end = k; break; }
            }
            t.Insert(end, new Tok(TK.Word, "LIMIT"));
            t.InsertRange(end + 1, n);
        }

        /// <summary>'+' is string concatenation in T-SQL when an operand is a string: the whole '+' chain becomes '||'.</summary>
        static void Concatenation(List<Tok> t, Catalog cat, IDictionary<string, Param> ps)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].IsOp("+")) continue;
                var plus = new List<int> { i };
                int s = OperandStart(t, i);
                while (s > 0 && t[s - 1].IsOp("+")) { plus.Add(s - 1); s = OperandStart(t, s - 1); }
                int e = OperandEnd(t, i + 1);
                while (e < t.Count && t[e].IsOp("+")) { plus.Add(e); e = OperandEnd(t, e + 1); }
                if (IsString(t, s, e, cat, ps))
                    foreach (int p in plus) t[p] = new Tok(TK.Op, "||");
            }
        }

        static int OperandStart(List<Tok> t, int op)
        {
            int k = op - 1;
            if (k < 0) return 0;
            if (t[k].K == TK.RParen) { k = MatchBack(t, k); if (k > 0 && t[k - 1].K == TK.Word && !Keywords.Contains(t[k - 1].S)) k--; return k; }
            if (t[k].Is("end")) { for (int d = 0; k >= 0; k--) { if (t[k].Is("end")) d++; else if (t[k].Is("case") && --d == 0) return k; } return 0; }
            while (k >= 2 && t[k - 1].K == TK.Dot) k -= 2;
            return k;
        }

        static int OperandEnd(List<Tok> t, int k)
        {
            if (k >= t.Count) return t.Count;
            if (t[k].IsOp("-")) k++;
            if (t[k].K == TK.LParen) return Match(t, k) + 1;
            if (t[k].Is("case")) { for (int d = 0; k < t.Count; k++) { if (t[k].Is("case")) d++; else if (t[k].Is("end") && --d == 0) return k + 1; } return t.Count; }
            if (t[k].K == TK.Word && Next(t, k, TK.LParen)) return Match(t, k + 1) + 1;
            while (k + 2 < t.Count && t[k + 1].K == TK.Dot) k += 2;
            return k + 1;
        }

        static bool IsString(List<Tok> t, int a, int b, Catalog cat, IDictionary<string, Param> ps) =>
            Infer(t, a, b, cat, ps).T == SqlT.NVarChar;

        /// <summary>T-SQL DELETE forms: "delete T where", "delete [from] T from T alias join ..." (sql.md §4.1).</summary>
        static List<Tok> Delete(List<Tok> t)
        {
            int i = t[1].Is("from") ? 2 : 1;
            string target = t[i].S;
            if (i + 1 < t.Count && t[i + 1].Is("from"))
            {
                var from = t.Skip(i + 2).ToList();
                string alias = AliasOf(from, target, out string table) ?? target;
                var r = Toks("DELETE FROM", table, "WHERE rowid IN ( SELECT", alias, ". rowid FROM");
                r.AddRange(from); r.Add(new Tok(TK.RParen, ")"));
                return r;
            }
            if (i == 1) t.Insert(1, new Tok(TK.Word, "FROM"));
            return t;
        }

        /// <summary>UPDATE T SET c = e, ... FROM T alias JOIN ... WHERE ... : in T-SQL the target is the instance in FROM.
        /// Rewritten as an UPDATE ... FROM (derived table keyed by rowid), so the join is evaluated once, as written.</summary>
        static List<Tok> Update(List<Tok> t)
        {
            string target = t[1].S;
            int set = Find(t, 2, t.Count, x => x.Is("set"));
            int from = set < 0 ? -1 : Find(t, set + 1, t.Count, x => x.Is("from"));
            if (from < 0) return t;
            var rest = t.Skip(from + 1).ToList();
            string alias = AliasOf(rest, target, out string table);
            if (alias == null) return t;
            var r = Toks("UPDATE", table, "AS __u SET");
            var sel = Toks("SELECT", alias, ". rowid AS __rid");
            int n = 0;
            foreach (var (a, b) in Items(t, set + 1, from))
            {
                int eq = Find(t, a, b, x => x.IsOp("="));
                if (n > 0) r.Add(new Tok(TK.Comma, ","));
                r.Add(t[eq - 1]); r.AddRange(Toks("= __s . __v" + n));
                sel.Add(new Tok(TK.Comma, ",")); sel.AddRange(t.Skip(eq + 1).Take(b - eq - 1)); sel.AddRange(Toks("AS __v" + n));
                n++;
            }
            r.AddRange(Toks("FROM ("));
            r.AddRange(sel); r.AddRange(Toks("FROM")); r.AddRange(rest);
            r.AddRange(Toks(") AS __s WHERE __u . rowid = __s . __rid"));
            return r;
        }

        static List<Tok> Toks(params string[] parts) =>
            string.Join(" ", parts).Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(s => new Tok(s == "(" ? TK.LParen : s == ")" ? TK.RParen : s == "." ? TK.Dot : s == "=" ? TK.Op : TK.Word, s)).ToList();

        /// <summary>Finds the table instance that "name" designates (a table name or an alias) in a FROM clause;
        /// returns the name to qualify it with (alias or table) and the table name itself.</summary>
        static string AliasOf(List<Tok> from, string name, out string table)
        {
            table = name;
            for (int i = 0; i < from.Count; i++)
            {
                if (from[i].K != TK.Word && from[i].K != TK.QWord) continue;
                if (i > 0 && !from[i - 1].Is("join") && from[i - 1].K != TK.Comma) continue;   // not a table position
                int j = i + 1;
                if (j < from.Count && from[j].Is("as")) j++;
                string alias = j < from.Count && (from[j].K == TK.Word && !Keywords.Contains(from[j].S) || from[j].K == TK.QWord) ? from[j].S : null;
                if (string.Equals(from[i].S, name, StringComparison.OrdinalIgnoreCase)) { table = from[i].S; return alias ?? from[i].S; }
                if (alias != null && string.Equals(alias, name, StringComparison.OrdinalIgnoreCase)) { table = from[i].S; return alias; }
            }
            return null;
        }

        /// <summary>ORDER BY name, where name is selected as X.name: SQL Server binds it to the select list, SQLite
        /// finds it ambiguous when several joined tables have the column (sql.md §4.6).</summary>
        static void OrderBy(List<Tok> t)
        {
            if (Find(t, 0, t.Count, x => x.Is("union") || x.Is("except") || x.Is("intersect")) >= 0) return;
            int ob = Find(t, 0, t.Count, x => x.Is("order"));
            int fromAt = Find(t, 0, t.Count, x => x.Is("from"));
            if (ob < 0 || fromAt < 0) return;
            var items = Items(t, SelectStart(t, 0), fromAt);
            for (int i = t.Count - 1; i > ob + 1; i--)
            {
                if (t[i].K != TK.Word || Keywords.Contains(t[i].S) || t[i - 1].K == TK.Dot || Next(t, i, TK.Dot) || Next(t, i, TK.LParen)) continue;
                string name = t[i].S;
                foreach (var (a, b) in items)
                    if (b - a == 3 && t[a + 1].K == TK.Dot && string.Equals(t[a + 2].S, name, StringComparison.OrdinalIgnoreCase))
                    { t.Insert(i, t[a + 1]); t.Insert(i, t[a]); break; }
            }
        }

        static int SelectStart(List<Tok> t, int sel)
        {
            int i = sel + 1;
            if (i < t.Count && (t[i].Is("distinct") || t[i].Is("all"))) i++;
            return i;
        }

        /// <summary>Result names and types of a SELECT, from its select list(s) (all UNION branches combined).</summary>
        static void SelectList(List<Tok> t, Catalog cat, IDictionary<string, Param> ps, Rewritten r)
        {
            int sel = 0;
            while (sel >= 0 && sel < t.Count)
            {
                int start = SelectStart(t, sel);
                int end = Find(t, start, t.Count, x => x.Is("from") || x.Is("union") || x.Is("order") || x.Is("except") || x.Is("intersect") || x.Is("limit"));
                if (end < 0) end = t.Count;
                var items = Items(t, start, end);
                if (items.Any(it => t[it.b - 1].IsOp("*"))) { r.Types = null; r.Names = null; return; }
                var types = new List<TypeInfo>();
                var names = new List<string>();
                foreach (var (a, b) in items)
                {
                    int e = b;
                    string name = "";
                    bool aliased = b - a > 1 && (t[b - 1].K == TK.Word && !Keywords.Contains(t[b - 1].S) || t[b - 1].K == TK.QWord || t[b - 1].K == TK.Str)
                                   && t[b - 2].K != TK.Dot && t[b - 2].K != TK.Op;
                    if (aliased) { name = t[b - 1].S; e = t[b - 2].Is("as") ? b - 2 : b - 1; }
                    else if (t[b - 1].K == TK.Word || t[b - 1].K == TK.QWord) name = t[b - 1].S;
                    types.Add(Infer(t, a, e, cat, ps));
                    names.Add(name);
                }
                if (r.Types == null) { r.Types = types; r.Names = names; }
                else if (r.Types.Count == types.Count) for (int i = 0; i < types.Count; i++) r.Types[i] = TypeInfo.Max(r.Types[i], types[i]);
                int u = Find(t, end, t.Count, x => x.Is("union") || x.Is("except") || x.Is("intersect"));
                sel = u < 0 ? -1 : Find(t, u, t.Count, x => x.Is("select"));
            }
        }

        // ---------------------------------------------------------------- type inference (as SQL Server types results)

        public static TypeInfo FromDecl(string decl)
        {
            var ti = FromDeclName(decl);
            ti.Declared = ti.T != SqlT.Unknown;
            return ti;
        }

        static TypeInfo FromDeclName(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return TypeInfo.None;
            var m = Regex.Match(decl, @"^\s*(\w+)[^(]*(?:\(\s*(-?\d+)\s*(?:,\s*(\d+))?\s*\))?");
            string w = m.Groups[1].Value.ToUpperInvariant();
            int scale = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : m.Groups[2].Success ? 0 : -1;
            switch (w)
            {
                case "UNIQUEIDENTIFIER": return new TypeInfo(SqlT.Guid);
                case "BIT": return new TypeInfo(SqlT.Bit);
                case "TINYINT": return new TypeInfo(SqlT.TinyInt);
                case "SMALLINT": return new TypeInfo(SqlT.SmallInt);
                case "INT": case "INTEGER": return new TypeInfo(SqlT.Int);
                case "BIGINT": return new TypeInfo(SqlT.BigInt);
                case "DECIMAL": case "NUMERIC": return new TypeInfo(SqlT.Decimal, scale);
                case "MONEY": case "SMALLMONEY": return new TypeInfo(SqlT.Decimal, 4);
                case "FLOAT4": case "REAL": return new TypeInfo(SqlT.Real);
                case "FLOAT8": case "FLOAT": case "DOUBLE": return new TypeInfo(SqlT.Float);
                // DATE, DATETIME2 and SMALLDATETIME all report as DateTime here, whereas SQL
                // Server reports each of them as its own type.
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": case "DATE": return new TypeInfo(SqlT.DateTime);
                case "VARBINARY": case "BINARY": case "IMAGE": case "BLOB": return new TypeInfo(SqlT.VarBinary);
                // TIME is reported as NVarChar here, while SQL Server has a distinct time type.
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "TEXT": case "NTEXT": case "SYSNAME": case "TIME":
                    return new TypeInfo(SqlT.NVarChar);
                default: return TypeInfo.None;
            }
        }

        /// <summary>SQLite declared type for a T-SQL column type: keeps the T-SQL name first (read back by FromDecl)
        /// and gives the SQLite affinity that makes comparisons behave as on SQL Server.</summary>
        static string SqliteDecl(string type, List<string> args)
        {
            string a = args.Count == 0 ? "" : "(" + string.Join(",", args.Select(x => x.Equals("max", StringComparison.OrdinalIgnoreCase) ? "-1" : x)) + ")";
            switch (type.ToUpperInvariant())
            {
                case "UNIQUEIDENTIFIER": return "UNIQUEIDENTIFIER TEXT COLLATE NOCASE";
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": case "SYSNAME": case "XML":
                    return type.ToUpperInvariant() + a + " COLLATE NOCASE";
                case "DECIMAL": case "NUMERIC": return "DECIMAL REAL" + (a == "" ? "(18,0)" : a);
                case "MONEY": return "MONEY REAL";
                case "SMALLMONEY": return "SMALLMONEY REAL";
                case "REAL": return "FLOAT4";
                case "FLOAT": return args.Count == 1 && int.Parse(args[0]) <= 24 ? "FLOAT4" : "FLOAT8";
                case "BIT": return "BIT INT";
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": case "DATE": case "TIME": return type.ToUpperInvariant() + " TEXT";
                case "VARBINARY": case "BINARY": case "IMAGE": case "TIMESTAMP": case "ROWVERSION": return "VARBINARY BLOB";
                default: return type.ToUpperInvariant() + a;
            }
        }

        /// <summary>CREATE TABLE: column types mapped by SqliteDecl; IDENTITY/ROWGUIDCOL and ON [PRIMARY] dropped.</summary>
        static void CreateTable(List<Tok> t)
        {
            int open = t.FindIndex(x => x.K == TK.LParen);
            if (open < 0) return;
            int close = Match(t, open);
            t.RemoveRange(close + 1, t.Count - close - 1);
            foreach (var (a, b) in Items(t, open + 1, close).AsEnumerable().Reverse())
            {
                if (t[a].Is("constraint") || t[a].Is("primary") || t[a].Is("unique") || t[a].Is("foreign") || t[a].Is("check") || b - a < 2) continue;
                int end = a + 2;
                var args = new List<string>();
                if (end < b && t[end].K == TK.LParen)
                {
                    int m = Match(t, end);
                    args = t.Skip(end + 1).Take(m - end - 1).Where(x => x.K != TK.Comma).Select(x => x.S).ToList();
                    end = m + 1;
                }
                for (int k = b - 1; k >= end; k--)
                {
                    if (t[k].Is("identity") && Next(t, k, TK.LParen)) t.RemoveRange(k, Match(t, k + 1) - k + 1);
                    else if (t[k].Is("rowguidcol")) t.RemoveAt(k);
                }
                string decl = SqliteDecl(t[a + 1].S, args);
                t.RemoveRange(a + 1, end - a - 1);
                t.Insert(a + 1, new Tok(TK.Raw, decl));
            }
        }

        static TypeInfo IntSum(TypeInfo x) => x.T switch
        {
            SqlT.Bit or SqlT.TinyInt or SqlT.SmallInt or SqlT.Int => new TypeInfo(SqlT.Int),
            SqlT.Real => new TypeInfo(SqlT.Float),
            _ => x,
        };

        /// <summary>Type of the expression t[a..b) as SQL Server would report it; Unknown if it cannot tell.</summary>
        public static TypeInfo Infer(List<Tok> t, int a, int b, Catalog cat, IDictionary<string, Param> ps)
        {
            while (b - a >= 2 && t[a].K == TK.LParen && Match(t, a) == b - 1) { a++; b--; }
            if (b <= a) return TypeInfo.None;
            if (t[a].Is("select"))
            {
                int s = SelectStart(t, a);
                int end = Find(t, s, b, x => x.Is("from") || x.Is("union") || x.Is("limit") || x.Is("order"));
                var item = Items(t, s, end < 0 ? b : end).FirstOrDefault();
                return item.b > item.a ? Infer(t, item.a, item.b, cat, ps) : TypeInfo.None;
            }
            if (b - a == 1)
            {
                var x = t[a];
                switch (x.K)
                {
                    // Every string literal types as NVarChar, whether or not it had the N prefix.
                    // SQL Server gives a literal without N the varchar type.
                    case TK.Str: return new TypeInfo(SqlT.NVarChar);
                    case TK.Num:
                        // A literal with an exponent, such as 1.5E2, is typed Decimal here,
                        // whereas SQL Server types it as float.
                        if (x.S.Contains('.') || x.S.Contains('e') || x.S.Contains('E')) return new TypeInfo(SqlT.Decimal);
                        // An integer literal above int.MaxValue, for example 3000000000, types as
                        // BigInt here. SQL Server instead types such a constant as decimal, here
                        // decimal(10,0).
                        return new TypeInfo(long.TryParse(x.S, out long v) && v <= int.MaxValue ? SqlT.Int : SqlT.BigInt);
                    case TK.Param: return ps != null && ps.TryGetValue(x.S, out var p) ? new TypeInfo(p.Type) : TypeInfo.None;
                    case TK.Word: case TK.QWord: return x.Is("null") ? TypeInfo.None : FromDecl(cat.Decl(x.S));
                }
                return TypeInfo.None;
            }
            if (t[a].Is("case"))
            {
                var r = TypeInfo.None;
                int depth = 0, from = -1;
                for (int i = a; i < b; i++)
                {
                    if (t[i].K == TK.LParen) depth++;
                    else if (t[i].K == TK.RParen) depth--;
                    if (depth != 0) continue;
                    if (t[i].Is("case") && i > a) { i = OperandEnd(t, i) - 1; continue; }
                    bool stop = t[i].Is("when") || t[i].Is("else") || t[i].Is("end");
                    if (stop && from >= 0) { r = TypeInfo.Max(r, Infer(t, from, i, cat, ps)); from = -1; }
                    if (t[i].Is("then") || t[i].Is("else")) from = i + 1;
                }
                return r;
            }
            if (Find(t, a, b, x => x.IsOp("||")) >= 0) return new TypeInfo(SqlT.NVarChar);
            if (Find(t, a, b, x => x.K == TK.Op && (x.S == "=" || x.S == "<" || x.S == ">" || x.S == "<>" || x.S == "<=" || x.S == ">=" || x.S == "!=")
                                   || x.Is("and") || x.Is("or") || x.Is("like") || x.Is("in") || x.Is("is")) >= 0)
                return new TypeInfo(SqlT.Int);
            // arithmetic: combine the operands (a leading '-' is unary)
            var parts = new List<(int, int)>();
            int st = a;
            for (int d = 0, i = a; i < b; i++)
            {
                if (t[i].K == TK.LParen) d++;
                else if (t[i].K == TK.RParen) d--;
                else if (t[i].Is("case")) i = OperandEnd(t, i) - 1;
                else if (d == 0 && i > st && t[i].K == TK.Op && "+-*/%".Contains(t[i].S) && t[i - 1].K != TK.Op) { parts.Add((st, i)); st = i + 1; }
            }
            if (parts.Count > 0)
            {
                parts.Add((st, b));
                var r = TypeInfo.None;
                foreach (var (pa, pb) in parts) r = TypeInfo.Max(r, Infer(t, pa, pb, cat, ps));
                if (r.T == SqlT.Decimal) r.Scale = -1;
                return r;
            }
            if (t[a].IsOp("-")) return Infer(t, a + 1, b, cat, ps);
            if (b - a == 3 && t[a + 1].K == TK.Dot) return FromDecl(cat.Decl(t[a + 2].S));
            if (t[a].K == TK.Word && Next(t, a, TK.LParen))
            {
                int close = Match(t, a + 1);
                var args = Items(t, a + 2, close);
                TypeInfo Arg(int k) => k < args.Count ? Infer(t, args[k].a, args[k].b, cat, ps) : TypeInfo.None;
                switch (t[a].S.ToLowerInvariant())
                {
                    case "count": return new TypeInfo(SqlT.Int);
                    case "row_number": return new TypeInfo(SqlT.BigInt);
                    case "sum": case "avg": return IntSum(Arg(0));
                    case "max": case "min": case "round": case "abs": return Arg(0);
                    case "ifnull": { var x = Arg(0); return x.T != SqlT.Unknown ? x : Arg(1); }
                    case "getdate": return new TypeInfo(SqlT.DateTime);
                    case "newid": return new TypeInfo(SqlT.Guid);
                    case "convert": return args.Count > 0 && t[args[0].a].K == TK.Str ? FromDecl(t[args[0].a].S) : TypeInfo.None;
                }
            }
            return TypeInfo.None;
        }
    }
}
