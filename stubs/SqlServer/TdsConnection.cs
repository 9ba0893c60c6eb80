// Stand-in for SQL Server: one client connection speaking TDS 7.4 without encryption (PRELOGIN,
// LOGIN7, SQL batches, the sp_executesql RPC, transaction requests, attention).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    public class TdsConnection
    {
        private const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
        private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        /// <summary>
        /// One fixed collation is reported at login and for every text column, whatever collation a
        /// database or column would have in SQL Server.
        /// </summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient client;
        private readonly string dataFolder;
        private NetworkStream stream;
        private Session session;
        private string loginDatabase;
        private int packetSize = 4096;
        private long transactionId;

        public TdsConnection(TcpClient client, string dataFolder)
        {
            this.client = client;
            this.dataFolder = dataFolder;
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                while (ReadMessage(out byte type, out byte status, out byte[] payload))
                {
                    var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    try
                    {
                        Handle(type, status, payload, reply);
                    }
                    catch (Exception ex) when (ex is SqlError || ex is Microsoft.Data.Sqlite.SqliteException || ex is InvalidOperationException || ex is FormatException)
                    {
                        // Replacing the writer drops every result already written for earlier
                        // statements of the request, so the client sees only the error, whereas
                        // SQL Server sends those results before the error.
                        reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                        WriteError(reply, ex is SqlError e ? e.Number : 50000, ex.Message);
                        WriteDone(reply, type == Rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0);
                    }
                    Send(((MemoryStream)reply.BaseStream).ToArray());
                }
            }
            catch (IOException)
            {
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                session?.Dispose();
                client.Dispose();
            }
        }

        private void Handle(byte type, byte status, byte[] p, BinaryWriter w)
        {
            // A reset-connection request only switches back to the login database here, whereas
            // SQL Server also resets the rest of the session state, such as temporary tables and
            // SET options.
            if ((status & 0x08) != 0 && session != null && session.Database != loginDatabase)
            {
                session.Use(loginDatabase);
            }
            switch (type)
            {
                case PreLogin:
                    // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS, terminator
                    w.Write(new byte[] { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
                        16, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 });
                    break;
                case Login7:
                    // Any user name and password are accepted without a check, whereas SQL Server
                    // refuses a wrong password with a login error.
                    packetSize = Math.Max(512, BitConverter.ToInt32(p, 8));
                    string database = Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, 68), BitConverter.ToUInt16(p, 70) * 2);
                    loginDatabase = database.Length > 0 ? database : "master";
                    session = new Session(dataFolder, loginDatabase);
                    WriteEnvChange(w, 1, Text(loginDatabase), Text("master"));
                    WriteEnvChange(w, 7, Bytes(Collation), Bytes());
                    WriteEnvChange(w, 4, Text(packetSize.ToString()), Text("4096"));
                    byte[] name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
                    w.Write((byte)0xAD);
                    w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
                    w.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2) });
                    w.Write(name);
                    w.Write(new byte[] { 16, 0, 0x07, 0xD0 });
                    WriteDone(w, 0xFD, 0, 0, 0);
                    break;
                case SqlBatch:
                    int headers = BitConverter.ToInt32(p, 0);
                    string sql = Encoding.Unicode.GetString(p, headers, p.Length - headers);
                    WriteResults(w, session.Execute(sql, new Dictionary<string, object>()), false);
                    break;
                case Rpc:
                    WriteResults(w, ExecuteRpc(p), true);
                    break;
                // Only begin, commit and rollback change anything. The isolation level and name
                // that a begin request may carry are not read, and any other transaction request
                // gets only a DONE.
                case TransactionManager:
                    ushort request = BitConverter.ToUInt16(p, BitConverter.ToInt32(p, 0));
                    byte[] descriptor = BitConverter.GetBytes(transactionId);
                    if (request == 5)
                    {
                        session.Begin();
                        descriptor = BitConverter.GetBytes(++transactionId);
                        WriteEnvChange(w, 8, Bytes(descriptor), Bytes());
                    }
                    else if (request == 7 || request == 8)
                    {
                        if (request == 7) session.Commit(); else session.Rollback();
                        WriteEnvChange(w, request == 7 ? (byte)9 : (byte)10, Bytes(), Bytes(descriptor));
                    }
                    WriteDone(w, 0xFD, 0, 0, 0);
                    break;
                // Each request is handled to the end before the next message is read, so attention
                // cancels nothing here and only gets an acknowledging DONE.
                case Attention:
                    WriteDone(w, 0xFD, DoneAttention, 0, 0);
                    break;
                default:
                    throw new SqlError(50000, "Unsupported TDS message type " + type);
            }
        }

        /// <summary>sp_executesql: the statement, its declarations, then the parameter values.</summary>
        private List<Result> ExecuteRpc(byte[] p)
        {
            int pos = BitConverter.ToInt32(p, 0);
            ushort nameLength = BitConverter.ToUInt16(p, pos);
            pos += 2;
            string procedure = nameLength == 0xFFFF ? (BitConverter.ToUInt16(p, pos) == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(p, pos, nameLength * 2);
            pos += nameLength == 0xFFFF ? 2 : nameLength * 2;
            pos += 2;
            var values = new List<KeyValuePair<string, object>>();
            while (pos < p.Length && p[pos] != 0xFF && p[pos] != 0x80)
            {
                string name = Encoding.Unicode.GetString(p, pos + 1, p[pos] * 2);
                pos += 1 + p[pos] * 2 + 1;
                values.Add(new KeyValuePair<string, object>(name, ReadValue(p, ref pos)));
            }
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                throw new SqlError(2812, "Could not find stored procedure '" + procedure + "'.");
            }
            var parameters = values.Skip(2).ToDictionary(v => v.Key, v => v.Value, StringComparer.OrdinalIgnoreCase);
            return session.Execute((string)values[0].Value, parameters);
        }

        /// <summary>Reads one RPC parameter's TYPE_INFO and value, as SQLite will bind it.</summary>
        private static object ReadValue(byte[] p, ref int pos)
        {
            byte type = p[pos++];
            int len;
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6E: // MONEYN
                case 0x6F: // DATETIMEN
                case 0x24: // GUIDN
                    pos++;
                    len = p[pos++];
                    pos += len;
                    if (len == 0) return DBNull.Value;
                    int at = pos - len;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? p[at] : len == 2 ? BitConverter.ToInt16(p, at) : len == 4 ? BitConverter.ToInt32(p, at) : BitConverter.ToInt64(p, at);
                        case 0x68: return p[at] != 0 ? 1L : 0L;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(p, at) : BitConverter.ToDouble(p, at);
                        case 0x6E: return (len == 4 ? BitConverter.ToInt32(p, at) : ((long)BitConverter.ToInt32(p, at) << 32) | BitConverter.ToUInt32(p, at + 4)) / 10000.0;
                        case 0x6F: return DateValue(len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(p, at)).AddMinutes(BitConverter.ToUInt16(p, at + 2))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(p, at)).AddMilliseconds(BitConverter.ToUInt32(p, at + 4) * 10 / 3.0));
                        default: return new Guid(new ReadOnlySpan<byte>(p, at, 16)).ToString();
                    }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    byte scale = p[pos + 2];
                    pos += 3;
                    len = p[pos++];
                    pos += len;
                    if (len == 0) return DBNull.Value;
                    byte[] magnitude = new byte[12];
                    // Only the low 12 magnitude bytes are kept, so decimals of precision above 28,
                    // which SQL Server carries in 16 bytes, lose their high part.
                    Array.Copy(p, pos - len + 1, magnitude, 0, Math.Min(12, len - 1));
                    return (double)new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), p[pos - len] == 0, scale);
                case 0x28: // DATEN
                    len = p[pos++];
                    pos += len;
                    return len == 0 ? DBNull.Value : DateValue(new DateTime(1, 1, 1).AddDays(p[pos - 3] | p[pos - 2] << 8 | p[pos - 1] << 16));
                case 0x2A: // DATETIME2N
                    byte timeScale = p[pos++];
                    len = p[pos++];
                    pos += len;
                    if (len == 0) return DBNull.Value;
                    long units = 0;
                    for (int i = len - 4; i >= 0; i--) units = units << 8 | p[pos - len + i];
                    return DateValue(new DateTime(1, 1, 1).AddDays(p[pos - 3] | p[pos - 2] << 8 | p[pos - 1] << 16).AddTicks(units * (long)Math.Pow(10, 7 - timeScale)));
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                case 0xA5: // BIGVARBINARY
                case 0xAD: // BIGBINARY
                    ushort max = BitConverter.ToUInt16(p, pos);
                    pos += 2 + (type == 0xA5 || type == 0xAD ? 0 : 5);
                    byte[] bytes;
                    if (max == 0xFFFF)
                    {
                        bytes = ReadPlp(p, ref pos);
                    }
                    else
                    {
                        len = BitConverter.ToUInt16(p, pos);
                        pos += 2;
                        bytes = len == 0xFFFF ? null : p.Skip(pos).Take(len).ToArray();
                        pos += len == 0xFFFF ? 0 : len;
                    }
                    return bytes == null ? DBNull.Value : type == 0xA5 || type == 0xAD ? bytes : (object)Decode(type, bytes);
                case 0x63: // NTEXT
                case 0x23: // TEXT
                    pos += 4 + 5;
                    len = BitConverter.ToInt32(p, pos);
                    pos += 4;
                    if (len < 0) return DBNull.Value;
                    pos += len;
                    return Decode(type, p.Skip(pos - len).Take(len).ToArray());
                default:
                    throw new SqlError(50000, "Unsupported parameter type 0x" + type.ToString("X2"));
            }
        }

        private static string Decode(byte type, byte[] bytes)
        {
            return type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
        }

        /// <summary>Dates are kept as text that sorts: yyyy-MM-dd, with the time only when there is one.</summary>
        private static string DateValue(DateTime value)
        {
            return value.ToString(value.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        private static byte[] ReadPlp(byte[] p, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(p, pos);
            pos += 8;
            if (total == ulong.MaxValue) return null;
            var bytes = new MemoryStream();
            for (uint chunk; (chunk = BitConverter.ToUInt32(p, pos)) != 0; pos += (int)chunk)
            {
                pos += 4;
                bytes.Write(p, pos, (int)chunk);
            }
            pos += 4;
            return bytes.ToArray();
        }

        /// <summary>
        /// Result columns go out only as int, bigint, float or nvarchar(max), chosen from the
        /// values, whereas SQL Server sends each column's declared type. A date or bit column
        /// therefore reaches the client as text or a number.
        /// </summary>
        private enum ColumnType { Int, BigInt, Float, NVarChar }

        /// <summary>The column's type from its values; with none, from its declared type.</summary>
        private static ColumnType TypeOf(Result result, int column)
        {
            var values = result.Rows.Select(r => r[column]).Where(v => !(v is DBNull)).ToList();
            if (values.Count > 0)
            {
                if (values.All(v => v is long)) return values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ColumnType.Int : ColumnType.BigInt;
                return values.All(v => v is long || v is double) ? ColumnType.Float : ColumnType.NVarChar;
            }
            string declared = (result.DeclaredTypes[column] ?? "").ToUpperInvariant();
            if (declared.Contains("INT")) return ColumnType.Int;
            return new[] { "CHAR", "TEXT", "CLOB", "DATE", "GUID" }.Any(declared.Contains) ? ColumnType.NVarChar : ColumnType.Float;
        }

        private static void WriteResults(BinaryWriter w, List<Result> results, bool rpc)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            foreach (Result result in results)
            {
                if (!result.IsQuery)
                {
                    WriteDone(w, done, (ushort)(DoneMore | (result.RowsAffected >= 0 ? DoneCount : 0)), 0, Math.Max(0, result.RowsAffected));
                    continue;
                }
                var types = Enumerable.Range(0, result.Columns.Count).Select(i => TypeOf(result, i)).ToList();
                w.Write((byte)0x81);
                w.Write((ushort)types.Count);
                for (int i = 0; i < types.Count; i++)
                {
                    w.Write(0u);
                    w.Write((ushort)0x0001);
                    switch (types[i])
                    {
                        case ColumnType.Int: w.Write(new byte[] { 0x26, 4 }); break;
                        case ColumnType.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                        case ColumnType.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                        default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                    }
                    w.Write(Text(result.Columns[i]));
                }
                foreach (object[] row in result.Rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < types.Count; i++)
                    {
                        object v = row[i];
                        bool isNull = v is DBNull;
                        switch (types[i])
                        {
                            case ColumnType.Int: w.Write((byte)(isNull ? 0 : 4)); if (!isNull) w.Write((int)(long)v); break;
                            case ColumnType.BigInt: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write((long)v); break;
                            case ColumnType.Float: w.Write((byte)(isNull ? 0 : 8)); if (!isNull) w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture)); break;
                            default:
                                if (isNull) { w.Write(ulong.MaxValue); break; }
                                byte[] bytes = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                                w.Write((ulong)bytes.Length);
                                if (bytes.Length > 0) { w.Write((uint)bytes.Length); w.Write(bytes); }
                                w.Write(0u);
                                break;
                        }
                    }
                }
                WriteDone(w, done, DoneMore | DoneCount, 0xC1, result.Rows.Count);
            }
            if (rpc)
            {
                w.Write((byte)0x79);
                w.Write(0);
                WriteDone(w, 0xFE, 0, 0, 0);
            }
            else
            {
                WriteDone(w, 0xFD, 0, 0, 0);
            }
        }

        private static void WriteDone(BinaryWriter w, byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        private static void WriteError(BinaryWriter w, int number, string message)
        {
            var body = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            body.Write(number);
            body.Write((byte)1);
            body.Write((byte)16);
            body.Write((ushort)message.Length);
            body.Write(Encoding.Unicode.GetBytes(message));
            body.Write(Text("SqlServerStandIn"));
            body.Write(Text(""));
            body.Write(1);
            byte[] bytes = ((MemoryStream)body.BaseStream).ToArray();
            w.Write((byte)0xAA);
            w.Write((ushort)bytes.Length);
            w.Write(bytes);
        }

        private static void WriteEnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        /// <summary>B_VARCHAR: a length in characters, then UCS-2.</summary>
        private static byte[] Text(string value)
        {
            return new[] { (byte)value.Length }.Concat(Encoding.Unicode.GetBytes(value)).ToArray();
        }

        /// <summary>B_VARBYTE: a length in bytes, then the bytes.</summary>
        private static byte[] Bytes(params byte[] value)
        {
            return new[] { (byte)value.Length }.Concat(value).ToArray();
        }

        private bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            var message = new MemoryStream();
            type = status = 0;
            byte[] header = new byte[8];
            do
            {
                if (!ReadExactly(header)) { payload = null; return false; }
                if (message.Length == 0) { type = header[0]; status = header[1]; }
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadExactly(body)) { payload = null; return false; }
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            payload = message.ToArray();
            return true;
        }

        private bool ReadExactly(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            }
            return true;
        }

        /// <summary>Sends a reply, in packets of the agreed size.</summary>
        private void Send(byte[] payload)
        {
            int chunk = packetSize - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < payload.Length; offset += chunk)
            {
                int length = Math.Min(chunk, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0x34, packetId++, 0 }, 0, 8);
                stream.Write(payload, offset, length);
            }
        }
    }
}
