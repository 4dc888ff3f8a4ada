// Stand-in for Microsoft SQL Server, which cannot be had here. It listens on 127.0.0.1 and speaks the
// part of TDS that Mono's System.Data.SqlClient sends, without encryption, and hands all the work to
// PostgreSQL through Npgsql: each connection opens the PostgreSQL database named by the login's Initial
// Catalog, with search_path dbo, public. Any login is taken, since sign-in is not rebuilt.
// Settings: port (argument 1, 1433 when none is given) and the Npgsql connection string of the
// PostgreSQL server (argument 2).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    static class Program
    {
        static void Main(String[] args)
        {
            int puerto = args.Length > 0 ? Convert.ToInt32(args[0]) : 1433;
            String postgres = args.Length > 1 ? args[1] : "Host=127.0.0.1;Port=5432;Username=postgres";
            TcpListener listener = new TcpListener(IPAddress.Loopback, puerto);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + puerto);
            while (true)
            {
                TcpClient cliente = listener.AcceptTcpClient();
                new Thread(() => new Sesion(cliente, postgres).Atiende()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection: reads TDS messages and answers each one.</summary>
    class Sesion
    {
        const byte SQL_BATCH = 0x01, RPC = 0x03, ATTENTION = 0x06, LOGIN7 = 0x10, PRELOGIN = 0x12;
        public static readonly byte[] COLLATION = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient cliente;
        readonly NetworkStream red;
        readonly String postgres;
        NpgsqlConnection conexion;
        int tamano_paquete = 4096;

        public Sesion(TcpClient cliente, String postgres)
        {
            this.cliente = cliente;
            this.postgres = postgres;
            red = cliente.GetStream();
        }

        public void Atiende()
        {
            try
            {
                byte tipo;
                byte[] mensaje;
                while ((mensaje = LeeMensaje(out tipo)) != null)
                {
                    // Message types other than the five handled here get no answer, and the loop
                    // just waits for the next message. SQL Server answers each request it
                    // receives, such as a transaction manager request.
                    if (tipo == PRELOGIN) Envia(Prelogin());
                    else if (tipo == LOGIN7) Envia(Login(mensaje));
                    else if (tipo == SQL_BATCH) Envia(Lote(mensaje));
                    else if (tipo == RPC) Envia(Rpc(mensaje));
                    else if (tipo == ATTENTION) { Respuesta r = new Respuesta(); r.Done(0xFD, 0x0020, 0, 0); Envia(r); }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                if (conexion != null) conexion.Dispose();
                cliente.Close();
            }
        }

        byte[] LeeMensaje(out byte tipo)
        {
            MemoryStream ms = new MemoryStream();
            tipo = 0;
            while (true)
            {
                byte[] cabecera = LeeExacto(8);
                if (cabecera == null) return null;
                tipo = cabecera[0];
                int largo = (cabecera[2] << 8) | cabecera[3];
                byte[] cuerpo = LeeExacto(largo - 8);
                if (cuerpo == null) return null;
                ms.Write(cuerpo, 0, cuerpo.Length);
                if ((cabecera[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        byte[] LeeExacto(int n)
        {
            byte[] b = new byte[n];
            int leidos = 0;
            while (leidos < n)
            {
                int r = red.Read(b, leidos, n - leidos);
                if (r <= 0) return null;
                leidos += r;
            }
            return b;
        }

        void Envia(Respuesta respuesta)
        {
            byte[] datos = respuesta.ToArray();
            int maximo = tamano_paquete - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(maximo, datos.Length - pos);
                Boolean ultimo = pos + n >= datos.Length;
                byte[] paquete = new byte[n + 8];
                paquete[0] = 0x04;
                paquete[1] = (byte)(ultimo ? 1 : 0);
                paquete[2] = (byte)((n + 8) >> 8);
                paquete[3] = (byte)(n + 8);
                paquete[6] = id++;
                Array.Copy(datos, pos, paquete, 8, n);
                red.Write(paquete, 0, paquete.Length);
                pos += n;
            } while (pos < datos.Length);
        }

        /// <summary>Version 11.0, and encryption not supported, so the session stays in clear.</summary>
        Respuesta Prelogin()
        {
            Respuesta r = new Respuesta();
            byte[] opciones = { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 0x02 };
            r.Bytes(opciones);
            return r;
        }

        Respuesta Login(byte[] m)
        {
            tamano_paquete = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            String base_datos = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
            Respuesta r = new Respuesta();
            try
            {
                NpgsqlConnectionStringBuilder cadena = new NpgsqlConnectionStringBuilder(postgres);
                cadena.Database = base_datos;
                cadena.SearchPath = "dbo, public";
                conexion = new NpgsqlConnection(cadena.ConnectionString);
                conexion.Open();
            }
            catch (Exception ex)
            {
                r.Error(4060, ex.Message);
                r.Done(0xFD, 0x0002, 0, 0);
                return r;
            }
            r.EnvChange(1, base_datos);
            Respuesta colacion = new Respuesta();
            colacion.Byte(7); colacion.Byte(5); colacion.Bytes(COLLATION); colacion.Byte(0);
            r.Byte(0xE3); r.UShort(colacion.Largo); r.Bytes(colacion.ToArray());
            r.EnvChange(4, tamano_paquete.ToString());
            Respuesta ack = new Respuesta();
            ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0, 0, 4 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 11, 0, 0, 0 });
            r.Byte(0xAD); r.UShort(ack.Largo); r.Bytes(ack.ToArray());
            r.Done(0xFD, 0, 0, 0);
            return r;
        }

        Respuesta Lote(byte[] m)
        {
            int pos = BitConverter.ToInt32(m, 0);
            String sql = Encoding.Unicode.GetString(m, pos, m.Length - pos);
            Respuesta r = new Respuesta();
            Ejecuta(r, sql, new List<NpgsqlParameter>(), false);
            return r;
        }

        /// <summary>
        /// sp_executesql (statement, declarations, values), or a stored procedure called by name,
        /// which runs as the PostgreSQL function of that name with named arguments.
        /// </summary>
        Respuesta Rpc(byte[] m)
        {
            Lector l = new Lector(m);
            l.Pos = BitConverter.ToInt32(m, 0);
            int largo_nombre = l.UShort();
            String procedimiento = largo_nombre == 0xFFFF ? "#" + l.UShort() : l.Texto(largo_nombre);
            l.UShort();

            List<String> nombres = new List<String>();
            List<Object> valores = new List<Object>();
            List<String> tipos_tabla = new List<String>();
            while (l.Pos < m.Length)
            {
                String nombre = l.Texto(l.Byte());
                // The byte after the name is dropped, and no parameter value is written back after
                // the call. Output parameters therefore get nothing back here, unlike SQL Server,
                // which returns each one after the procedure runs.
                l.Byte();
                String tipo_tabla;
                valores.Add(l.Valor(out tipo_tabla));
                nombres.Add(nombre);
                tipos_tabla.Add(tipo_tabla);
            }

            Respuesta r = new Respuesta();
            List<NpgsqlParameter> parametros = new List<NpgsqlParameter>();
            String sql;
            if (procedimiento == "#10" || procedimiento.ToLower().EndsWith("sp_executesql"))
            {
                sql = valores[0].ToString();
                for (int x = 2; x < valores.Count; x++) parametros.Add(Parametro(nombres[x], valores[x]));
            }
            else
            {
                List<String> argumentos = new List<String>();
                for (int x = 0; x < valores.Count; x++)
                {
                    String nombre = nombres[x].TrimStart('@');
                    parametros.Add(Parametro(nombre, valores[x]));
                    argumentos.Add(nombre + " => @" + nombre + (tipos_tabla[x] != null ? "::text::" + tipos_tabla[x] + "[]" : ""));
                }
                sql = "SELECT * FROM " + procedimiento + "(" + String.Join(", ", argumentos) + ")";
            }
            Ejecuta(r, sql, parametros, true);
            return r;
        }

        /// <summary>Text goes untyped, so that PostgreSQL compares '123' with an int as SQL Server does.</summary>
        static NpgsqlParameter Parametro(String nombre, Object valor)
        {
            NpgsqlParameter p = new NpgsqlParameter();
            p.ParameterName = nombre.TrimStart('@');
            if (valor == null || valor is String) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            p.Value = valor ?? DBNull.Value;
            return p;
        }

        void Ejecuta(Respuesta r, String sql, List<NpgsqlParameter> parametros, Boolean rpc)
        {
            ushort token_done = rpc ? (ushort)0xFF : (ushort)0xFD;
            try
            {
                using (NpgsqlCommand command = new NpgsqlCommand(sql, conexion))
                {
                    command.Parameters.AddRange(parametros.ToArray());
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount == 0) continue;
                            r.Columnas(reader);
                            long cuenta = 0;
                            while (reader.Read())
                            {
                                r.Fila(reader);
                                cuenta++;
                            }
                            r.Done(token_done, 0x0011, 0xC1, cuenta);
                        } while (reader.NextResult());
                        reader.Close();
                        r.Done(token_done, reader.RecordsAffected >= 0 ? (ushort)0x0010 : (ushort)0, 0, Math.Max(0, reader.RecordsAffected));
                    }
                }
            }
            catch (Exception ex) when (ex is PostgresException || ex is NpgsqlException || ex is InvalidOperationException || ex is FormatException)
            {
                // Every failed statement is reported as error number 50000 with PostgreSQL's
                // message text. SQL Server instead sends each error's own number, so a client
                // testing SqlException.Number sees only 50000 here.
                r.Error(50000, ex.Message);
                r.Done(token_done, 0x0002, 0, 0);
            }
            if (rpc)
            {
                r.Byte(0x79); r.Int(0);
                r.Done(0xFE, 0, 0, 0);
            }
        }

        /// <summary>Reads the values of RPC parameters.</summary>
        class Lector
        {
            readonly byte[] m;
            public int Pos;

            public Lector(byte[] m) { this.m = m; }

            public byte Byte() { return m[Pos++]; }
            public int UShort() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
            public int Int() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
            public byte[] Bytes(int n) { byte[] b = new byte[n]; Array.Copy(m, Pos, b, 0, n); Pos += n; return b; }
            public String Texto(int caracteres) { String s = Encoding.Unicode.GetString(m, Pos, caracteres * 2); Pos += caracteres * 2; return s; }

            byte[] Plp()
            {
                ulong total = BitConverter.ToUInt64(m, Pos); Pos += 8;
                if (total == ulong.MaxValue) return null;
                MemoryStream ms = new MemoryStream();
                int trozo;
                while ((trozo = Int()) > 0) ms.Write(Bytes(trozo), 0, trozo);
                return ms.ToArray();
            }

            /// <summary>A TYPE_INFO: the type, its maximum length and its scale.</summary>
            public int[] Tipo()
            {
                int tipo = Byte(), maximo = 0, escala = 0;
                if (tipo == 0x26 || tipo == 0x68 || tipo == 0x6D || tipo == 0x6F) maximo = Byte();
                else if (tipo == 0x6A || tipo == 0x6C) { maximo = Byte(); Byte(); escala = Byte(); }
                else if (tipo == 0xA5 || tipo == 0xA7 || tipo == 0xE7) maximo = UShort();
                else if (tipo == 0x22 || tipo == 0x23 || tipo == 0x63) maximo = Int();
                if (tipo == 0xA7 || tipo == 0xE7 || tipo == 0x23 || tipo == 0x63) Bytes(5);
                return new int[] { tipo, maximo, escala };
            }

            /// <summary>
            /// One TYPE_INFO and its value. A table-valued parameter gives the PostgreSQL text of an
            /// array of its composite type, whose name comes back in tipo_tabla.
            /// </summary>
            public Object Valor(out String tipo_tabla)
            {
                tipo_tabla = null;
                int[] tipo = Tipo();
                return tipo[0] == 0xF3 ? Tabla(out tipo_tabla) : Valor(tipo);
            }

            Object Valor(int[] info)
            {
                int tipo = info[0];
                switch (tipo)
                {
                    case 0x1F: return null;
                    case 0x30: return Byte();
                    case 0x32: return Byte() != 0;
                    case 0x34: return (short)UShort();
                    case 0x38: return Int();
                    case 0x7F: return BitConverter.ToInt64(Bytes(8), 0);
                    case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                    case 0x3D: return FechaHora(Bytes(8));
                    case 0x26: case 0x68: case 0x6D: case 0x6F:
                        {
                            int n = Byte();
                            if (n == 0) return null;
                            byte[] b = Bytes(n);
                            if (tipo == 0x68) return b[0] != 0;
                            if (tipo == 0x6F) return FechaHora(b);
                            if (tipo == 0x6D) return n == 4 ? (Object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            if (n == 1) return b[0];
                            if (n == 2) return BitConverter.ToInt16(b, 0);
                            if (n == 4) return BitConverter.ToInt32(b, 0);
                            return BitConverter.ToInt64(b, 0);
                        }
                    case 0x6A: case 0x6C:
                        {
                            int n = Byte();
                            if (n == 0) return null;
                            Boolean positivo = Byte() == 1;
                            decimal v = (decimal)new System.Numerics.BigInteger(Bytes(n - 1), true) / (decimal)System.Numerics.BigInteger.Pow(10, info[2]);
                            return positivo ? v : -v;
                        }
                    case 0xA5: case 0xA7: case 0xE7: case 0x22: case 0x23: case 0x63:
                        {
                            byte[] b;
                            if (info[1] == 0xFFFF && tipo >= 0xA5) b = Plp();
                            else
                            {
                                int n = tipo >= 0xA5 ? UShort() : Int();
                                b = n == 0xFFFF || n == -1 ? null : Bytes(n);
                            }
                            if (b == null || tipo == 0xA5 || tipo == 0x22) return b;
                            return tipo == 0xE7 || tipo == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                        }
                }
                throw new FormatException("Tipo de parámetro TDS no soportado: 0x" + tipo.ToString("X2"));
            }

            /// <summary>
            /// TVP_TYPENAME, the columns' TYPE_INFO, the optional ordering tokens, then the rows,
            /// as '{"(a,b)","(c,d)"}'.
            /// </summary>
            Object Tabla(out String tipo_tabla)
            {
                Texto(Byte());
                String esquema = Texto(Byte());
                String nombre = Texto(Byte());
                tipo_tabla = (esquema != "" ? esquema + "." : "") + nombre;

                List<int[]> columnas = new List<int[]>();
                int numero = UShort();
                for (int c = 0; numero != 0xFFFF && c < numero; c++)
                {
                    Int(); UShort();
                    columnas.Add(Tipo());
                    Texto(Byte());
                }
                int token;
                while ((token = Byte()) != 0) Bytes(UShort() * (token == 0x10 ? 3 : 2));

                List<String> filas = new List<String>();
                while (Byte() == 0x01)
                {
                    List<String> campos = new List<String>();
                    foreach (int[] info in columnas)
                    {
                        Object v = Valor(info);
                        campos.Add(v == null ? "" : "\"" + Escapa(v.ToString()) + "\"");
                    }
                    filas.Add("\"" + Escapa("(" + String.Join(",", campos) + ")") + "\"");
                }
                return "{" + String.Join(",", filas) + "}";
            }

            static String Escapa(String s) { return s.Replace("\\", "\\\\").Replace("\"", "\\\""); }

            static DateTime FechaHora(byte[] b)
            {
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(BitConverter.ToUInt32(b, 4) / 0.3);
            }
        }
    }

    /// <summary>Builds the tokens of one answer.</summary>
    class Respuesta
    {
        readonly MemoryStream ms = new MemoryStream();
        byte[] tipos = new byte[0];

        public int Largo { get { return (int)ms.Length; } }
        public byte[] ToArray() { return ms.ToArray(); }
        public void Byte(byte b) { ms.WriteByte(b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(String s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(String s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte tipo, String valor)
        {
            Byte(0xE3); UShort(3 + valor.Length * 2); Byte(tipo); BVarChar(valor); Byte(0);
        }

        public void Done(ushort token, ushort estado, ushort comando, long filas)
        {
            Byte((byte)token); UShort(estado); UShort(comando); Bytes(BitConverter.GetBytes(filas));
        }

        public void Error(int numero, String mensaje)
        {
            if (mensaje.Length > 2000) mensaje = mensaje.Substring(0, 2000);
            Respuesta e = new Respuesta();
            e.Int(numero); e.Byte(1); e.Byte(16); e.UsVarChar(mensaje); e.BVarChar("SqlServer"); e.BVarChar(""); e.Int(1);
            Byte(0xAA); UShort(e.Largo); Bytes(e.ToArray());
        }

        /// <summary>
        /// COLMETADATA: integers as INTN, bool as BITN, floating and numeric as FLTN, dates as
        /// DATETIMN, bytea as varbinary(max) and everything else as nvarchar(max).
        /// </summary>
        public void Columnas(NpgsqlDataReader reader)
        {
            tipos = new byte[reader.FieldCount];
            Byte(0x81); UShort(reader.FieldCount);
            for (int c = 0; c < reader.FieldCount; c++)
            {
                Type t = reader.GetFieldType(c);
                Int(0); UShort(0x0001);
                // Column types are chosen from the .NET field type alone, so declared lengths are
                // lost and numeric and decimal values reach the client as double. SQL Server
                // describes each column as declared, for example decimal with its precision and
                // scale.
                if (t == typeof(short)) { tipos[c] = 2; Byte(0x26); Byte(2); }
                else if (t == typeof(int)) { tipos[c] = 4; Byte(0x26); Byte(4); }
                else if (t == typeof(long)) { tipos[c] = 8; Byte(0x26); Byte(8); }
                else if (t == typeof(bool)) { tipos[c] = 0x68; Byte(0x68); Byte(1); }
                else if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) { tipos[c] = 0x6D; Byte(0x6D); Byte(8); }
                else if (t == typeof(DateTime)) { tipos[c] = 0x6F; Byte(0x6F); Byte(8); }
                else if (t == typeof(byte[])) { tipos[c] = 0xA5; Byte(0xA5); UShort(0xFFFF); }
                else { tipos[c] = 0xE7; Byte(0xE7); UShort(0xFFFF); Bytes(Sesion.COLLATION); }
                BVarChar(reader.GetName(c));
            }
        }

        public void Fila(NpgsqlDataReader reader)
        {
            Byte(0xD1);
            for (int c = 0; c < tipos.Length; c++)
            {
                Boolean nulo = reader.IsDBNull(c);
                byte tipo = tipos[c];
                if (tipo == 0xA5 || tipo == 0xE7)
                {
                    if (nulo) { Bytes(BitConverter.GetBytes(ulong.MaxValue)); continue; }
                    byte[] b = tipo == 0xA5 ? (byte[])reader.GetValue(c) : Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(c)));
                    Bytes(BitConverter.GetBytes((ulong)b.Length));
                    if (b.Length > 0) { Int(b.Length); Bytes(b); }
                    Int(0);
                }
                else if (nulo) Byte(0);
                else if (tipo == 2) { Byte(2); Bytes(BitConverter.GetBytes(reader.GetInt16(c))); }
                else if (tipo == 4) { Byte(4); Int(reader.GetInt32(c)); }
                else if (tipo == 8) { Byte(8); Bytes(BitConverter.GetBytes(reader.GetInt64(c))); }
                else if (tipo == 0x68) { Byte(1); Byte(reader.GetBoolean(c) ? (byte)1 : (byte)0); }
                else if (tipo == 0x6D) { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(reader.GetValue(c)))); }
                else
                {
                    DateTime d = reader.GetDateTime(c);
                    Byte(8);
                    Int((d.Date - new DateTime(1900, 1, 1)).Days);
                    Bytes(BitConverter.GetBytes((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3)));
                }
            }
        }
    }
}
