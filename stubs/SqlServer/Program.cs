// Stand-in for SQL Server, so that SqlHelper's jobs run here: a plain TDS 7.4 server on TCP
// (PRELOGIN without encryption, LOGIN7, SQL batch and RPC) that runs each statement on an
// in-memory SQLite database through Microsoft.Data.Sqlite. The database is made from schema.sql
// at start; a stored procedure is the text of procs/NAME.sql, its @parameters bound, and a last
// statement "RETURN expr" gives its return status. Only what SqlHelper's calls need.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    class Program
    {
        const string Database = "Data Source=sqlserver-stub;Mode=Memory;Cache=Shared";
        const int PacketSize = 4096;
        // Latin1_General_CI_AS: LCID 0x0409 with its sort flags.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static string baseDir = AppDomain.CurrentDomain.BaseDirectory;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            // This connection keeps the in-memory database alive while the server runs.
            SqliteConnection keep = new SqliteConnection(Database);
            keep.Open();
            using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(baseDir, "schema.sql")), keep))
            {
                cmd.ExecuteNonQuery();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (SqliteConnection db = new SqliteConnection(Database))
            {
                db.Open();
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        switch (type)
                        {
                            case 0x12: Send(stream, PreLogin()); break;
                            // The LOGIN7 message is not read, so any user, password and database
                            // are accepted, unlike SQL Server, which rejects a wrong login.
                            case 0x10: Send(stream, Login()); break;
                            case 0x01: Send(stream, Batch(db, message)); break;
                            case 0x03: Send(stream, Rpc(db, message)); break;
                            case 0x06: Send(stream, Done(0xFD, 0x20, 0, 0)); break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFull(stream, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] payload = new byte[length - 8];
                if (!ReadFull(stream, payload, payload.Length)) return null;
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        static bool ReadFull(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        /// <summary>
        /// Sends a reply as tabular-result packets of at most PacketSize bytes.
        /// </summary>
        static void Send(Stream stream, byte[] data)
        {
            int pos = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - pos);
                bool last = pos + n == data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(data, pos, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                pos += n;
            } while (pos < data.Length);
        }

        /// <summary>
        /// The client's PRELOGIN is not read and this reply never changes, whereas SQL Server
        /// answers according to the client's options and its own settings.
        /// </summary>
        static byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, MARS, then the terminator and the data.
            return new byte[]
            {
                0x00, 0x00, 0x15, 0x00, 0x06,
                0x01, 0x00, 0x1B, 0x00, 0x01,
                0x02, 0x00, 0x1C, 0x00, 0x01,
                0x04, 0x00, 0x1D, 0x00, 0x01,
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02,
                0x00,
                0x00
            };
        }

        static byte[] Login()
        {
            Tokens t = new Tokens();
            t.EnvChange(1, BVarChar("master"), BVarChar("master"));
            t.EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
            t.EnvChange(4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] name = BVarChar("SqlServer stand-in");
            t.W.Write((byte)0xAD);
            t.W.Write((ushort)(1 + 4 + name.Length + 4));
            t.W.Write((byte)1);
            t.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            t.W.Write(name);
            t.W.Write(new byte[] { 15, 0, 0, 0 });
            t.W.Write(Done(0xFD, 0, 0, 0));
            return t.ToArray();
        }

        static byte[] BVarChar(string s)
        {
            return new byte[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
        }

        static byte[] Done(byte token, ushort status, ushort curCmd, long count)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(token);
            w.Write(status);
            w.Write(curCmd);
            w.Write(count);
            return ms.ToArray();
        }

        static byte[] Batch(SqliteConnection db, byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            // The text goes to SQLite unchanged, so T-SQL-only syntax that SQL Server runs fails
            // here.
            string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
            Tokens t = new Tokens();
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, db))
                {
                    int affected = Run(cmd, t, 0xFD);
                    t.W.Write(Done(0xFD, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0)));
                }
            }
            catch (SqliteException ex)
            {
                t.Error(ex.Message);
                t.W.Write(Done(0xFD, 0x02, 0, 0));
            }
            return t.ToArray();
        }

        /// <summary>
        /// Runs the command, writing each result set with its DONE token; returns the rows changed,
        /// or -1 when no statement changed any.
        /// </summary>
        static int Run(SqliteCommand cmd, Tokens t, byte doneToken)
        {
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    t.ResultSet(reader, rows);
                    t.W.Write(Done(doneToken, 0x11, 0xC1, rows.Count));
                } while (reader.NextResult());
                return reader.RecordsAffected;
            }
        }

        static byte[] Rpc(SqliteConnection db, byte[] message)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            r.BaseStream.Position = BitConverter.ToInt32(message, 0);
            int nameLength = r.ReadUInt16();
            // Database and schema prefixes are dropped, so dbo.P and x.P reach the same file,
            // unlike SQL Server, which resolves each schema separately.
            string name = new string(r.ReadChars(nameLength)).Split('.').Last().Trim('[', ']');
            r.ReadUInt16();
            Tokens t = new Tokens();
            try
            {
                string path = Path.Combine(baseDir, "procs", name + ".sql");
                if (!File.Exists(path)) throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
                Match m = Regex.Match(File.ReadAllText(path), @"^(?<body>.*?)(\bRETURN\b(?<ret>[^;]*);?\s*)?$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                using (SqliteCommand cmd = new SqliteCommand(m.Groups["body"].Value, db))
                {
                    while (r.BaseStream.Position < message.Length)
                    {
                        string param = new string(r.ReadChars(r.ReadByte()));
                        // Parameter status flags are skipped and no RETURNVALUE token is sent, so
                        // output parameters come back unset, unlike SQL Server, which returns
                        // them.
                        r.ReadByte();
                        cmd.Parameters.AddWithValue(param, ReadValue(r));
                    }
                    int affected = m.Groups["body"].Value.Trim().Length == 0 ? -1 : Run(cmd, t, 0xFF);
                    if (affected >= 0) t.W.Write(Done(0xFF, 0x11, 0, affected));
                    int status = 0;
                    if (m.Groups["ret"].Success)
                    {
                        cmd.CommandText = "SELECT " + m.Groups["ret"].Value;
                        status = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    t.W.Write((byte)0x79);
                    t.W.Write(status);
                    t.W.Write(Done(0xFE, 0, 0, 0));
                }
            }
            catch (Exception ex) when (ex is SqliteException || ex is InvalidOperationException)
            {
                t.Error(ex.Message);
                t.W.Write(Done(0xFE, 0x02, 0, 0));
            }
            return t.ToArray();
        }

        /// <summary>
        /// Reads one RPC parameter's TYPE_INFO and value, for the types SqlClient sends.
        /// </summary>
        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                    {
                        r.ReadByte();
                        byte len = r.ReadByte();
                        if (len == 0) return DBNull.Value;
                        byte[] v = r.ReadBytes(len);
                        if (type == 0x6D) return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                        if (type == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0);
                        return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                    }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    {
                        r.ReadByte();
                        r.ReadByte();
                        byte scale = r.ReadByte();
                        byte len = r.ReadByte();
                        if (len == 0) return DBNull.Value;
                        bool positive = r.ReadByte() == 1;
                        byte[] magnitude = r.ReadBytes(len - 1).Concat(new byte[16]).ToArray();
                        decimal d = new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                        // DECIMAL reaches SQLite as a double, so digits beyond a double's
                        // precision are lost, where SQL Server keeps the exact value.
                        return (double)d;
                    }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                case 0xA5: // VARBINARY
                    {
                        r.ReadUInt16();
                        if (type != 0xA5) r.ReadBytes(5);
                        ushort len = r.ReadUInt16();
                        if (len == 0xFFFF) return DBNull.Value;
                        byte[] v = r.ReadBytes(len);
                        if (type == 0xA5) return v;
                        return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1).GetString(v);
                    }
                default:
                    // Types such as UNIQUEIDENTIFIER or MONEY fail the whole call here, though SQL
                    // Server accepts them.
                    throw new InvalidOperationException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        /// <summary>
        /// A reply's token stream.
        /// </summary>
        class Tokens
        {
            MemoryStream ms = new MemoryStream();
            public BinaryWriter W;

            public Tokens()
            {
                W = new BinaryWriter(ms);
            }

            public byte[] ToArray()
            {
                return ms.ToArray();
            }

            public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
            {
                W.Write((byte)0xE3);
                W.Write((ushort)(1 + newValue.Length + oldValue.Length));
                W.Write(type);
                W.Write(newValue);
                W.Write(oldValue);
            }

            public void Error(string text)
            {
                byte[] server = BVarChar("stub");
                W.Write((byte)0xAA);
                W.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + server.Length + 1 + 4));
                W.Write(50000);
                W.Write((byte)1);
                W.Write((byte)16);
                W.Write((ushort)text.Length);
                W.Write(Encoding.Unicode.GetBytes(text));
                W.Write(server);
                W.Write((byte)0);
                W.Write(1);
            }

            /// <summary>
            /// Writes COLMETADATA and the rows; each column's type comes from its values (integers,
            /// reals, binaries, text for the rest), or from its declared type when it has none; BIT
            /// columns are bits.
            /// </summary>
            public void ResultSet(SqliteDataReader reader, List<object[]> rows)
            {
                int n = reader.FieldCount;
                char[] kinds = new char[n];
                W.Write((byte)0x81);
                W.Write((ushort)n);
                for (int i = 0; i < n; i++)
                {
                    string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                    List<object> values = rows.Select(row => row[i]).Where(v => !(v is DBNull)).ToList();
                    bool any = values.Count > 0;
                    // Unlike SQL Server, which reports the declared type and length, an integer
                    // column can be INT in one result and BIGINT in the next, and all text goes
                    // out as NVARCHAR of 8000 bytes.
                    kinds[i] = declared.Contains("BIT") ? 'b'
                        : any && values.All(v => v is long) || !any && declared.Contains("INT") ? (declared == "BIGINT" || values.Any(v => (long)v > int.MaxValue || (long)v < int.MinValue) ? 'l' : 'i')
                        : any && values.All(v => v is double) || !any && Regex.IsMatch(declared, "REAL|FLOA|DOUB|DEC|NUM|MONEY") ? 'f'
                        : any && values.All(v => v is byte[]) || !any && declared.Contains("BLOB") ? 'x'
                        : 's';
                    W.Write(0);
                    W.Write((ushort)0x0009);
                    switch (kinds[i])
                    {
                        case 'i': W.Write(new byte[] { 0x26, 4 }); break;
                        case 'l': W.Write(new byte[] { 0x26, 8 }); break;
                        case 'b': W.Write(new byte[] { 0x68, 1 }); break;
                        case 'f': W.Write(new byte[] { 0x6D, 8 }); break;
                        case 'x': W.Write((byte)0xA5); W.Write((ushort)8000); break;
                        default: W.Write((byte)0xE7); W.Write((ushort)8000); W.Write(Collation); break;
                    }
                    W.Write(BVarChar(reader.GetName(i)));
                }
                foreach (object[] row in rows)
                {
                    W.Write((byte)0xD1);
                    for (int i = 0; i < n; i++)
                    {
                        object v = row[i];
                        bool isNull = v is DBNull;
                        switch (kinds[i])
                        {
                            case 'i': if (isNull) W.Write((byte)0); else { W.Write((byte)4); W.Write(Convert.ToInt32(v)); } break;
                            case 'l': if (isNull) W.Write((byte)0); else { W.Write((byte)8); W.Write(Convert.ToInt64(v)); } break;
                            case 'b': if (isNull) W.Write((byte)0); else { W.Write((byte)1); W.Write(Convert.ToBoolean(v)); } break;
                            case 'f': if (isNull) W.Write((byte)0); else { W.Write((byte)8); W.Write(Convert.ToDouble(v)); } break;
                            default:
                                byte[] bytes = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v));
                                W.Write(isNull ? (ushort)0xFFFF : (ushort)bytes.Length);
                                if (!isNull) W.Write(bytes);
                                break;
                        }
                    }
                }
            }
        }
    }
}
