// A small stand-in for SQL Server: it speaks TDS 7.4 to System.Data.SqlClient on 127.0.0.1 and
// executes each request on a SQLite file through Microsoft.Data.Sqlite. It is not a database
// server of its own, and it accepts any login: it is no sign-in service.
//
// Usage: SqlServer <port> <dbfile> <schema.sql>
// A missing <dbfile> is created by running the T-SQL schema script <schema.sql>.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <dbfile> <schema.sql>");
            return 2;
        }
        string dbFile = Path.GetFullPath(args[1]);
        if (!File.Exists(dbFile))
            CreateDatabase(dbFile, args[2]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, dbFile).Run()) { IsBackground = true }.Start();
        }
    }

    // Each TDS connection has its own SQLite connection, so temp tables live as long as it does.
    public static SqliteConnection Open(string dbFile)
    {
        var db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dbFile, Pooling = false, DefaultTimeout = 30 }.ToString());
        db.Open();
        return db;
    }

    static void CreateDatabase(string dbFile, string schemaFile)
    {
        string script = Regex.Replace(File.ReadAllText(schemaFile), @"^\s*GO\s*$", ";", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        try
        {
            using SqliteConnection db = Open(dbFile);
            new SqliteCommand("pragma journal_mode=wal", db).ExecuteNonQuery();
            TSql.Run(db, script, [], _ => { });
        }
        catch
        {
            File.Delete(dbFile);
            throw;
        }
    }
}
