/*
 * Lists the states of one country from CDESTADOS, ordered by SIGLA, as a DataSet, as a list of
 * small records or as an array of abbreviations. Each form is built from the previous one, so all
 * three run the same query on Sls.db.
 */
using System.Collections.Generic;
using System.Data;
using Draberix.Class;

namespace Draberix.Solus
{
    public static class Estados
    {
        public class CDESTADOS
        {
            public int IDESTADO;
            public string SIGLA;
            public string NOME;
        }

        public static DataSet GetDataSetEstados(int idPais)
        {
            return Sls.db.AsDataset("SELECT IDESTADO, SIGLA, NOME FROM CDESTADOS WHERE IDPAISES = " + idPais + " ORDER BY SIGLA");
        }

        public static List<CDESTADOS> GetListaEstados(int idPais)
        {
            DataSet ds = GetDataSetEstados(idPais);
            List<CDESTADOS> lista = new List<CDESTADOS>();
            // The Tables.Count test in the loop condition yields an empty list when the dataset
            // holds no table.
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                lista.Add(new CDESTADOS { IDESTADO = ConvertValue.ToInt("IDESTADO", i, ds), SIGLA = ConvertValue.ToString("SIGLA", i, ds), NOME = ConvertValue.ToString("NOME", i, ds) });
            }
            return lista;
        }

        public static string[] GetArrayOfEstados(int idPais)
        {
            // Keeps the SIGLA order of the query.
            return GetListaEstados(idPais).ConvertAll(e => e.SIGLA).ToArray();
        }
    }
}
