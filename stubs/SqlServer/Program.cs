// Stand-in for Microsoft SQL Server, for running agricoord where no SQL Server can be had.
// It speaks the TDS protocol (as published in MS-TDS) to System.Data.SqlClient on 127.0.0.1 and
// does the work in an SQLite file, made from the site's schema script when the file is new. It
// answers what the site's LINQ to SQL statements need and no more: login without encryption,
// SQL batches, sp_executesql, and begin / commit / rollback of transactions.
// Usage: SqlServer <port> <database file> <schema script>
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

// Builds the SQLite file from the converted schema script only when the file did not exist yet,
// then accepts loopback connections forever. Each connection gets its own background thread,
// SQLite connection and Tds instance. Each Tds reads one whole client message into message and
// walks it with pos. It buffers the reply tokens in output and sends them before it reads the next
// message.
int port = int.Parse(args[0]);
string connectionString = new SqliteConnectionStringBuilder { DataSource = args[1], ForeignKeys = true }.ToString();
bool isNew = !File.Exists(args[1]);
using (var setup = new SqliteConnection(connectionString))
{
    setup.Open();
    using var command = setup.CreateCommand();
    command.CommandText = "PRAGMA journal_mode=WAL;" + (isNew ? Tds.ToSqlite(File.ReadAllText(args[2])) : "");
    command.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SqlServer stand-in listening on port {port}, database {args[1]}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Tds(client, connectionString).Run()) { IsBackground = true }.Start();
}

class Tds
{
    const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, TransactionManager = 0x0E;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
    const int OutPacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly SqliteConnection db;
    readonly MemoryStream output = new MemoryStream();
    byte[] message;
    int pos;
    long transaction;

    public Tds(TcpClient client, string connectionString)
    {
        this.client = client;
        stream = client.GetStream();
        db = new SqliteConnection(connectionString);
    }

    // T-SQL to SQLite: only what SQLite can't read as it comes.
    public static string ToSqlite(string sql)
    {
        sql = sql.Replace("[dbo].", "");
        sql = Regex.Replace(sql, @"\s*SELECT CONVERT\(BigInt,\s*SCOPE_IDENTITY\(\)\)", ";\nSELECT last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"BIGINT IDENTITY\(1,1\)", "INTEGER", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\(MAX\)", "", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"COLLATE \w+_CI_\w+", "COLLATE NOCASE", RegexOptions.IgnoreCase);
    }

    public void Run()
    {
        using (client)
        using (db)
        {
            db.Open();
            try
            {
                while (true)
                {
                    byte type = ReadMessage();
                    pos = 0;
                    try
                    {
                        if (type == PreLogin) PreLoginResponse();
                        else if (type == Login7) LoginResponse();
                        else if (type == SqlBatch) { SkipAllHeaders(); Execute(Encoding.Unicode.GetString(message, pos, message.Length - pos), new List<SqliteParameter>(), false); }
                        else if (type == Rpc) ExecuteRpc();
                        else if (type == TransactionManager) ManageTransaction();
                        else throw new InvalidDataException($"TDS packet type 0x{type:X2} is not handled");
                    }
                    catch (InvalidDataException e)
                    {
                        output.SetLength(0);
                        Error(e.Message, 50000);
                        Done(0xFD, DoneError, 0);
                    }
                    Send();
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
        }
    }

    byte ReadMessage()
    {
        var body = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            stream.ReadExactly(header);
            var packet = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            stream.ReadExactly(packet);
            body.Write(packet);
            if ((header[1] & 0x01) != 0) break;
        }
        message = body.ToArray();
        return header[0];
    }

    void Send()
    {
        byte[] data = output.ToArray();
        output.SetLength(0);
        byte packetId = 1;
        int offset = 0;
        do
        {
            int length = Math.Min(OutPacketSize - 8, data.Length - offset);
            var header = new byte[8];
            header[0] = 0x04;
            header[1] = (byte)(offset + length == data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(header.AsSpan(2), (ushort)(length + 8));
            header[6] = packetId++;
            stream.Write(header);
            stream.Write(data, offset, length);
            offset += length;
        } while (offset < data.Length);
    }

    void PreLoginResponse()
    {
        // VERSION 10.0.1600, ENCRYPTION NOT_SUP: no TLS follows.
        output.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 10, 0, 0x06, 0x40, 0, 0, 0x02 });
    }

