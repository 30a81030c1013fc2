/*
 * Base of the row wrappers: it keeps one DataRow and gives subclasses typed reads through
 * ConvertValue, plus a write that adds a missing column to the table on demand.
 */
using System;
using System.Data;
using Draberix.Class;

namespace Draberix.Solus.Data
{
    public abstract class clsRegistro
    {
        protected clsRegistro(DataRow linha)
        {
            Linha = linha;
        }

        protected DataRow Linha { get; private set; }

        protected object Ler(string coluna)
        {
            // A column absent from the table yields null instead of an exception, and that null is
            // what ConvertValue receives.
            return Linha.Table.Columns.Contains(coluna) ? Linha[coluna] : null;
        }

        protected void Gravar(string coluna, object valor, Type tipo)
        {
            // Adding the column changes the shared DataTable, so every row of it gains the column;
            // a null value is stored as DBNull.
            if (!Linha.Table.Columns.Contains(coluna)) Linha.Table.Columns.Add(coluna, tipo);
            Linha[coluna] = valor ?? DBNull.Value;
        }

        protected int LerInt(string coluna)
        {
            return ConvertValue.ToInt(Ler(coluna));
        }

        protected decimal LerDecimal(string coluna)
        {
            return ConvertValue.ToDecimal(Ler(coluna));
        }

        protected string LerString(string coluna)
        {
            return ConvertValue.ToString(Ler(coluna));
        }
    }
}
