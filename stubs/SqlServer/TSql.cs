// Part of a small stand-in for SQL Server that speaks TDS and executes on SQLite; it is not a
// database server of its own. This file rewrites the T-SQL forms the program uses into SQLite
// and runs a batch statement by statement.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Translates each T-SQL statement into SQLite text token by token and runs it, buffering each
/// result with column types chosen as SQL Server would send them. The rewrites cover only convert,
/// top, getdate, isnull, select into, update from, temp table names, create table column types and
/// + next to string literals. Other T-SQL reaches SQLite unchanged.
/// </summary>
enum SqlType { TinyInt, SmallInt, Int, BigInt, Money, DateTime, Float, Bit, NVarChar }

sealed class Column
{
    public string Name;
    public SqlType Type;
}

// One statement's outcome: a result set (Columns set), a row count (Count >= 0) or neither.
sealed class Result
{
    public List<Column> Columns;
    public List<object[]> Rows;
    public long Count = -1;
}

static class TSql
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

    // Runs each statement of a batch and hands its result to emit; throws on the first failure.
    public static void Run(SqliteConnection db, string batch, IList<KeyValuePair<string, object>> parameters, Action<Result> emit)
    {
        foreach (List<string> t in Split(Lex(batch)))
        {
            string first = Word(t, 0), second = Word(t, 1);
            // USE, SET and CREATE DATABASE do nothing here and give an empty result, where SQL
            // Server would switch database, change a session option or create a database.
            if (first is "use" or "set" || first == "create" && second == "database")
            {
                emit(new Result());
                continue;
            }
            // BACKUP writes a copy of the SQLite file, not a SQL Server backup, and every option
            // except the disk target is ignored.
            if (first == "backup")
            {
                Backup(db, t, parameters);
                emit(new Result());
                continue;
            }
            using var cmd = new SqliteCommand(Rewrite(t), db);
            foreach (var p in parameters)
                cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            using SqliteDataReader reader = cmd.ExecuteReader();
            if (reader.FieldCount > 0)
                emit(Read(reader));
            else
                emit(new Result { Count = first is "insert" or "update" or "delete" or "select" ? reader.RecordsAffected : -1 });
        }
    }

    // Buffers a result set and types each column as SQL Server would send it.
    static Result Read(SqliteDataReader reader)
    {
        int n = reader.FieldCount;
        var declared = new string[n];
        for (int i = 0; i < n; i++)
        {
            try { declared[i] = reader.GetDataTypeName(i); }
            catch (InvalidOperationException) { }
        }
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[n];
            reader.GetValues(row);
            rows.Add(row);
        }
        var columns = new List<Column>();
        for (int i = 0; i < n; i++)
        {
            string name = reader.GetName(i);
            // An unaliased expression has no name in SQL Server; SQLite names it by its text.
            if (name.Length > 128 || !Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_]*$"))
                name = "";
            columns.Add(new Column { Name = name, Type = TypeOf(declared[i], rows.Select(r => r[i])) });
        }
        return new Result { Columns = columns, Rows = rows, Count = rows.Count };
    }

    // A declared column keeps its declared type; an expression is typed from its values.
    static SqlType TypeOf(string declared, IEnumerable<object> values)
    {
        switch (declared?.Split(' ')[0].ToLowerInvariant())
        {
            case "tinyint": return SqlType.TinyInt;
            case "smallint": return SqlType.SmallInt;
            case "int": return SqlType.Int;
            case "bigint": return SqlType.BigInt;
            case "money": case "smallmoney": return SqlType.Money;
            case "datetime": case "smalldatetime": return SqlType.DateTime;
            case "float": return SqlType.Float;
            case "bit": return SqlType.Bit;
            case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": return SqlType.NVarChar;
        }
        object v = values.FirstOrDefault(x => x is not DBNull);
        return v switch
        {
            long => values.All(x => x is not long l || l is >= int.MinValue and <= int.MaxValue) ? SqlType.Int : SqlType.BigInt,
            double => SqlType.Money,
            _ => SqlType.NVarChar,
        };
    }

    // BACKUP DATABASE x TO Disk=@p: the server resolves the path, reading \ as a separator.
    static void Backup(SqliteConnection db, List<string> t, IList<KeyValuePair<string, object>> parameters)
    {
        int i = t.FindIndex(x => x.Equals("disk", StringComparison.OrdinalIgnoreCase));
        string target = i < 0 ? "" : t[Skip(t, Skip(t, i + 1) + 1)];
        string path = target.StartsWith('@')
            ? Convert.ToString(parameters.FirstOrDefault(p => p.Key == target).Value)
            : target.Trim('\'').Replace("''", "'");
        path = Path.GetFullPath(path.Replace('\\', '/'));
        if (!Directory.Exists(Path.GetDirectoryName(path)))
            throw new IOException($"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).\nBACKUP DATABASE is terminating abnormally.");
        File.Delete(path);
        using var cmd = new SqliteCommand("vacuum into @path", db);
        cmd.Parameters.AddWithValue("@path", path);
        cmd.ExecuteNonQuery();
    }

    // Tokens: whitespace and comments become " ", strings ('…', N'… read as '…'), quoted names,
    // words (letters, digits, _ @ # $) and single other characters. Joined back they give the text.
    static List<string> Lex(string s)
    {
        var t = new List<string>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            char next = i + 1 < s.Length ? s[i + 1] : '\0';
            int j = i + 1;
            if (char.IsWhiteSpace(c) || c == '-' && next == '-' || c == '/' && next == '*')
            {
                j = i;
                while (j < s.Length)
                {
                    if (char.IsWhiteSpace(s[j]))
                        j++;
                    else if (s[j] == '-' && j + 1 < s.Length && s[j + 1] == '-')
                        j = IndexOrEnd(s, "\n", j);
                    else if (s[j] == '/' && j + 1 < s.Length && s[j + 1] == '*')
                        j = Math.Min(IndexOrEnd(s, "*/", j + 2) + 2, s.Length);
                    else
                        break;
                }
                t.Add(" ");
            }
            else if (c == '\'' || (c is 'N' or 'n') && next == '\'')
            {
                int start = c == '\'' ? i : i + 1;
                j = start + 1;
                while (j < s.Length && (s[j] != '\'' || j + 1 < s.Length && s[j + 1] == '\''))
                    j += s[j] == '\'' ? 2 : 1;
                j = Math.Min(j + 1, s.Length);
                t.Add(s[start..j]);
            }
            else if (c is '"' or '[')
            {
                j = IndexOrEnd(s, c == '[' ? "]" : "\"", i + 1) + 1;
                t.Add(s[i..Math.Min(j, s.Length)]);
            }
            else if (IsWordChar(c))
            {
                while (j < s.Length && IsWordChar(s[j]))
                    j++;
                t.Add(s[i..j]);
            }
            else
                t.Add(c.ToString());
            i = j;
        }
        return t;
    }

    static int IndexOrEnd(string s, string what, int from)
    {
        int k = s.IndexOf(what, from, StringComparison.Ordinal);
        return k < 0 ? s.Length : k;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$';

    // Splits on ; and drops empty statements and the whitespace around each.
    static IEnumerable<List<string>> Split(List<string> tokens)
    {
        var statement = new List<string>();
        foreach (string token in tokens.Append(";"))
        {
            if (token != ";")
            {
                statement.Add(token);
                continue;
            }
            int a = statement.FindIndex(x => x != " "), b = statement.FindLastIndex(x => x != " ");
            if (a >= 0)
                yield return statement.GetRange(a, b - a + 1);
            statement = new List<string>();
        }
    }

    // The n-th token that is not whitespace, lower-cased ("" past the end).
    static string Word(List<string> t, int n)
    {
        foreach (string x in t)
            if (x != " " && n-- == 0)
                return x.ToLowerInvariant();
        return "";
    }

    static int Skip(List<string> t, int i)
    {
        while (i < t.Count && t[i] == " ")
            i++;
        return i;
    }

    static int SkipBack(List<string> t, int i)
    {
        while (i >= 0 && t[i] == " ")
            i--;
        return i;
    }

    static bool Is(List<string> t, int i, string word) => i >= 0 && i < t.Count && t[i].Equals(word, StringComparison.OrdinalIgnoreCase);

    // Index of the ) that closes the ( at open.
    static int Close(List<string> t, int open)
    {
        int depth = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i] == "(") depth++;
            else if (t[i] == ")" && --depth == 0) return i;
        }
        return t.Count - 1;
    }

    // Index of the first word at the same paren depth as from (stopping at the enclosing ")").
    static int Find(List<string> t, int from, params string[] words)
    {
        int depth = 0;
        for (int i = from; i < t.Count; i++)
        {
            if (t[i] == "(") depth++;
            else if (t[i] == ")" && --depth < 0) return -1;
            else if (depth == 0 && words.Any(w => Is(t, i, w))) return i;
        }
        return -1;
    }

    static string Rewrite(List<string> t)
    {
        t = new List<string>(t);
        for (int i = t.Count - 1; i >= 0; i--)
        {
            string x = t[i];
            bool call = Is(t, Skip(t, i + 1), "(");
            if (x.StartsWith('#'))
                t[i] = "\"" + x + "\"";
            else if (x == "+" && (SkipBack(t, i - 1) is int p && p >= 0 && t[p].StartsWith('\'') || Skip(t, i + 1) is int q && q < t.Count && t[q].StartsWith('\'')))
                t[i] = "||";
            else if (call && x.Equals("isnull", StringComparison.OrdinalIgnoreCase))
                t[i] = "ifnull";
            else if (call && x.Equals("getdate", StringComparison.OrdinalIgnoreCase))
            {
                t.RemoveRange(i, Close(t, Skip(t, i + 1)) - i + 1);
                // getdate() becomes a local-time text value, not a datetime, so SQLite compares
                // and sorts it as text.
                t.Insert(i, "strftime('%Y-%m-%d %H:%M:%f','now','localtime')");
            }
            else if (call && x.Equals("convert", StringComparison.OrdinalIgnoreCase))
                RewriteConvert(t, i);
        }
        RewriteTop(t);
        string first = Word(t, 0);
        if (first == "select")
            RewriteSelectInto(t);
        else if (first == "update")
            RewriteUpdateFrom(t);
        else if (first == "create" && Word(t, 1) == "table")
            RewriteCreateTable(t);
        return string.Concat(t);
    }

    // convert(type, x[, style]) → cast(x as type)
    static void RewriteConvert(List<string> t, int i)
    {
        int open = Skip(t, i + 1), close = Close(t, open);
        int comma = Find(t, open + 1, ",");
        if (comma < 0) return;
        int end = Find(t, comma + 1, ",");
        if (end < 0) end = close;
        // Any third style argument is dropped, so convert to text never applies SQL Server's date
        // or number styles.
        string type = Word(t.GetRange(open + 1, comma - open - 1), 0) switch
        {
            "int" or "integer" or "smallint" or "bigint" or "tinyint" or "bit" => "integer",
            "money" or "decimal" or "numeric" or "float" or "real" => "real",
            _ => "text",
        };
        string expr = string.Concat(t.GetRange(comma + 1, end - comma - 1));
        t.RemoveRange(i, close - i + 1);
        t.Insert(i, $"cast({expr} as {type})");
    }

    // select [distinct] top N … → select [distinct] … limit N, at the end of that select.
    static void RewriteTop(List<string> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            int before = SkipBack(t, i - 1);
            if (!Is(t, i, "top") || !(Is(t, before, "select") || Is(t, before, "distinct") || Is(t, before, "all")))
                continue;
            int k = Skip(t, i + 1), last = k;
            string n = t[k];
            if (n == "(")
            {
                last = Close(t, k);
                n = string.Concat(t.GetRange(k + 1, last - k - 1));
            }
            t.RemoveRange(i, last - i + 1);
            int depth = 0, end = i;
            for (; end < t.Count; end++)
            {
                if (t[end] == "(") depth++;
                else if (t[end] == ")" && depth-- == 0) break;
            }
            t.Insert(end, $" limit {n} ");
        }
    }

    // select x=IDENTITY(int,1,1),* into #t from … → create temp table "#t" as select row_number() over () as x,* from …
    static void RewriteSelectInto(List<string> t)
    {
        int select = Skip(t, 0), into = Find(t, select + 1, "into", "from");
        if (into < 0 || !Is(t, into, "into")) return;
        int id = t.FindIndex(select, into - select, x => x.Equals("identity", StringComparison.OrdinalIgnoreCase));
        if (id > 0)
        {
            int alias = SkipBack(t, SkipBack(t, id - 1) - 1);
            string column = t[alias];
            t.RemoveRange(alias, Close(t, Skip(t, id + 1)) - alias + 1);
            t.Insert(alias, $"row_number() over () as {column}");
            into = Find(t, select + 1, "into");
        }
        int name = Skip(t, into + 1);
        string table = t[name];
        List<string> list = t.GetRange(select + 1, into - select - 1);
        List<string> rest = t.GetRange(name + 1, t.Count - name - 1);
        t.Clear();
        t.Add($"create {(table.StartsWith("\"#") ? "temp " : "")}table {table} as select");
        t.AddRange(list);
        t.Add(" ");
        t.AddRange(rest);
    }

    // update T set T.c=… from A, T where … → update T set c=… from A where …
    static void RewriteUpdateFrom(List<string> t)
    {
        int target = Skip(t, Skip(t, 0) + 1), set = Find(t, target + 1, "set");
        int from = set < 0 ? -1 : Find(t, set + 1, "from");
        if (from < 0) return;
        int where = Find(t, from + 1, "where");
        if (where < 0) where = t.Count;
        var items = new List<List<string>> { new List<string>() };
        for (int i = from + 1; i < where; i++)
        {
            if (t[i] == ",") items.Add(new List<string>());
            else items[^1].Add(t[i]);
        }
        items.RemoveAll(item => string.Concat(item).Trim().Equals(t[target], StringComparison.OrdinalIgnoreCase));
        t.RemoveRange(from, where - from);
        if (items.Count > 0)
            t.Insert(from, "from " + string.Join(",", items.Select(item => string.Concat(item))) + " ");
        for (int i = from - 1; i > set; i--)
        {
            int start = SkipBack(t, i - 1);
            if (t[i] == "." && Is(t, start, t[target]) && (t[SkipBack(t, start - 1)] is "," || Is(t, SkipBack(t, start - 1), "set")))
                t.RemoveRange(start, i - start + 1);
        }
    }

    // Column types as a DBA writes them: int identity(1,1) → integer primary key autoincrement,
    // money keeps its name but gets REAL affinity, character columns compare case-insensitively
    // (SQL Server's default collation does).
    static void RewriteCreateTable(List<string> t)
    {
        for (int i = t.Count - 1; i >= 0; i--)
        {
            string x = t[i].ToLowerInvariant();
            if (x == "identity" && Is(t, Skip(t, i + 1), "("))
            {
                int type = SkipBack(t, i - 1), close = Close(t, Skip(t, i + 1)), end = close + 1;
                for (int depth = 0; end < t.Count && !(depth == 0 && t[end] is "," or ")"); end++)
                    depth += t[end] == "(" ? 1 : t[end] == ")" ? -1 : 0;
                for (int k = end - 1; k > close; k--)
                    if (Is(t, k, "key") && Is(t, SkipBack(t, k - 1), "primary"))
                        t.RemoveRange(SkipBack(t, k - 1), k - SkipBack(t, k - 1) + 1);
                t.RemoveRange(type, close - type + 1);
                // The identity seed and step are discarded: keys start at 1 and grow by 1 whatever
                // identity(seed, step) asks for.
                t.Insert(type, "integer primary key autoincrement");
            }
            else if (x is "money" or "smallmoney")
                t[i] += " real";
            else if (x is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text")
            {
                int at = Is(t, Skip(t, i + 1), "(") ? Close(t, Skip(t, i + 1)) : i;
                t.Insert(at + 1, " collate nocase");
            }
        }
    }
}