    /// <summary>
    /// Any user name and password are accepted, and whatever database the client names is reported
    /// back as the current one; SQL Server would refuse a wrong login or a database it does not
    /// have.
    /// </summary>
    void LoginResponse()
    {
        string database = Encoding.Unicode.GetString(message, BinaryPrimitives.ReadUInt16LittleEndian(message.AsSpan(68)), 2 * BinaryPrimitives.ReadUInt16LittleEndian(message.AsSpan(70)));
        EnvChange(1, BVarChar(database), BVarChar("master"));
        EnvChange(7, BVarByte(Collation), BVarByte(Array.Empty<byte>()));
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Write(BVarChar("SqlServer stand-in"));
        ack.Write(new byte[] { 10, 0, 0x06, 0x40 });
        Token(0xAD, ack.ToArray());
        Done(0xFD, 0, 0);
    }

    void ExecuteRpc()
    {
        SkipAllHeaders();
        ushort nameLength = U16();
        string procedure = nameLength == 0xFFFF ? (U16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(Take(2 * nameLength));
        U16();
        var values = new List<(string Name, object Value)>();
        while (pos < message.Length)
        {
            string name = Encoding.Unicode.GetString(Take(2 * message[pos++]));
            pos++;
            values.Add((name, ReadValue()));
        }
        // Only sp_executesql is run; SQL Server would run any stored procedure the login may
        // execute.
        if (procedure != "sp_executesql") throw new InvalidDataException($"Could not find stored procedure '{procedure}'.");
        var parameters = values.Skip(2).Select(v => new SqliteParameter(v.Name, v.Value ?? DBNull.Value)).ToList();
        Execute((string)values[0].Value, parameters, true);
    }

    object ReadValue()
    {
        byte type = message[pos++];
        switch (type)
        {
            case 0x26: // INTN
                pos++;
                int size = message[pos++];
                var bytes = Take(size);
                return size switch { 0 => null, 1 => bytes[0], 2 => BitConverter.ToInt16(bytes), 4 => BitConverter.ToInt32(bytes), _ => (object)BitConverter.ToInt64(bytes) };
            case 0x6F: // DATETIMN
                pos++;
                if (message[pos++] == 0) return null;
                var date = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(Take(4))).AddTicks(BitConverter.ToUInt32(Take(4)) * TimeSpan.TicksPerSecond / 300);
                return date.ToString("yyyy-MM-dd HH:mm:ss.fff");
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
                ushort maxLength = U16();
                pos += 5;
                byte[] text;
                if (maxLength == 0xFFFF)
                {
                    if (BitConverter.ToUInt64(Take(8)) == ulong.MaxValue) return null;
                    var chunks = new MemoryStream();
                    for (int chunk; (chunk = (int)BitConverter.ToUInt32(Take(4))) != 0;) chunks.Write(Take(chunk));
                    text = chunks.ToArray();
                }
                else
                {
                    ushort length = U16();
                    if (length == 0xFFFF) return null;
                    text = Take(length);
                }
                return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(text);
            default:
                throw new InvalidDataException($"TDS type 0x{type:X2} is not handled");
        }
    }

