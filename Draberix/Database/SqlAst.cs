/*
 * Collects column names and values for one table and turns them into parameterised INSERT, UPDATE
 * or DELETE statements that run through DatabaseConnection.Comando. Values are stored as
 * invariant-culture strings in a list that runs parallel to the column list, and the placeholders
 * @p0, @p1 and so on are numbered by position, so the two lists must stay in step. Failures are
 * logged and reported as false, or as an id of 0, instead of being thrown. The lists persist until
 * Clear is called, so one instance can insert and then update with the same fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Draberix.Log_Events;

namespace Draberix.Database
{
    public class SqlAst
    {
        private DatabaseConnection db;
        private List<string> campos = new List<string>();
        private List<object> valores = new List<object>();
        private LogEvents log = new LogEvents();

        public string Table { get; set; }

        public SqlAst(DatabaseConnection adb)
        {
            db = adb;
        }

        public void Clear()
        {
            campos.Clear();
            valores.Clear();
        }

        private void Adicionar(string campo, string valor)
        {
            // Names are upper-cased, so adding Nome and then NOME replaces the first value instead
            // of adding a second column.
            int i = campos.IndexOf(campo.ToUpper());
            if (i < 0)
            {
                campos.Add(campo.ToUpper());
                valores.Add(valor);
            }
            else
                valores[i] = valor;
        }

        public void AddField(string campo, string valor) { Adicionar(campo, valor); }
        public void AddField(string campo, int valor) { Adicionar(campo, valor.ToString(CultureInfo.InvariantCulture)); }
        public void AddField(string campo, decimal valor) { Adicionar(campo, valor.ToString(CultureInfo.InvariantCulture)); }
        /// <summary>
        /// Booleans are stored as the letters S and N.
        /// </summary>
        public void AddField(string campo, bool valor) { Adicionar(campo, valor ? "S" : "N"); }
        public void AddField(string campo, char valor) { Adicionar(campo, valor.ToString()); }

        public void AddField(string campo, enmTypeDateField tipo, DateTime valor)
        {
            string formato = tipo == enmTypeDateField.Date ? "yyyy-MM-dd" : tipo == enmTypeDateField.Time ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss";
            // DateTime.MinValue is stored as null, which Comando sends as SQL NULL; other dates
            // use the same formats as getDbDateValue.
            Adicionar(campo, valor == DateTime.MinValue ? null : valor.ToString(formato, CultureInfo.InvariantCulture));
        }

        private string Parametros()
        {
            List<string> p = new List<string>();
            // For three fields this gives "@p0, @p1, @p2".
            for (int i = 0; i < campos.Count; i++) p.Add("@p" + i);
            return string.Join(", ", p);
        }

        public bool Insert()
        {
            return Executar("INSERT INTO " + Table + " (" + string.Join(", ", campos) + ") VALUES (" + Parametros() + ")") != null;
        }

        public bool Insert(out int id, string chave)
        {
            // The key column is taken out of both lists so the database supplies it and RETURNING
            // reports it; the removal lasts, so a later Update on this instance no longer sets
            // that column.
            int i = campos.IndexOf(chave.ToUpper());
            if (i >= 0)
            {
                campos.RemoveAt(i);
                valores.RemoveAt(i);
            }
            object r = Executar("INSERT INTO " + Table + " (" + string.Join(", ", campos) + ") VALUES (" + Parametros() + ") RETURNING " + chave);
            // On failure, id is 0 and the method returns false.
            id = r == null ? 0 : Convert.ToInt32(r);
            return r != null;
        }

        public bool Update(string condicao)
        {
            List<string> sets = new List<string>();
            for (int i = 0; i < campos.Count; i++) sets.Add(campos[i] + " = @p" + i);
            // condicao is appended as written after the SET list, so it must bring its own WHERE
            // keyword; without a condition, every row is updated.
            return Executar("UPDATE " + Table + " SET " + string.Join(", ", sets) + " " + condicao) != null;
        }

        public bool Delete(string condicao)
        {
            // No parameters are passed, so the stored field values play no part; as with Update,
            // condicao carries its own WHERE.
            return Executar("DELETE FROM " + Table + " " + condicao, null) != null;
        }

        private object Executar(string sql)
        {
            return Executar(sql, valores);
        }

        private object Executar(string sql, List<object> parametros)
        {
            try
            {
                using (var cmd = db.Comando(sql, parametros))
                {
                    // A null scalar, as from an UPDATE or DELETE without RETURNING, becomes
                    // DBNull, so only a caught exception returns null and callers can test for
                    // success with != null.
                    return cmd.ExecuteScalar() ?? DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                log.Save("Erro no SQL: " + sql, ex);
                return null;
            }
        }
    }
}
