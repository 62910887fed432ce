// Part of a small stand-in for SQL Server that speaks TDS and executes on SQLite; it is not a
// database server of its own. This file is one client connection: TDS 7.4 messages in, tokens out.
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Serves one TDS connection. Run reads each whole client message, Handle writes the answering
/// tokens into the shared output buffer, and Send flushes that buffer as one reply message.
/// Statements run through TSql on this connection's own SQLite database.
/// </summary>
sealed class Session(TcpClient client, string dbFile)
{
    static readonly byte[] Collation = [0x04, 0x08, 0xD0, 0x00, 0x00];
    static readonly DateTime Epoch = new(1900, 1, 1);
    const int PacketSize = 4096;

    readonly NetworkStream net = client.GetStream();
    readonly MemoryStream output = new();
    SqliteConnection db;
    long transaction;

    public void Run()
    {
        try
        {
            db = Program.Open(dbFile);
            while (Receive(out byte type, out byte status, out byte[] data))
            {
                // A pooled connection taken again: SQL Server drops its temp tables and transaction.
                if ((status & 0x18) != 0)
                {
                    db.Dispose();
                    db = Program.Open(dbFile);
                }
                Handle(type, data);
                Send();
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    void Handle(byte type, byte[] data)
    {
        switch (type)
        {
            case 0x12: PreLogin(); break;
            case 0x10: Login(); break;
            case 0x01: Execute(Encoding.Unicode.GetString(data.AsSpan(Headers(data))), [], false); break;
            case 0x03: Rpc(data); break;
            case 0x0E: TransactionManager(data); break;
            // An attention only gets its acknowledgement, a DONE with the attention bit. Messages
            // are handled one at a time, so no batch is running to cancel, unlike SQL Server,
            // which stops the batch in progress.
            case 0x06: Done(0xFD, 0x20, 0, 0); break;
            default: throw new IOException($"unsupported TDS message type {type:X2}");
        }
    }

    // ALL_HEADERS at the start of batch, RPC and transaction-manager payloads: skip it.
    static int Headers(byte[] data) => BinaryPrimitives.ReadInt32LittleEndian(data);

    void PreLogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID (empty), MARS off.
        byte[] options = [0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF];
        output.Write(options);
        output.Write([15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00]);
    }

    void Login()
    {
        // Login checks no credentials and reports only the collation change, whereas SQL Server
        // also reports the database, language and packet size it settled on.
        EnvChange(7, Collation, []);
        string name = "SQL Server stand-in";
        U8(0xAD);
        U16((ushort)(1 + 4 + 1 + 2 * name.Length + 4));
        U8(1);
        output.Write([0x74, 0x00, 0x00, 0x04]);
        BVarChar(name);
        output.Write([15, 0, 0x07, 0xD0]);
        Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] data)
    {
        int p = Headers(data);
        ushort nameLength = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(p));
        p += 2;
        string proc = "sp_executesql";
        if (nameLength == 0xFFFF)
        {
            ushort id = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(p));
            if (id != 10) proc = $"procedure id {id}";
            p += 2;
        }
        else
        {
            proc = Encoding.Unicode.GetString(data, p, 2 * nameLength);
            p += 2 * nameLength;
        }
        p += 2; // option flags
        var values = new List<KeyValuePair<string, object>>();
        try
        {
            // Only sp_executesql, by name or by procedure id 10, can run; any other procedure gets
            // a not-found error where SQL Server would execute it.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"Could not find stored procedure '{proc}'.");
            while (p < data.Length && data[p] < 0x80)
            {
                string name = Encoding.Unicode.GetString(data, p + 1, 2 * data[p]);
                p += 1 + 2 * data[p] + 1;
                values.Add(new(name, ReadValue(data, ref p)));
            }
        }
        catch (NotSupportedException e)
        {
            Error(e.Message);
            Done(0xFE, 0x02, 0, 0);
            return;
        }
        Execute((string)values[0].Value, values.Skip(2).ToList(), true);
    }

    // One RPC parameter value (TYPE_INFO then the value) as a SQLite value.
    static object ReadValue(byte[] d, ref int p)
    {
        byte type = d[p++];
        if (type is 0xE7 or 0xEF)
        {
            ushort max = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p));
            p += 2 + 5;
            if (max == 0xFFFF)
                return ReadPlp(d, ref p);
            ushort n = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(p));
            p += 2;
            if (n == 0xFFFF) return DBNull.Value;
            p += n;
            return Encoding.Unicode.GetString(d, p - n, n);
        }
        if (type == 0x63)
        {
            p += 4 + 5;
            int n = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p));
            p += 4;
            if (n < 0) return DBNull.Value;
            p += n;
            return Encoding.Unicode.GetString(d, p - n, n);
        }
        if (type is 0x6A or 0x6C)
        {
            byte scale = d[p + 2];
            p += 3;
            int n = d[p++];
            if (n == 0) return DBNull.Value;
            var magnitude = new BigInteger(d.AsSpan(p + 1, n - 1), isUnsigned: true);
            // Decimal and numeric parameters become double here, so digits beyond double precision
            // are lost, whereas SQL Server keeps the exact value.
            double v = (double)magnitude / Math.Pow(10, scale) * (d[p] == 1 ? 1 : -1);
            p += n;
            return v;
        }
        p++; // maximum length of the fixed-length nullable types
        int len = d[p++];
        ReadOnlySpan<byte> b = d.AsSpan(p, len);
        p += len;
        if (len == 0) return DBNull.Value;
        switch (type)
        {
            case 0x26:
                return len switch { 1 => b[0], 2 => BinaryPrimitives.ReadInt16LittleEndian(b), 4 => BinaryPrimitives.ReadInt32LittleEndian(b), _ => BinaryPrimitives.ReadInt64LittleEndian(b) };
            case 0x68:
                return b[0] != 0 ? 1L : 0L;
            case 0x6D:
                return len == 4 ? BinaryPrimitives.ReadSingleLittleEndian(b) : BinaryPrimitives.ReadDoubleLittleEndian(b);
            case 0x6E:
                long money = len == 4 ? BinaryPrimitives.ReadInt32LittleEndian(b)
                    : (long)BinaryPrimitives.ReadInt32LittleEndian(b) << 32 | BinaryPrimitives.ReadUInt32LittleEndian(b[4..]);
                return (double)(money / 10000m);
            case 0x6F:
                DateTime t = len == 4
                    ? Epoch.AddDays(BinaryPrimitives.ReadUInt16LittleEndian(b)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(b[2..]))
                    : Epoch.AddDays(BinaryPrimitives.ReadInt32LittleEndian(b)).AddMilliseconds(Math.Round(BinaryPrimitives.ReadUInt32LittleEndian(b[4..]) * 10 / 3.0));
                return t.ToString(TSql.DateFormat, CultureInfo.InvariantCulture);
            default:
                throw new NotSupportedException($"parameter type {type:X2} is not supported");
        }
    }

    // PLP: 8-byte total length (all ones = NULL), then chunks of 4-byte length + data, ending with 0.
    static object ReadPlp(byte[] d, ref int p)
    {
        ulong total = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(p));
        p += 8;
        if (total == ulong.MaxValue) return DBNull.Value;
        var text = new MemoryStream();
        for (int n; (n = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(p))) != 0; p += n)
        {
            p += 4;
            text.Write(d, p, n);
        }
        p += 4;
        return Encoding.Unicode.GetString(text.ToArray());
    }

    // A batch (DONE per statement) or sp_executesql (DONEINPROC per statement, RETURNSTATUS, DONEPROC).
    void Execute(string sql, List<KeyValuePair<string, object>> parameters, bool rpc)
    {
        long mark = output.Length;
        try
        {
            TSql.Run(db, sql, parameters, result =>
            {
                WriteResult(result, rpc ? (byte)0xFF : (byte)0xFD);
                mark = output.Length;
            });
            if (rpc)
            {
                U8(0x79);
                I32(0);
            }
            Done(rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            // A failure drops only the tokens written since the last result and ends the rest of
            // the batch, even for errors after which SQL Server would go on.
            output.SetLength(mark);
            Console.Error.WriteLine($"error: {e.Message}\n  in: {sql}");
            Error(e.Message);
            Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
        }
    }

    void TransactionManager(byte[] data)
    {
        ushort request = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Headers(data)));
        byte[] descriptor = BitConverter.GetBytes(request == 5 ? ++transaction : transaction);
        try
        {
            // Only begin, commit and rollback are understood, all run on the SQLite connection;
            // other requests such as save points are refused, and the descriptor is just a
            // per-connection counter.
            new SqliteCommand(request switch { 5 => "begin", 7 => "commit", 8 => "rollback", _ => throw new NotSupportedException($"transaction request {request}") }, db).ExecuteNonQuery();
            if (request == 5) EnvChange(8, descriptor, []);
            else EnvChange(request == 7 ? (byte)9 : (byte)10, [], descriptor);
            Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Error(e.Message);
            Done(0xFD, 0x02, 0, 0);
        }
    }

    void WriteResult(Result r, byte done)
    {
        if (r.Columns == null)
        {
            Done(done, r.Count >= 0 ? (ushort)0x11 : (ushort)0x01, r.Count >= 0 ? (ushort)0xC3 : (ushort)0, Math.Max(r.Count, 0));
            return;
        }
        U8(0x81);
        U16((ushort)r.Columns.Count);
        foreach (Column c in r.Columns)
        {
            I32(0);
            U16(0x0001);
            switch (c.Type)
            {
                case SqlType.NVarChar: U8(0xE7); U16(8000); output.Write(Collation); break;
                case SqlType.Bit: U8(0x68); U8(1); break;
                default: U8(TypeByte(c.Type)); U8(Size(c.Type)); break;
            }
            BVarChar(c.Name);
        }
        foreach (object[] row in r.Rows)
        {
            U8(0xD1);
            for (int i = 0; i < row.Length; i++)
                WriteValue(r.Columns[i].Type, row[i]);
        }
        Done(done, 0x11, 0xC1, r.Count);
    }

    static byte TypeByte(SqlType type) => type switch
    {
        SqlType.Money => 0x6E,
        SqlType.DateTime => 0x6F,
        SqlType.Float => 0x6D,
        _ => 0x26,
    };

    static byte Size(SqlType type) => type switch
    {
        SqlType.TinyInt => 1,
        SqlType.SmallInt => 2,
        SqlType.Int => 4,
        _ => 8,
    };

    void WriteValue(SqlType type, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        if (v is DBNull)
        {
            if (type == SqlType.NVarChar) U16(0xFFFF);
            else U8(0);
            return;
        }
        switch (type)
        {
            case SqlType.NVarChar:
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(v, inv));
                U16((ushort)text.Length);
                output.Write(text);
                break;
            case SqlType.Bit:
                U8(1);
                U8(Convert.ToInt64(v, inv) != 0 ? (byte)1 : (byte)0);
                break;
            case SqlType.Money:
                long money = (long)decimal.Round(Convert.ToDecimal(v, inv) * 10000m);
                U8(8);
                I32((int)(money >> 32));
                I32((int)money);
                break;
            case SqlType.DateTime:
                DateTime t = v is string s
                    ? DateTime.TryParseExact(s, [TSql.DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd"], inv, DateTimeStyles.None, out DateTime exact) ? exact : DateTime.Parse(s, inv)
                    : throw new InvalidCastException($"'{v}' is not a datetime");
                long ticks = (long)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3);
                U8(8);
                I32((t.Date - Epoch).Days + (int)(ticks / 25920000));
                I32((int)(ticks % 25920000));
                break;
            case SqlType.Float:
                U8(8);
                output.Write(BitConverter.GetBytes(Convert.ToDouble(v, inv)));
                break;
            default:
                long n = Convert.ToInt64(v, inv);
                byte size = Size(type);
                U8(size);
                output.Write(BitConverter.GetBytes(n), 0, size);
                break;
        }
    }

    void Done(byte token, ushort status, ushort command, long count)
    {
        U8(token);
        U16(status);
        U16(command);
        output.Write(BitConverter.GetBytes(count));
    }

    void EnvChange(byte type, byte[] value, byte[] old)
    {
        U8(0xE3);
        U16((ushort)(3 + value.Length + old.Length));
        U8(type);
        U8((byte)value.Length);
        output.Write(value);
        U8((byte)old.Length);
        output.Write(old);
    }

    void Error(string message)
    {
        if (message.Length > 4000) message = message[..4000];
        string server = "127.0.0.1";
        U8(0xAA);
        U16((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
        I32(50000);
        U8(1);
        U8(16);
        U16((ushort)message.Length);
        output.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(server);
        BVarChar("");
        I32(1);
    }

    void U8(byte v) => output.WriteByte(v);
    void U16(ushort v) => output.Write(BitConverter.GetBytes(v));
    void I32(int v) => output.Write(BitConverter.GetBytes(v));

    void BVarChar(string s)
    {
        U8((byte)s.Length);
        output.Write(Encoding.Unicode.GetBytes(s));
    }

    // Joins the packets of one client message (until the end-of-message status bit).
    bool Receive(out byte type, out byte status, out byte[] data)
    {
        var header = new byte[8];
        var body = new MemoryStream();
        type = status = 0;
        data = null;
        if (net.ReadAtLeast(header, 8, throwOnEndOfStream: false) < 8)
            return false;
        (type, status) = (header[0], header[1]);
        while (true)
        {
            var chunk = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            net.ReadExactly(chunk);
            body.Write(chunk);
            if ((header[1] & 0x01) != 0)
                break;
            net.ReadExactly(header);
        }
        data = body.ToArray();
        return true;
    }

    // Sends the collected tokens as one reply message (type 0x04) in packets.
    void Send()
    {
        byte[] all = output.ToArray();
        output.SetLength(0);
        byte id = 1;
        int p = 0;
        do
        {
            int n = Math.Min(PacketSize - 8, all.Length - p);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = p + n == all.Length ? (byte)0x01 : (byte)0x00;
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = id++;
            Array.Copy(all, p, packet, 8, n);
            net.Write(packet);
            p += n;
        }
        while (p < all.Length);
    }
}
