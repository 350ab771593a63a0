// Stand-in for SQL Server, which cannot be had here: a TDS listener on 127.0.0.1 that hands each
// request on to PostgreSQL, translating only the statement shapes the program sends. See
// shared DESIGN.md ("SQL Server stand-in") for what it answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace SqlServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Listens on the loopback address only, so clients on other hosts cannot connect.
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One TDS connection and the PostgreSQL connection behind it.</summary>
    public class Session
    {
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly TcpClient client;
        private readonly Stream stream;
        private NpgsqlConnection pg;

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        // The pre-login reply is the same every time and ignores the options the
                        // client sends, so the session never switches to TLS, whereas SQL Server
                        // can encrypt the connection.
                        case 0x12: Send(PreLoginReply()); break;
                        case 0x10: if (!Login(message)) return; break;
                        case 0x01: Batch(message); break;
                        case 0x03: Rpc(message); break;
                        // An attention only gets a done reply and cancels nothing: each request
                        // has already run to its end before the next message is read.
                        case 0x06: Send(Done(0xFD, 0x20, 0, 0)); break;
                        default: Send(Concat(Error("Unsupported request type " + type), Done(0xFD, 0x02, 0, 0))); break;
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("stand-in: connection ended: " + e.Message);
            }
            finally
            {
                if (pg != null) pg.Dispose();
                client.Close();
            }
        }

        // ---- packets ----

        private byte[] ReadMessage(out byte type)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadExactly(header)) return null;
                type = header[0];
                byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(data)) return null;
                payload.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return payload.ToArray();
            }
        }

        private bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] data)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[5] = 0x34;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < data.Length);
            stream.Flush();
        }

        // ---- handshake ----

        private static byte[] PreLoginReply()
        {
            // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, MARS; then the terminator and data.
            return new byte[] {
                0x00, 0, 21, 0, 6,
                0x01, 0, 27, 0, 1,
                0x02, 0, 28, 0, 1,
                0x04, 0, 29, 0, 1,
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02,
                0x00,
                0x00 };
        }

        private bool Login(byte[] login)
        {
            // Only the user, password and database are read from the login record, and the check
            // is left to PostgreSQL on this host rather than to SQL Server logins, so any account
            // PostgreSQL accepts can log in.
            string user = LoginString(login, 40, false);
            string password = LoginString(login, 44, true);
            string database = LoginString(login, 68, false);
            try
            {
                pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
                {
                    Host = "127.0.0.1", Username = user, Password = password, Database = database
                }.ConnectionString);
                pg.Open();
            }
            catch (Exception e)
            {
                Send(Concat(Error("Login failed for user '" + user + "'. " + e.Message, 18456, 14), Done(0xFD, 0x02, 0, 0)));
                return false;
            }
            TdsWriter w = new TdsWriter();
            EnvChange(w, 1, BVarChar(database), BVarChar(database));
            EnvChange(w, 7, Concat(new byte[] { 5 }, Collation), new byte[] { 0 });
            // The packet size is always 4096, whatever size the client asks for.
            EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] program = BVarChar("Microsoft SQL Server");
            w.Byte(0xAD);
            w.UShort(1 + 4 + program.Length + 4);
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Bytes(program);
            w.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
            w.Bytes(Done(0xFD, 0, 0, 0));
            Send(w.ToArray());
            return true;
        }

        private static void EnvChange(TdsWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Byte(0xE3);
            w.UShort(1 + newValue.Length + oldValue.Length);
            w.Byte(type);
            w.Bytes(newValue);
            w.Bytes(oldValue);
        }

        /// <summary>A LOGIN7 string by its offset/length pair; the password is unscrambled.</summary>
        private static string LoginString(byte[] login, int at, bool password)
        {
            int offset = BitConverter.ToUInt16(login, at);
            int length = BitConverter.ToUInt16(login, at + 2) * 2;
            byte[] text = new byte[length];
            for (int i = 0; i < length; i++)
            {
                byte b = login[offset + i];
                if (password)
                {
                    b ^= 0xA5;
                    b = (byte)((b << 4) | (b >> 4));
                }
                text[i] = b;
            }
            return Encoding.Unicode.GetString(text);
        }

        // ---- requests ----

        private static int SkipHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private void Batch(byte[] message)
        {
            int start = SkipHeaders(message);
            Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new List<NpgsqlParameter>(), false);
        }

        private void Rpc(byte[] message)
        {
            TdsReader r = new TdsReader(message, SkipHeaders(message));
            int nameLength = r.UShort();
            string procedure = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength);
            r.UShort();
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            while (r.More && r.Peek() != 0xFF && r.Peek() != 0x80)
            {
                string name = r.Unicode(r.Byte());
                // The parameter's status flags are skipped, so output parameters are never sent
                // back as SQL Server would.
                r.Byte();
                values.Add(new KeyValuePair<string, object>(name, r.Value()));
            }

            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            if (procedure == "#10")
            {
                // sp_executesql: the statement, its declarations, then the named values.
                for (int i = 2; i < values.Count; i++)
                    parameters.Add(new NpgsqlParameter(values[i].Key, values[i].Value ?? DBNull.Value));
                // The parameter declarations in the second value are not used: each parameter's
                // type comes from the value sent with it.
                Execute((string)values[0].Value, parameters, true);
                return;
            }
            string[] placeholders = new string[values.Count];
            for (int i = 0; i < values.Count; i++)
            {
                // Other procedures bind their arguments by position as $1, $2, and so on, and the
                // parameter names are dropped, unlike SQL Server, which binds them by name.
                placeholders[i] = "$" + (i + 1);
                parameters.Add(new NpgsqlParameter { Value = values[i].Value ?? DBNull.Value });
            }
            Execute(procedure + " " + string.Join(", ", placeholders), parameters, true);
        }

        private void Execute(string sql, List<NpgsqlParameter> parameters, bool rpc)
        {
            byte doneToken = (byte)(rpc ? 0xFE : 0xFD);
            string translated = Translate(sql);
            TdsWriter w = new TdsWriter();
            try
            {
                using (NpgsqlCommand command = new NpgsqlCommand(translated, pg))
                {
                    command.Parameters.AddRange(parameters.ToArray());
                    // Only the first result set of a batch reaches the client, since NextResult is
                    // never called, while SQL Server returns every result set of the batch.
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount == 0 || reader.GetDataTypeName(0) == "void")
                        {
                            while (reader.Read()) { }
                            w.Bytes(Done(doneToken, 0x10, 0, Math.Max(reader.RecordsAffected, 0)));
                        }
                        else
                        {
                            WriteResult(w, reader);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string message = e is PostgresException ? ((PostgresException)e).MessageText : e.Message;
                Console.Error.WriteLine("stand-in: " + translated + ": " + message);
                w = new TdsWriter();
                // Every failure goes out with error number 50000 and severity 16, not the number
                // SQL Server would give for that error.
                w.Bytes(Error(message));
                w.Bytes(Done(doneToken, 0x02, 0, 0));
            }
            Send(w.ToArray());
        }

        /// <summary>Only the shapes the program sends: see DESIGN.md.</summary>
        public static string Translate(string sql)
        {
            // Any statement outside these shapes goes to PostgreSQL unchanged, so T-SQL that
            // PostgreSQL does not accept fails here even though SQL Server would run it.
            sql = sql.Trim();
            sql = Regex.Replace(sql, @"(\w)\.\.(\w)", "$1.$2");
            sql = Regex.Replace(sql, @"\bGetDate\(\)", "localtimestamp", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bConvert\s*\(\s*varchar\s*\(\s*10\s*\)\s*,\s*(.+?)\s*,\s*101\s*\)", "to_char($1, 'MM/DD/YYYY')", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "Select " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            sql = Regex.Replace(sql, @"^exec(ute)?\s+", "", RegexOptions.IgnoreCase);
            Match call = Regex.Match(sql, @"^(\w+)\s*(.*)$", RegexOptions.Singleline);
            if (call.Success && !Regex.IsMatch(call.Groups[1].Value, @"^(select|insert|update|delete|with)$", RegexOptions.IgnoreCase))
                sql = "SELECT * FROM " + call.Groups[1].Value + "(" + call.Groups[2].Value + ")";
            return sql;
        }

        // ---- results ----

        private static void WriteResult(TdsWriter w, NpgsqlDataReader reader)
        {
            int count = reader.FieldCount;
            byte[] types = new byte[count];
            w.Byte(0x81);
            w.UShort(count);
            for (int i = 0; i < count; i++)
            {
                Type type = reader.GetFieldType(i);
                w.UInt(0);
                w.UShort(0x0001);
                if (type == typeof(short) || type == typeof(int) || type == typeof(long))
                {
                    types[i] = 0x26;
                    w.Byte(0x26);
                    w.Byte((byte)(type == typeof(long) ? 8 : 4));
                }
                else if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
                {
                    // Decimal columns are sent as 8-byte floats, so values needing more than a
                    // double's precision are rounded, whereas SQL Server sends them as decimals.
                    types[i] = 0x6D;
                    w.Byte(0x6D);
                    w.Byte(8);
                }
                else if (type == typeof(DateTime))
                {
                    types[i] = 0x6F;
                    w.Byte(0x6F);
                    w.Byte(8);
                }
                else if (type == typeof(bool))
                {
                    types[i] = 0x68;
                    w.Byte(0x68);
                    w.Byte(1);
                }
                else
                {
                    // Every column type not matched above is sent as text, so clients see binary,
                    // GUID and other columns as strings.
                    types[i] = 0xE7;
                    w.Byte(0xE7);
                    w.UShort(8000);
                    w.Bytes(Collation);
                }
                w.Bytes(BVarChar(reader.GetName(i)));
            }

            long rows = 0;
            while (reader.Read())
            {
                rows++;
                w.Byte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    object value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    switch (types[i])
                    {
                        case 0x26:
                            if (value == null) { w.Byte(0); break; }
                            if (value is long) { w.Byte(8); w.Bytes(BitConverter.GetBytes((long)value)); }
                            else { w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToInt32(value))); }
                            break;
                        case 0x6D:
                            if (value == null) { w.Byte(0); break; }
                            w.Byte(8);
                            w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
                            break;
                        case 0x6F:
                            if (value == null) { w.Byte(0); break; }
                            DateTime time = (DateTime)value;
                            w.Byte(8);
                            w.Bytes(BitConverter.GetBytes((int)(time.Date - new DateTime(1900, 1, 1)).TotalDays));
                            w.UInt((uint)Math.Min(Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3), 25919999));
                            break;
                        case 0x68:
                            if (value == null) { w.Byte(0); break; }
                            w.Byte(1);
                            w.Byte((byte)((bool)value ? 1 : 0));
                            break;
                        default:
                            if (value == null) { w.UShort(0xFFFF); break; }
                            byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value));
                            w.UShort(text.Length);
                            w.Bytes(text);
                            break;
                    }
                }
            }
            w.Bytes(Done(0xFD, 0x10, 0xC1, rows));
        }

        private static byte[] Done(byte token, int status, int command, long rows)
        {
            TdsWriter w = new TdsWriter();
            w.Byte(token);
            w.UShort(status);
            w.UShort(command);
            w.Bytes(BitConverter.GetBytes(rows));
            return w.ToArray();
        }

        private static byte[] Error(string message, int number = 50000, byte severity = 16)
        {
            byte[] server = BVarChar("127.0.0.1");
            byte[] text = Encoding.Unicode.GetBytes(message);
            TdsWriter w = new TdsWriter();
            w.Byte(0xAA);
            w.UShort(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4);
            w.UInt((uint)number);
            w.Byte(1);
            w.Byte(severity);
            w.UShort(message.Length);
            w.Bytes(text);
            w.Bytes(server);
            w.Byte(0);
            w.UInt(1);
            return w.ToArray();
        }

        private static byte[] BVarChar(string text)
        {
            return Concat(new byte[] { (byte)text.Length }, Encoding.Unicode.GetBytes(text));
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            byte[] all = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, all, 0, a.Length);
            Buffer.BlockCopy(b, 0, all, a.Length, b.Length);
            return all;
        }
    }

    public class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public void Byte(byte b) { buffer.WriteByte(b); }
        public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] b) { buffer.Write(b, 0, b.Length); }
        public byte[] ToArray() { return buffer.ToArray(); }
    }

    /// <summary>Reads RPC parameters: the types DESIGN.md lists.</summary>
    public class TdsReader
    {
        private readonly byte[] data;
        private int at;

        public TdsReader(byte[] data, int at)
        {
            this.data = data;
            this.at = at;
        }

        public bool More { get { return at < data.Length; } }
        public byte Peek() { return data[at]; }
        public byte Byte() { return data[at++]; }
        public int UShort() { at += 2; return BitConverter.ToUInt16(data, at - 2); }

        public byte[] Take(int n)
        {
            byte[] b = new byte[n];
            Buffer.BlockCopy(data, at, b, 0, n);
            at += n;
            return b;
        }

        public string Unicode(int chars) { return Encoding.Unicode.GetString(Take(chars * 2)); }

        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMEN
                case 0x68: // BITN
                    Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] v = Take(length);
                    if (type == 0x26)
                        return length == 1 ? v[0] : length == 2 ? BitConverter.ToInt16(v, 0) : length == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                    if (type == 0x6D)
                        return length == 4 ? (double)BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                    if (type == 0x68)
                        return v[0] != 0;
                    if (length == 4)
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
                case 0xE7: // NVARCHAR
                case 0xA7: // VARCHAR
                case 0xEF: // NCHAR
                case 0xAF: // CHAR
                    int max = UShort();
                    Take(5);
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                    if (max != 0xFFFF)
                    {
                        int size = UShort();
                        return size == 0xFFFF ? null : encoding.GetString(Take(size));
                    }
                    // PLP: total length, then chunks up to a zero-length one.
                    if (BitConverter.ToUInt64(Take(8), 0) == ulong.MaxValue) return null;
                    MemoryStream plp = new MemoryStream();
                    int chunk;
                    while ((chunk = BitConverter.ToInt32(Take(4), 0)) != 0)
                        plp.Write(Take(chunk), 0, chunk);
                    return encoding.GetString(plp.ToArray());
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }
    }
}
