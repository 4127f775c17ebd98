// Stand-in for SQL Server, used on machines where none can be had: a small working replacement
// that speaks the part of TDS 7.x that Mono's System.Data.SqlClient uses and stores in SQLite.
// Usage: SqlServer [port=1433] [database-file=ITAD.db] [schema-file=<beside the dll>/schema.sql]
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static SqliteConnection Db;
    static readonly object DbLock = new();
    // Collation Latin1_General_CI_AS (LCID 0x0409, code page 1252): used for varchar parameters.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x00 };
    static Encoding Ansi;
    // varbinary columns of the schema: ISNULL(column, '') on them stays binary, as in T-SQL.
    static readonly HashSet<string> BlobColumns = new(StringComparer.OrdinalIgnoreCase);

    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string dbFile = args.Length > 1 ? args[1] : "ITAD.db";
        string schema = args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "schema.sql");
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(1252);

        bool fresh = !File.Exists(dbFile);
        Db = new SqliteConnection("Data Source=" + dbFile);
        Db.Open();
        if (fresh)
        {
            using var cmd = Db.CreateCommand();
            cmd.CommandText = Translate(File.ReadAllText(schema));
            cmd.ExecuteNonQuery();
        }
        using (var cmd = Db.CreateCommand())
        {
            cmd.CommandText = "SELECT p.name FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND p.type LIKE 'varbinary%'";
            using var r = cmd.ExecuteReader();
            while (r.Read()) BlobColumns.Add(r.GetString(0));
        }

        // Binds only to the loopback address, so unlike SQL Server it accepts no connections from
        // other machines.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start(100);
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    // ---- connection: read messages (packets reassembled up to EOM), answer each ----

    static void Serve(TcpClient client)
    {
        using var _ = client;
        var s = client.GetStream();
        int packetSize = 4096;
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage(s);
                if (type < 0) return;
                var w = new BinaryWriter(new MemoryStream());
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10:
                        int requested = Login(w, data);
                        Send(s, w, packetSize);
                        packetSize = requested;
                        continue;
                    case 0x01: Batch(w, data); break;
                    case 0x03:
                        try { Rpc(w, data); }
                        catch (Exception e) // e.g. a parameter type not handled here
                        {
                            w = new BinaryWriter(new MemoryStream());
                            Error(w, 50000, e.Message);
                            Done(w, TokDoneProc, DoneError, 0, 0);
                        }
                        break;
                    // An attention is only acknowledged; each request is answered in full before
                    // the next message is read, so nothing is running to cancel.
                    case 0x06: Done(w, TokDone, DoneAttn, 0, 0); break;
                    default: Error(w, 50000, $"unsupported TDS message type {type}"); Done(w, TokDone, DoneError, 0, 0); break;
                }
                Send(s, w, packetSize);
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException) { }
    }

    static (int, byte[]) ReadMessage(Stream s)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadFull(s, header)) return (-1, null);
            var chunk = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFull(s, chunk)) return (-1, null);
            body.Write(chunk);
            if ((header[1] & 0x01) != 0) return (header[0], body.ToArray()); // EOM; 0x08/0x10 = reset connection, ignored
        }
    }

    static bool ReadFull(Stream s, byte[] buf)
    {
        for (int off = 0, n; off < buf.Length; off += n)
            if ((n = s.Read(buf, off, buf.Length - off)) == 0) return false;
        return true;
    }

    // Splits the response into tabular-result packets of the negotiated size.
    static void Send(Stream s, BinaryWriter w, int packetSize)
    {
        var data = ((MemoryStream)w.BaseStream).ToArray();
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            bool last = off + n == data.Length;
            s.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            s.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }

    // ---- login ----

    static void PreLogin(BinaryWriter w)
    {
        // Options: VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS; then their data.
        byte[][] data = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Write((byte)i);
            w.Write((byte)(offset >> 8)); w.Write((byte)offset);
            w.Write((byte)(data[i].Length >> 8)); w.Write((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var d in data) w.Write(d);
    }

    // Accepts any login; returns the packet size the client asked for.
    static int Login(BinaryWriter w, byte[] login)
    {
        // Only the TDS version and packet size are read from the login record; the user, password
        // and database it names are ignored.
        uint tdsVersion = BitConverter.ToUInt32(login, 4);
        int packetSize = (int)BitConverter.ToUInt32(login, 8);
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        EnvChange(w, 1, "ITAD", "master");
        Token(w, 0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
        Token(w, 0xAD, b =>
        {
            b.Write((byte)1); // SQL_TSQL
            b.Write((byte)(tdsVersion >> 24)); b.Write((byte)(tdsVersion >> 16)); b.Write((byte)(tdsVersion >> 8)); b.Write((byte)tdsVersion);
            BVarChar(b, "Microsoft SQL Server");
            b.Write(new byte[] { 16, 0, 0, 0 });
        });
        EnvChange(w, 4, packetSize.ToString(), "4096");
        Done(w, TokDone, 0, 0, 0);
        return packetSize;
    }

    static void EnvChange(BinaryWriter w, byte type, string newValue, string oldValue) =>
        Token(w, 0xE3, b => { b.Write(type); BVarChar(b, newValue); BVarChar(b, oldValue); });

    // ---- requests ----

    static void Batch(BinaryWriter w, byte[] data)
    {
        int start = BitConverter.ToInt32(data, 0); // ALL_HEADERS length
        Execute(w, Encoding.Unicode.GetString(data, start, data.Length - start), new(), false);
    }

    static void Rpc(BinaryWriter w, byte[] data)
    {
        var r = new BinaryReader(new MemoryStream(data));
        r.BaseStream.Position = r.ReadInt32(); // skip ALL_HEADERS
        ushort nameLength = r.ReadUInt16();
        string proc = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
        r.ReadUInt16(); // option flags
        var values = new List<(string Name, object Value)>();
        while (r.BaseStream.Position < data.Length && data[r.BaseStream.Position] != 0x80 && data[r.BaseStream.Position] != 0xFF)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte(); // status flags
            values.Add((name, ReadValue(r)));
        }
        // Only sp_executesql is run; any other procedure name gets error 2812, even one a SQL
        // Server database would have.
        if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0 || values[0].Value is not string sql)
        {
            Error(w, 2812, $"Could not find stored procedure '{proc}'.");
            Done(w, TokDoneProc, DoneError, 0, 0);
            return;
        }
        // values[0] is the statement, values[1] the parameter declarations, the rest the parameters.
        Execute(w, sql, values.Skip(2).Where(v => v.Name != "").ToList(), true);
    }

    // Reads TYPE_INFO then the value of one RPC parameter.
    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: // INTN, BITN, FLTN
                r.ReadByte();
                int len = r.ReadByte();
                if (len == 0) return null;
                var b = r.ReadBytes(len);
                if (type == 0x68) return b[0] != 0 ? 1L : 0L;
                if (type == 0x6D) return len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
                return len switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
            case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                ushort max = r.ReadUInt16();
                bool isText = type != 0xA5 && type != 0xAD;
                if (isText) r.ReadBytes(5); // collation
                byte[] bytes;
                if (max == 0xFFFF) bytes = ReadPlp(r);
                else { ushort n = r.ReadUInt16(); bytes = n == 0xFFFF ? null : r.ReadBytes(n); }
                return bytes == null ? null : !isText ? bytes : (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Ansi).GetString(bytes);
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                r.ReadInt32();
                if (type != 0x22) r.ReadBytes(5);
                int length = r.ReadInt32();
                if (length < 0) return null;
                var v = r.ReadBytes(length);
                return type == 0x22 ? v : (type == 0x63 ? Encoding.Unicode : Ansi).GetString(v);
            default:
                throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n));
        return ms.ToArray();
    }

    // ---- execution on SQLite ----

    static void Execute(BinaryWriter w, string sql, List<(string Name, object Value)> parameters, bool rpc)
    {
        byte doneToken = rpc ? TokDoneInProc : TokDone;
        bool failed = false;
        // One lock runs every connection's statements in turn on the single SQLite connection,
        // where SQL Server would run sessions concurrently.
        lock (DbLock)
        {
            try
            {
                using var cmd = Db.CreateCommand();
                cmd.CommandText = Translate(sql);
                foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
                using var reader = cmd.ExecuteReader();
                bool anyResult = false;
                do
                {
                    if (reader.FieldCount == 0) continue;
                    anyResult = true;
                    WriteResult(w, reader, doneToken);
                } while (reader.NextResult());
                int changes = reader.RecordsAffected;
                if (changes >= 0 || !anyResult || !rpc)
                    Done(w, doneToken, (ushort)((changes >= 0 ? DoneCount : 0) | (rpc ? DoneMore : 0)), 0, Math.Max(changes, 0));
            }
            catch (Exception e)
            {
                failed = true;
                var m = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.$", RegexOptions.Singleline);
                string message = m.Success ? m.Groups[1].Value : e.Message;
                // SQLite's "no such column" is the only failure mapped to a SQL Server number
                // (207); everything else is 50000, always with SQLite's wording.
                Error(w, message.Contains("no such column") ? 207 : 50000, message);
                if (!rpc) Done(w, TokDone, DoneError, 0, 0);
            }
        }
        if (rpc)
        {
            if (!failed) { w.Write((byte)0x79); w.Write(0); } // RETURNSTATUS 0
            Done(w, TokDoneProc, failed ? DoneError : (ushort)0, 0, 0);
        }
    }

    // Only what SQLite lacks: TOP n, ISNULL, '+' joining strings, (max).
    static string Translate(string sql)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        bool inString = false;
        foreach (char c in sql)
        {
            if (c == '\'') inString = !inString;
            if (c == ';' && !inString) { statements.Add(current.ToString()); current.Clear(); }
            else current.Append(c);
        }
        statements.Add(current.ToString());
        for (int i = 0; i < statements.Count; i++)
        {
            string st = Regex.Replace(statements[i], @"\bISNULL\s*\(\s*((?:\w+\.)?\[?(\w+)\]?)\s*,\s*('(?:[^']|'')*')\s*\)",
                m => BlobColumns.Contains(m.Groups[2].Value) ? $"IFNULL({m.Groups[1].Value}, CAST({m.Groups[3].Value} AS BLOB))" : m.Value,
                RegexOptions.IgnoreCase);
            // A '+' becomes || only when a quoted literal stands beside it, so two columns joined
            // with '+' stay a numeric addition in SQLite.
            st = Regex.Replace(st, @"'(?:[^']|'')*'|\bISNULL(?=\s*\()|\(\s*max\s*\)|\+(?=\s*N?')|(?<='\s*)\+",
                m => m.Value[0] == '\'' ? m.Value : m.Value[0] == '+' ? "||" : m.Value[0] == '(' ? "" : "IFNULL",
                RegexOptions.IgnoreCase);
            // TOP is rewritten only right after a statement's leading SELECT; a TOP after DISTINCT
            // or in a subquery reaches SQLite unchanged.
            var top = Regex.Match(st, @"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+)\s*\)?\s", RegexOptions.IgnoreCase);
            if (top.Success)
                st = top.Groups[1].Value + st.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[2].Value;
            statements[i] = st;
        }
        return string.Join(";", statements);
    }

    enum ColType { BigInt, Float, NVarChar, NVarCharMax, VarBinaryMax }

    // COLMETADATA from the buffered values, then ROW tokens, then DONE with the row count.
    static void WriteResult(BinaryWriter w, SqliteDataReader reader, byte doneToken)
    {
        int n = reader.FieldCount;
        var declared = Enumerable.Range(0, n).Select(i => reader.GetDataTypeName(i).ToUpperInvariant()).ToArray();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[n];
            reader.GetValues(row);
            rows.Add(row);
        }
        // Column types come from the returned values, not the schema. Any integer goes out as
        // bigint, any text as nvarchar and any blob as varbinary(max), where SQL Server reports
        // each column's declared type. The declared type name decides only for a column whose
        // values are all NULL.
        var types = new ColType[n];
        for (int i = 0; i < n; i++)
        {
            var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
            types[i] = values.Any(v => v is byte[]) ? ColType.VarBinaryMax
                : values.Any(v => v is string) ? ColType.NVarChar
                : values.Any(v => v is double) ? ColType.Float
                : values.Count > 0 ? ColType.BigInt
                : declared[i].Contains("BIN") ? ColType.VarBinaryMax
                : declared[i].Contains("INT") ? ColType.BigInt
                : declared[i].Contains("REAL") || declared[i].Contains("FLOA") || declared[i].Contains("DOUB") ? ColType.Float
                : ColType.NVarChar;
            if (types[i] == ColType.NVarChar && values.Any(v => Convert.ToString(v).Length > 4000)) types[i] = ColType.NVarCharMax;
        }

        w.Write((byte)0x81);
        w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            w.Write(0); // user type
            // Every column is flagged nullable, whatever the schema declares.
            w.Write((ushort)0x0001); // nullable
            switch (types[i])
            {
                case ColType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case ColType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case ColType.NVarChar: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
                case ColType.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                case ColType.VarBinaryMax: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
            }
            string name = reader.GetName(i);
            BVarChar(w, name.Length > 128 ? name[..128] : name);
        }

        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < n; i++)
            {
                object v = row[i];
                bool isNull = v is DBNull;
                switch (types[i])
                {
                    case ColType.BigInt:
                        if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToInt64(v)); }
                        break;
                    case ColType.Float:
                        if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); }
                        break;
                    case ColType.NVarChar:
                        if (isNull) w.Write((ushort)0xFFFF);
                        else { var b = Encoding.Unicode.GetBytes(Convert.ToString(v)); w.Write((ushort)b.Length); w.Write(b); }
                        break;
                    case ColType.NVarCharMax:
                        WritePlp(w, isNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v)));
                        break;
                    case ColType.VarBinaryMax:
                        WritePlp(w, isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v)));
                        break;
                }
            }
        }
        Done(w, doneToken, DoneCount | DoneMore, 0xC1, rows.Count); // 0xC1 = SELECT
    }

    static void WritePlp(BinaryWriter w, byte[] data)
    {
        if (data == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)data.Length);
        if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
        w.Write(0); // terminator
    }

    // ---- tokens ----

    static void Done(BinaryWriter w, byte token, ushort status, ushort command, long rowCount)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(rowCount);
    }

    static void Error(BinaryWriter w, int number, string message) => Token(w, 0xAA, b =>
    {
        b.Write(number);
        b.Write((byte)1); // state
        b.Write((byte)16); // class
        b.Write((ushort)message.Length); b.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(b, "SqlServer");
        BVarChar(b, "");
        b.Write(1); // line number
    });

    // A token with a USHORT length before its body.
    static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
    {
        var b = new BinaryWriter(new MemoryStream());
        body(b);
        var bytes = ((MemoryStream)b.BaseStream).ToArray();
        w.Write(token);
        w.Write((ushort)bytes.Length);
        w.Write(bytes);
    }

    static void BVarChar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }
}
