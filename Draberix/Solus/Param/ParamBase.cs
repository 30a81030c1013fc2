/*
 * Base of the parameter classes: Ler loads every row of a named table into ds, and the typed
 * helpers read a column from it through ConvertValue. Subclasses must call Ler before the helpers,
 * or the helpers read from the empty DataSet created with the instance.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public abstract class ParamBase
    {
        protected DatabaseConnection db;
        protected DataSet ds = new DataSet();

        protected ParamBase(DatabaseConnection adb)
        {
            db = adb;
        }

        protected void Ler(string tabela)
        {
            ds = db.AsDataset("SELECT * FROM " + tabela);
        }

        protected int Int(string campo) { return ConvertValue.ToInt(campo, ds); }
        protected decimal Dec(string campo) { return ConvertValue.ToDecimal(campo, ds); }
        protected bool Bool(string campo) { return ConvertValue.ToBool(campo, ds); }
        protected string Str(string campo) { return ConvertValue.ToString(campo, ds); }

        /// <summary>
        /// Parses the column text by member name, ignoring case; text holding a number is accepted
        /// as the underlying value, and empty or unknown text returns padrao.
        /// </summary>
        protected T Enm<T>(string campo, T padrao) where T : struct
        {
            T valor;
            return Enum.TryParse(Str(campo), true, out valor) ? valor : padrao;
        }
    }
}