    void Execute(string sql, List<SqliteParameter> parameters, bool inProcedure)
    {
        // Inside sp_executesql each result ends with DONEINPROC and the call with DONEPROC.
        byte done = inProcedure ? (byte)0xFF : (byte)0xFD, last = inProcedure ? (byte)0xFE : (byte)0xFD;
        try
        {
            using var command = db.CreateCommand();
            command.CommandText = ToSqlite(sql);
            command.Parameters.AddRange(parameters);
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                var types = ColumnMetadata(reader);
                long rows = 0;
                while (reader.Read())
                {
                    Row(reader, types);
                    rows++;
                }
                Done(done, DoneMore | DoneCount, rows);
            } while (reader.NextResult());
            if (inProcedure) Token(0x79, new byte[4], false);
            Done(last, DoneCount, Math.Max(0, reader.RecordsAffected));
        }
        catch (SqliteException e)
        {
            output.SetLength(0);
            // The error number is 50000 plus the SQLite result code, not the number SQL Server
            // gives for the same failure, so a client that tests SqlException.Number for a SQL
            // Server error will not see it.
            Error(e.Message, 50000 + e.SqliteErrorCode);
            Done(last, DoneError, 0);
        }
    }

    void ManageTransaction()
    {
        SkipAllHeaders();
        ushort request = U16();
        var descriptor = BitConverter.GetBytes(transaction);
        string sql = request switch { 5 => "BEGIN", 7 => "COMMIT", 8 => "ROLLBACK", _ => throw new InvalidDataException($"Transaction manager request {request} is not handled") };
        try
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }
        catch (SqliteException e)
        {
            if (request != 8)
            {
                Error(e.Message, 3902);
                Done(0xFD, DoneError, 0);
                return;
            }
        }
        if (request == 5)
        {
            transaction++;
            EnvChange(8, BVarByte(BitConverter.GetBytes(transaction)), BVarByte(Array.Empty<byte>()));
        }
        else EnvChange((byte)(request == 7 ? 9 : 10), BVarByte(Array.Empty<byte>()), BVarByte(descriptor));
        Done(0xFD, 0, 0);
    }

    // Column types from the declared types of the SQLite columns: bigint, int, datetime, else nvarchar.
    char[] ColumnMetadata(SqliteDataReader reader)
    {
        var types = new char[reader.FieldCount];
        var body = new MemoryStream();
        body.Write(BitConverter.GetBytes((ushort)reader.FieldCount));
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string declared = reader.GetDataTypeName(i).ToUpperInvariant();
            types[i] = declared.Contains("BIGINT") || declared == "INTEGER" ? 'L' : declared.Contains("INT") ? 'I' : declared.Contains("DATE") ? 'D' : 'S';
            body.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
            // Text columns always go out as nvarchar(max) and date columns as datetime, whatever
            // length or type the schema gave them, where SQL Server reports each column's declared
            // type.
            body.Write(types[i] switch { 'L' => new byte[] { 0x26, 8 }, 'I' => new byte[] { 0x26, 4 }, 'D' => new byte[] { 0x6F, 8 }, _ => new byte[] { 0xE7, 0xFF, 0xFF } });
            if (types[i] == 'S') body.Write(Collation);
            body.Write(BVarChar(reader.GetName(i)));
        }
        Token(0x81, body.ToArray(), false);
        return types;
    }

    void Row(SqliteDataReader reader, char[] types)
    {
        var body = new MemoryStream();
        for (int i = 0; i < types.Length; i++)
        {
            bool isNull = reader.IsDBNull(i);
            if (types[i] == 'S')
            {
                if (isNull) { body.Write(BitConverter.GetBytes(ulong.MaxValue)); continue; }
                var text = Encoding.Unicode.GetBytes(reader.GetString(i));
                body.Write(BitConverter.GetBytes((ulong)text.Length));
                if (text.Length > 0) { body.Write(BitConverter.GetBytes(text.Length)); body.Write(text); }
                body.Write(new byte[4]);
            }
            else if (isNull) body.WriteByte(0);
            else if (types[i] == 'D')
            {
                var date = reader.GetDateTime(i);
                body.WriteByte(8);
                body.Write(BitConverter.GetBytes((date.Date - new DateTime(1900, 1, 1)).Days));
                body.Write(BitConverter.GetBytes((uint)(date.TimeOfDay.Ticks * 300 / TimeSpan.TicksPerSecond)));
            }
            else if (types[i] == 'I') { body.WriteByte(4); body.Write(BitConverter.GetBytes(reader.GetInt32(i))); }
            else { body.WriteByte(8); body.Write(BitConverter.GetBytes(reader.GetInt64(i))); }
        }
        Token(0xD1, body.ToArray(), false);
    }

    void Error(string text, int number)
    {
        var body = new MemoryStream();
        body.Write(BitConverter.GetBytes(number));
        body.Write(new byte[] { 1, 16 });
        body.Write(BitConverter.GetBytes((ushort)text.Length));
        body.Write(Encoding.Unicode.GetBytes(text));
        body.Write(BVarChar("SqlServer"));
        body.Write(BVarChar(""));
        body.Write(BitConverter.GetBytes(1));
        Token(0xAA, body.ToArray());
    }

    void EnvChange(byte type, byte[] newValue, byte[] oldValue) => Token(0xE3, new[] { type }.Concat(newValue).Concat(oldValue).ToArray());

    void Done(byte token, ushort status, long rows)
    {
        output.WriteByte(token);
        output.Write(BitConverter.GetBytes(status));
        output.Write(new byte[2]);
        output.Write(BitConverter.GetBytes(rows));
    }

    void Token(byte token, byte[] body, bool withLength = true)
    {
        output.WriteByte(token);
        if (withLength) output.Write(BitConverter.GetBytes((ushort)body.Length));
        output.Write(body);
    }

    static byte[] BVarChar(string text) => new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();

    static byte[] BVarByte(byte[] bytes) => new[] { (byte)bytes.Length }.Concat(bytes).ToArray();

    void SkipAllHeaders() => pos += BitConverter.ToInt32(message, pos);

    ushort U16() => BitConverter.ToUInt16(Take(2));

    byte[] Take(int count)
    {
        var bytes = message.AsSpan(pos, count).ToArray();
        pos += count;
        return bytes;
    }
}
