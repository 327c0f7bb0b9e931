// Databases (one SQLite file each), statement execution and conversion of SQLite values to SQL Server result types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>An error reported to the client as an ERROR token (SqlException on the client side).</summary>
    sealed class SqlError : Exception
    {
        /// <summary>
        /// Executes rewritten statements on one SQLite file per database and converts the results
        /// to SQL Server column types. Unlike SQL Server, a result column's type is chosen partly
        /// from the values returned. The same query can therefore report int, decimal or nvarchar
        /// depending on its rows, and an undeclared decimal column takes its scale from its values,
        /// at most 10.
        /// </summary>
        public readonly int Number;
        public SqlError(string message, int number = 50000) : base(message) { Number = number; }
    }

    sealed class Column
    {
        public string Name; public SqlT Type; public int Scale; public bool Plp;
    }

    sealed class StmtResult
    {
        public List<Column> Columns;       // null: no result set
        public List<object[]> Rows;
        public long Count;
        public ushort CurCmd;              // 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update
        public bool NoCount;               // SET/USE/...: DONE without a row count
    }

    sealed class Db
    {
        public readonly string Name, Path;
        public Catalog Catalog = new Catalog();
        Session writer;   // the session holding the SQLite write transaction, if any

        public Db(string name, string path) { Name = name; Path = path; }

        public Session Writer(Session s) { lock (this) return writer ?? s; }
        public void SetWriter(Session s) { lock (this) writer = s; }
        public void ClearWriter(Session s) { lock (this) if (writer == s) writer = null; }

        public SqliteConnection Connect()
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder
            { DataSource = Path, Pooling = false, DefaultTimeout = 60 }.ToString());
            c.Open();
            Engine.NonQuery(c, "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=60000; PRAGMA synchronous=NORMAL;");
            c.CreateFunction("getdate", () => Sql.FormatDate(DateTime.Now), isDeterministic: false);
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
            c.CreateFunction<string, object, object>("convert", (t, v) => Engine.ConvertFunction(t, v, 0));
            c.CreateFunction<string, object, long, object>("convert", (t, v, style) => Engine.ConvertFunction(t, v, style));
            // ROUND(x, n) as SQL Server rounds decimals: half away from zero on the decimal value, not on the double
            // (SQLite's round(1.275, 2) gives 1.27, since 1.275 is stored as 1.27499...)
            c.CreateFunction<object, long, object>("round", (v, n) => v is double d && n >= 0 && n <= 15
                ? (double)Math.Round((decimal)d, (int)n, MidpointRounding.AwayFromZero) : v);
            return c;
        }

        /// <summary>Declared types of all columns, read back from the SQLite schema (see Sql.SqliteDecl). A decimal(p,s)
        /// column keeps s places, as SQL Server stores it: triggers after each insert and update round the row's values.</summary>
        public void LoadCatalog(SqliteConnection c)
        {
            var cat = new Catalog();
            var rounds = new Dictionary<string, List<string>>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT p.name, p.type, m.name FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'";
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    cat.Columns.TryAdd(rd.GetString(0), rd.GetString(1));
                    var ti = Sql.FromDecl(rd.GetString(1));
                    if (ti.T != SqlT.Decimal || ti.Scale < 0) continue;
                    if (!rounds.TryGetValue(rd.GetString(2), out var set)) rounds[rd.GetString(2)] = set = new List<string>();
                    set.Add($"\"{rd.GetString(0)}\" = round(\"{rd.GetString(0)}\", {ti.Scale})");
                }
            }
            foreach (var (table, set) in rounds)
                foreach (var verb in new[] { "INSERT", "UPDATE" })
                    Engine.NonQuery(c, $"CREATE TRIGGER IF NOT EXISTS \"{table}_{verb}_scale\" AFTER {verb} ON \"{table}\" " +
                        $"BEGIN UPDATE \"{table}\" SET {string.Join(", ", set)} WHERE rowid = NEW.rowid; END");
            Catalog = cat;
        }
    }

    static class Engine
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, Param> NoParams = new Dictionary<string, Param>();

        public static void NonQuery(SqliteConnection c, string sql)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        /// <summary>Creates DATADIR/name.db by running SCRIPTSDIR/name.sql through the normal batch path.</summary>
        public static void CreateDatabase(Db db, string script)
        {
            var c = db.Connect();
            try
            {
                NonQuery(c, "BEGIN");
                int n = 0;
                foreach (var st in Sql.Statements(File.ReadAllText(script)))
                {
                    n++;
                    try { Execute(c, db, Sql.Rewrite(st, db.Catalog, NoParams), NoParams); }
                    catch (Exception e) { throw new SqlError($"{System.IO.Path.GetFileName(script)}, statement {n} ({string.Join(" ", st.Take(6))} ...): {e.Message}"); }
                }
                NonQuery(c, "COMMIT");
                c.Dispose();
            }
            catch
            {
                c.Dispose();
                foreach (var suffix in new[] { "", "-wal", "-shm" }) File.Delete(db.Path + suffix);
                throw;
            }
        }

        public static StmtResult Execute(SqliteConnection c, Db db, Sql.Rewritten rw, IDictionary<string, Param> ps)
        {
            if (rw.Text == null) return new StmtResult { NoCount = true };
            using var cmd = c.CreateCommand();
            cmd.CommandText = rw.Text;
            foreach (var name in rw.Params)
            {
                if (!ps.TryGetValue(name, out var p)) throw new SqlError($"Must declare the scalar variable \"{name}\".", 137);
                cmd.Parameters.AddWithValue(name, p.Value ?? DBNull.Value);
            }
            var res = new StmtResult();
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount > 0) Query(rd, rw, db.Catalog, res);
                else
                {
                    res.Count = Math.Max(0, rd.RecordsAffected);
                    res.CurCmd = rw.Verb switch { "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 };
                    res.NoCount = res.CurCmd == 0;
                }
            }
            if (rw.ChangesSchema) db.LoadCatalog(c);
            return res;
        }

        static void Query(SqliteDataReader rd, Sql.Rewritten rw, Catalog cat, StmtResult res)
        {
            int n = rd.FieldCount;
            bool listed = rw.Types != null && rw.Types.Count == n;
            var types = new TypeInfo[n];
            res.Columns = new List<Column>();
            for (int i = 0; i < n; i++)
            {
                var c = new Column { Name = listed && rw.Names[i] == "" ? "" : rd.GetName(i) };
                types[i] = listed ? rw.Types[i] : TypeInfo.None;
                if (types[i].T == SqlT.Unknown) types[i] = FromDeclType(rd, i);
                if (types[i].T == SqlT.Decimal && types[i].Scale < 0)   // SQLite reports the declared type without "(p,s)"
                {
                    var byName = Sql.FromDecl(cat.Decl(c.Name));
                    if (byName.T == SqlT.Decimal) types[i] = byName;
                }
                res.Columns.Add(c);
            }
            res.Rows = new List<object[]>();
            while (rd.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                res.Rows.Add(row);
            }
            for (int i = 0; i < n; i++) Finish(res.Columns[i], types[i], res.Rows, i);
            res.Count = res.Rows.Count;
            res.CurCmd = 0xC1;
        }

        /// <summary>The SQLite declared type of a result column (column references only; also through subqueries).</summary>
        static TypeInfo FromDeclType(SqliteDataReader rd, int i)
        {
            try
            {
                string d = rd.GetDataTypeName(i);
                return d is "INTEGER" or "REAL" or "TEXT" or "BLOB" or "NUMERIC" ? TypeInfo.None : Sql.FromDecl(d);
            }
            catch (Exception) { return TypeInfo.None; }
        }

        /// <summary>Chooses the column's wire type (the inferred one unless the values contradict it) and
        /// converts its values to the matching .NET type used by TokenWriter.Row.</summary>
        static void Finish(Column c, TypeInfo ti, List<object[]> rows, int i)
        {
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            bool IsNum(object v) => v is long || v is double || (v is string s && double.TryParse(s, NumberStyles.Float, Inv, out _));
            bool Frac(object v) => (v is double d && d != Math.Floor(d)) || (v is string s && s.Contains('.'));
            SqlT t = ti.T;
            if (vals.Any(v => v is byte[])) t = SqlT.VarBinary;
            else if (t == SqlT.Unknown)
                t = vals.Any(v => v is string) ? SqlT.NVarChar : vals.Any(v => v is double) ? SqlT.Decimal
                    : vals.Any(v => (long)v > int.MaxValue || (long)v < int.MinValue) ? SqlT.BigInt : SqlT.Int;
            else if (t >= SqlT.Bit && t <= SqlT.Float && !vals.All(IsNum)) t = SqlT.NVarChar;
            else if (t == SqlT.Guid && !vals.All(v => v is string s && Guid.TryParse(s, out _))) t = SqlT.NVarChar;
            else if (t == SqlT.DateTime && !vals.All(v => v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out _))) t = SqlT.NVarChar;
            if (t >= SqlT.Bit && t <= SqlT.BigInt && !ti.Declared && vals.Any(Frac)) t = SqlT.Decimal;
            if (t == SqlT.Bit && !vals.All(v => Convert.ToDouble(v, Inv) is 0 or 1)) t = SqlT.Int;
            if (t >= SqlT.TinyInt && t <= SqlT.Int)
            {
                long lim = t == SqlT.TinyInt ? byte.MaxValue : t == SqlT.SmallInt ? short.MaxValue : int.MaxValue;
                if (vals.Any(v => Math.Abs(Convert.ToDouble(v, Inv)) > lim)) t = SqlT.BigInt;
            }
            c.Type = t;
            foreach (var row in rows) row[i] = row[i] == null ? null : ToClr(row[i], t);
            if (t == SqlT.Decimal)
                c.Scale = ti.T == SqlT.Decimal && ti.Scale >= 0 ? ti.Scale
                    : Math.Min(10, rows.Select(r => r[i]).Where(v => v != null).Select(v => Scale((decimal)v)).DefaultIfEmpty(0).Max());
            c.Plp = rows.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[] b && b.Length > 8000);
        }

        static int Scale(decimal d) { string s = d.ToString(Inv); int dot = s.IndexOf('.'); return dot < 0 ? 0 : s.Length - dot - 1; }

        static object ToClr(object v, SqlT t)
        {
            switch (t)
            {
                case SqlT.Bit: return Convert.ToDouble(v, Inv) != 0;
                case SqlT.TinyInt: case SqlT.SmallInt: case SqlT.Int: case SqlT.BigInt:
                    return v is long l ? l : (long)Math.Truncate(Convert.ToDouble(v, Inv));
                case SqlT.Real: case SqlT.Float: return Convert.ToDouble(v, Inv);
                case SqlT.Decimal:
                    if (v is long ll) return (decimal)ll;
                    if (v is double d) return (decimal)d;
                    return decimal.Parse((string)v, NumberStyles.Float, Inv);
                case SqlT.Guid: return Guid.Parse((string)v);
                case SqlT.DateTime: return DateTime.Parse((string)v, Inv);
                case SqlT.VarBinary: return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
                default: return v is double dd ? dd.ToString("R", Inv) : Convert.ToString(v, Inv);
            }
        }

        /// <summary>CONVERT(type, value[, style]) as registered SQLite function; styles 108 (hh:mi:ss), 111, 112, 120.</summary>
        public static object ConvertFunction(string type, object v, long style)
        {
            if (v == null || v is DBNull) return null;
            // Style 103 also works, and any other nonzero style falls back to yyyy-MM-dd HH:mm:ss,
            // whereas SQL Server rejects an unknown style. A style is applied only to a string
            // that parses as a date.
            if (style != 0 && v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d))
                v = d.ToString(style switch { 108 => "HH:mm:ss", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd", 103 => "dd/MM/yyyy", _ => "yyyy-MM-dd HH:mm:ss" }, Inv);
            var m = Regex.Match(type, @"\((\d+)\)");
            switch (Sql.FromDecl(type).T)
            {
                case SqlT.NVarChar:
                    string text = v is double dbl ? dbl.ToString("R", Inv) : Convert.ToString(v, Inv);
                    return m.Success && text.Length > int.Parse(m.Groups[1].Value) ? text.Substring(0, int.Parse(m.Groups[1].Value)) : text;
                case SqlT.Bit: case SqlT.TinyInt: case SqlT.SmallInt: case SqlT.Int: case SqlT.BigInt:
                    // A string such as '1.7' converts to 1 here, where SQL Server fails to convert
                    // a non-integer string to int.
                    return (long)Math.Truncate(Convert.ToDouble(v, Inv));
                // A decimal target gives a double, not the exact decimal SQL Server returns.
                case SqlT.Decimal: case SqlT.Real: case SqlT.Float: return Convert.ToDouble(v, Inv);
                default: return v;
            }
        }
    }
}
