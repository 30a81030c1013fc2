/*
 * Holds one Npgsql connection to a PostgreSQL database. It is built from the constructor
 * arguments, with any gaps filled from Config.xml or from defaults, and opened in the constructor,
 * which records success or failure in Status instead of throwing. Every command goes through
 * Comando, which reopens the connection when needed, records LastSql, rewrites the SQL with
 * SqlServer.TSql.Converter and binds positional parameters p0, p1 and so on. Scalar, dataset and
 * non-query calls log any exception and return an empty ConvertValue, an empty DataSet or false.
 * Queries that SqlServer.TSql.Procedimento reports as procedures run inside a transaction, and
 * their cursors are fetched into tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using Draberix.Class;
using Draberix.Log_Events;
using Draberix.Params;
using Npgsql;
using NpgsqlTypes;

namespace Draberix.Database
{
    public class DatabaseConnection
    {
        private NpgsqlConnection conexao;
        private LogEvents log = new LogEvents();

        public string BaseType { get; private set; }
        public string ServerName { get; private set; }
        public string DatabaseName { get; private set; }
        public string LastSql { get; private set; }
        public enmDatabaseStatus Status { get; private set; }

        public DatabaseConnection() : this(null, null, null, null, null) { }

        public DatabaseConnection(string baseType, string database, string server) : this(baseType, database, server, null, null) { }

        public DatabaseConnection(string baseType, string database, string server, string password) : this(baseType, database, server, null, password) { }

        public DatabaseConnection(string baseType, string database, string server, string user, string password)
        {
            // Config.xml is read from the folder of the assembly that holds this class. Its keys
            // are used only for arguments passed as null, and for PORTA when the server has no
            // port.
            Param cfg = new Param(Path.Combine(Path.GetDirectoryName(typeof(DatabaseConnection).Assembly.Location), "Config.xml"));
            BaseType = baseType ?? Config(cfg, "BASETYPE", "PostgreSQL");
            DatabaseName = database ?? Config(cfg, "BANCO", "dalberen");
            ServerName = server ?? Config(cfg, "SERVIDOR", "127.0.0.1");
            NpgsqlConnectionStringBuilder csb = new NpgsqlConnectionStringBuilder();
            // A server written as host:port is split at the colon, so dbhost:5433 gives host
            // dbhost and port 5433; without a colon, the port comes from PORTA or falls back to
            // 5432.
            string[] servidor = ServerName.Split(':');
            csb.Host = servidor[0];
            csb.Port = servidor.Length > 1 ? int.Parse(servidor[1]) : ConvertValue.ToInt(Config(cfg, "PORTA", "5432"));
            csb.Database = DatabaseName;
            csb.Username = user ?? Config(cfg, "USUARIO", "dalberen");
            csb.Password = password ?? Config(cfg, "SENHA", "");
            conexao = new NpgsqlConnection(csb.ConnectionString);
            try
            {
                Abrir();
                Status = enmDatabaseStatus.Sucesso;
            }
            catch (Exception ex)
            {
                // A failed open is logged and sets Status to Falha, but the object stays usable,
                // because every later command tries to open the connection again through Abrir.
                log.Save("Falha ao conectar ao banco " + DatabaseName, ex);
                Status = enmDatabaseStatus.Falha;
            }
        }

        private static string Config(Param cfg, string chave, string padrao)
        {
            // A key whose value converts to an empty string falls back to the supplied default.
            string valor = cfg.Key(chave).ToString();
            return valor == "" ? padrao : valor;
        }

        private NpgsqlConnection Abrir()
        {
            // Any state other than Open, such as Broken, is closed first so that Open starts from
            // a fresh state.
            if (conexao.State != ConnectionState.Open)
            {
                conexao.Close();
                conexao.Open();
                // DateStyle is a session setting, so it is set again after every open; DMY makes
                // the server read ambiguous input as day, month, year.
                using (NpgsqlCommand cmd = new NpgsqlCommand("SET DateStyle TO 'ISO, DMY'", conexao))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conexao;
        }

        internal NpgsqlCommand Comando(string sql, IList<object> parametros = null)
        {
            LastSql = sql;
            // The connection is opened here, so each command runs on a live connection even after
            // a failed constructor or a dropped link.
            NpgsqlCommand cmd = new NpgsqlCommand(SqlServer.TSql.Converter(sql), Abrir());
            for (int i = 0; parametros != null && i < parametros.Count; i++)
            {
                // Each non-null argument is sent as invariant-culture text, so 1.5m becomes 1.5
                // whatever the desktop culture is; null becomes SQL NULL.
                object valor = parametros[i] == null ? (object)DBNull.Value : Convert.ToString(parametros[i], CultureInfo.InvariantCulture);
                // Type Unknown leaves the server to infer each parameter's type, and the names p0,
                // p1 and so on match the @p placeholders that SqlAst writes, by their position in
                // the list.
                cmd.Parameters.Add(new NpgsqlParameter("p" + i, NpgsqlDbType.Unknown) { Value = valor });
            }
            return cmd;
        }

        public ConvertValue SQL(string sql)
        {
            return Valor(sql);
        }

        /// <summary>
        /// Wraps the first column of the first row from ExecuteScalar in a ConvertValue; on any
        /// error it logs the SQL and returns an empty ConvertValue.
        /// </summary>
        internal ConvertValue Valor(string sql, params object[] parametros)
        {
            try
            {
                using (NpgsqlCommand cmd = Comando(sql, parametros))
                {
                    return new ConvertValue(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                log.Save("Erro no SQL: " + sql, ex);
                return new ConvertValue();
            }
        }

        public DataSet AsDataset(string sql)
        {
            return AsDataset(sql, "Table");
        }

        public DataSet AsDataset(string sql, string tabela)
        {
            return Consultar(sql, tabela);
        }

        internal DataSet Consultar(string sql, string tabela, params object[] parametros)
        {
            DataSet ds = new DataSet();
            try
            {
                // PostgreSQL cursors live only inside a transaction, so a procedure call and its
                // FETCH commands share one; for other queries using receives null, which it
                // allows.
                bool procedimento = SqlServer.TSql.Procedimento(sql);
                using (NpgsqlTransaction tr = procedimento ? Abrir().BeginTransaction() : null)
                {
                    using (NpgsqlCommand cmd = Comando(sql, parametros))
                    using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                    {
                        da.Fill(ds, tabela);
                    }
                    if (procedimento)
                    {
                        // The first filled table holds one cursor name per row, and it is replaced
                        // by the fetched results before Commit closes the cursors.
                        ds = Cursores(ds.Tables[0], tabela);
                        tr.Commit();
                    }
                }
                foreach (DataTable t in ds.Tables)
                {
                    foreach (DataColumn c in t.Columns)
                    {
                        // Column names that came back entirely in lower case, as PostgreSQL folds
                        // unquoted identifiers, are changed to upper case; mixed-case names keep
                        // their case.
                        if (c.ColumnName == c.ColumnName.ToLower()) c.ColumnName = c.ColumnName.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Save("Erro no SQL: " + sql, ex);
                ds = new DataSet();
            }
            return ds;
        }

        /// <summary>
        /// Cada cursor devolvido pelo procedimento vira uma tabela, na ordem: tabela, tabela1, tabela2...
        /// </summary>
        private DataSet Cursores(DataTable nomes, string tabela)
        {
            DataSet ds = new DataSet();
            for (int i = 0; i < nomes.Rows.Count; i++)
            {
                // The fetch runs on the same connection and inside the caller's transaction, which
                // is the only place the cursors can be seen; each name is quoted as an identifier.
                using (NpgsqlCommand cmd = new NpgsqlCommand("FETCH ALL FROM \"" + nomes.Rows[i][0] + "\"", conexao))
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                {
                    da.Fill(ds, i == 0 ? tabela : tabela + i);
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns false instead of throwing when the command fails, after logging the SQL.
        /// </summary>
        public bool ToModify(string sql)
        {
            try
            {
                using (NpgsqlCommand cmd = Comando(sql))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Save("Erro no SQL: " + sql, ex);
                return false;
            }
        }

        public string getDbDateValue(enmTypeDateField tipo, DateTime data)
        {
            // Builds the text in the invariant culture: Date gives yyyy-MM-dd, Time gives HH:mm:ss
            // on a 24-hour clock, DateTime gives both, and every alias in enmTypeDateField maps to
            // one of these three.
            string formato = tipo == enmTypeDateField.Date ? "yyyy-MM-dd" : tipo == enmTypeDateField.Time ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss";
            return data.ToString(formato, CultureInfo.InvariantCulture);
        }

        public DateTime DateTimeServer()
        {
            // LOCALTIMESTAMP follows the server clock and the session time zone, not the client
            // machine's clock.
            return SQL("SELECT LOCALTIMESTAMP").ToDateTime();
        }
    }
}
