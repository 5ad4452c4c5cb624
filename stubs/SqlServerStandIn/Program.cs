// A stand-in for SQL Server, which can't be had on this machine. It listens on 127.0.0.1:1433 and
// speaks just enough TDS 7.4 for System.Data.SqlClient: PRELOGIN (encryption not supported),
// LOGIN7 (any SQL login; the database named in the login is used), SQL batches, and RPC
// sp_executesql with NVARCHAR parameters. Every statement runs on MariaDB through MySqlConnector;
// rows, row counts and errors come back from there.
// Usage: dotnet run --project stubs/SqlServerStandIn [MariaDB connection string without a database]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string mariaDb = args.Length > 0 ? args[0] : "Server=localhost;User ID=clinick;Password=clinick";
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, mariaDb).Run()) { IsBackground = true }.Start();
            }
        }
    }

    class Session
    {
        const byte SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
        const int PacketSize = 4096;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        // LCID 0x0409, SQL_Latin1_General_CP1_CI_AS; only the NVARCHAR type info carries it.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string mariaDb;
        MySqlConnection db;

        public Session(TcpClient client, string mariaDb)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.mariaDb = mariaDb;
        }

        public void Run()
        {
            using (client)
            {
                try
                {
                    byte type;
                    for (byte[] message; (message = ReadMessage(out type)) != null; )
                    {
                        var reply = new MemoryStream();
                        var w = new BinaryWriter(reply, Encoding.Unicode);
                        try
                        {
                            switch (type)
                            {
                                case PreLogin: WritePreLogin(w); break;
                                case Login7: Login(message, w); break;
                                case SqlBatch: Execute(Encoding.Unicode.GetString(message, BitConverter.ToInt32(message, 0), message.Length - BitConverter.ToInt32(message, 0)), new List<KeyValuePair<string, string>>(), false, w); break;
                                case Rpc: ExecuteSql(message, w); break;
                                // This stub acknowledges the attention without cancelling
                                // anything, because a message is read only after the previous one
                                // has finished running; SQL Server stops the running request
                                // instead.
                                case Attention: WriteDone(w, 0xFD, DoneAttention, 0); break;
                                default: throw new NotSupportedException("TDS message type " + type + " is not served");
                            }
                        }
                        catch (Exception e)
                        {
                            reply.SetLength(0);
                            WriteError(w, e);
                            // This stub drops rows already written for a failing statement and
                            // sends back only the error, unlike SQL Server, which can return
                            // results produced before the error.
                            WriteDone(w, type == Rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0);
                        }
                        Send(reply.ToArray());
                    }
                }
                catch (IOException) { }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }
            }
        }

        byte[] ReadMessage(out byte type)
        {
            var message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFull(header))
                    return null;
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFull(body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        bool ReadFull(byte[] buffer)
        {
            for (int done = 0, read; done < buffer.Length; done += read)
                if ((read = stream.Read(buffer, done, buffer.Length - done)) == 0)
                    return false;
            return true;
        }

        void Send(byte[] data)
        {
            byte packetId = 1;
            int offset = 0;
            do
            {
                int length = Math.Min(PacketSize - 8, data.Length - offset);
                byte status = (byte)(offset + length == data.Length ? 1 : 0);
                stream.Write(new byte[] { 0x04, status, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, length);
                offset += length;
            } while (offset < data.Length);
        }

        static void WritePreLogin(BinaryWriter w)
        {
            w.Write(new byte[] {
                0x00, 0, 26, 0, 6,  // VERSION
                0x01, 0, 32, 0, 1,  // ENCRYPTION
                0x02, 0, 33, 0, 1,  // INSTOPT
                0x03, 0, 34, 0, 4,  // THREADID
                0x04, 0, 38, 0, 1,  // MARS
                0xFF,
                15, 0, 0x07, 0xD0, 0, 0,
                0x02,               // ENCRYPT_NOT_SUP
                0,
                0, 0, 0, 0,
                0 });
        }

        void Login(byte[] message, BinaryWriter w)
        {
            // LOGIN7 keeps the database name's offset and length (in characters) at byte 68.
            string database = Encoding.Unicode.GetString(message, BitConverter.ToUInt16(message, 68), 2 * BitConverter.ToUInt16(message, 70));
            // This stub reads neither the user name nor the password from LOGIN7 and opens MariaDB
            // with the command-line credentials, so any login succeeds, whereas SQL Server rejects
            // unknown logins.
            db = new MySqlConnection(new MySqlConnectionStringBuilder(mariaDb) { Database = database }.ConnectionString);
            db.Open();
            WriteToken(w, 0xE3, t => { t.Write((byte)1); WriteBString(t, database); WriteBString(t, database); });
            WriteToken(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)Collation.Length); t.Write(Collation); t.Write((byte)0); });
            // This stub always reports a packet size of 4096, whatever size the client asked for
            // in LOGIN7, whereas SQL Server takes the requested size into account.
            WriteToken(w, 0xE3, t => { t.Write((byte)4); WriteBString(t, PacketSize.ToString()); WriteBString(t, PacketSize.ToString()); });
            WriteToken(w, 0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0, 0, 0x04 });
                WriteBString(t, "SQL Server stand-in");
                t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            WriteDone(w, 0xFD, 0, 0);
        }

        /// <summary>
        /// RPC sp_executesql (procedure id 10): the statement, its declarations, then the values.
        /// </summary>
        void ExecuteSql(byte[] message, BinaryWriter w)
        {
            int at = BitConverter.ToInt32(message, 0);
            if (BitConverter.ToUInt16(message, at) != 0xFFFF || BitConverter.ToUInt16(message, at + 2) != 10)
                throw new NotSupportedException("only sp_executesql is served");
            at += 6;
            var parameters = new List<KeyValuePair<string, string>>();
            while (at < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, at + 1, 2 * message[at]);
                at += 2 + 2 * message[at];
                if (message[at] != 0xE7 || BitConverter.ToUInt16(message, at + 1) == 0xFFFF)
                    throw new NotSupportedException("only NVARCHAR parameters up to 4000 characters are served");
                int length = BitConverter.ToUInt16(message, at + 8);
                at += 10;
                parameters.Add(new KeyValuePair<string, string>(name, length == 0xFFFF ? null : Encoding.Unicode.GetString(message, at, length)));
                if (length != 0xFFFF)
                    at += length;
            }
            Execute(parameters[0].Value, parameters.GetRange(2, parameters.Count - 2), true, w);
        }

        void Execute(string sql, List<KeyValuePair<string, string>> parameters, bool rpc, BinaryWriter w)
        {
            using (var cmd = new MySqlCommand(sql, db))
            {
                foreach (var p in parameters)
                    cmd.Parameters.AddWithValue(p.Key, (object)p.Value ?? DBNull.Value);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                            continue;
                        WriteColumns(w, reader);
                        long rows = 0;
                        for (; reader.Read(); rows++)
                            WriteRow(w, reader);
                        WriteDone(w, rpc ? (byte)0xFF : (byte)0xFD, DoneMore | DoneCount, rows);
                    } while (reader.NextResult());
                    int affected = reader.RecordsAffected;
                    WriteDone(w, rpc ? (byte)0xFE : (byte)0xFD, affected < 0 ? (ushort)0 : DoneCount, Math.Max(affected, 0));
                }
            }
        }

        static bool IsInt(MySqlDataReader reader, int i)
        {
            return reader.GetFieldType(i) == typeof(int);
        }

        static void WriteColumns(BinaryWriter w, MySqlDataReader reader)
        {
            w.Write((byte)0x81);
            w.Write((ushort)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                w.Write(0);              // user type
                w.Write((ushort)1);      // nullable
                // This stub declares every column as INTN(4) or NVARCHAR(4000), so other MariaDB
                // types, such as dates and decimals, reach the client as invariant-culture text;
                // SQL Server sends each column's own type.
                if (IsInt(reader, i))
                    w.Write(new byte[] { 0x26, 4 });    // INTN(4)
                else
                {
                    w.Write((byte)0xE7);                // NVARCHAR(4000)
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                WriteBString(w, reader.GetName(i));
            }
        }

        static void WriteRow(BinaryWriter w, MySqlDataReader reader)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                bool isNull = reader.IsDBNull(i);
                if (IsInt(reader, i))
                {
                    w.Write((byte)(isNull ? 0 : 4));
                    if (!isNull)
                        w.Write(reader.GetInt32(i));
                }
                else if (isNull)
                    w.Write((ushort)0xFFFF);
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                    w.Write((ushort)text.Length);
                    w.Write(text);
                }
            }
        }

        static void WriteError(BinaryWriter w, Exception e)
        {
            WriteToken(w, 0xAA, t =>
            {
                // This stub uses MariaDB's error numbers, or 50000 for any other failure, and
                // always class 16, so the numbers do not match what SQL Server reports for the
                // same fault.
                t.Write(e is MySqlException ? ((MySqlException)e).Number : 50000);
                t.Write((byte)1);    // state
                t.Write((byte)16);   // class: an error the caller gets as a SqlException
                t.Write((ushort)e.Message.Length);
                t.Write(Encoding.Unicode.GetBytes(e.Message));
                WriteBString(t, "stand-in");
                WriteBString(t, "");
                t.Write(1);          // line
            });
        }

        static void WriteDone(BinaryWriter w, byte token, ushort status, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(rows);
        }

        static void WriteToken(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            var data = new MemoryStream();
            body(new BinaryWriter(data, Encoding.Unicode));
            w.Write(token);
            w.Write((ushort)data.Length);
            w.Write(data.ToArray());
        }

        static void WriteBString(BinaryWriter w, string value)
        {
            w.Write((byte)value.Length);
            w.Write(Encoding.Unicode.GetBytes(value));
        }
    }
}
