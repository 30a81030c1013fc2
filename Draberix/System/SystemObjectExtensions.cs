/*
 * These extensions sit in namespace System, so any file importing System gets them on every
 * object, DataRow and sequence.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Class;

namespace System
{
    public static class SystemObjectExtensions
    {
        public static int ToInt(this object valor)
        {
            return ConvertValue.ToInt(valor);
        }

        /// <summary>
        /// This runs the same conversion as ToInt.
        /// </summary>
        public static int ToInt32(this object valor)
        {
            return ConvertValue.ToInt(valor);
        }

        public static string AsString(this object valor)
        {
            return ConvertValue.ToString(valor);
        }

        /// <summary>
        /// A missing column gives null where the DataRow indexer would throw, while a present
        /// column holding DBNull still returns DBNull.Value.
        /// </summary>
        public static object GetCell(this DataRow linha, string coluna)
        {
            return linha.Table.Columns.Contains(coluna) ? linha[coluna] : null;
        }

        public static bool ExistsIn<T>(this T valor, IEnumerable<T> lista)
        {
            return lista != null && lista.Contains(valor);
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> lista)
        {
            // A null sequence counts as empty instead of throwing.
            return lista == null || !lista.Any();
        }
    }
}
