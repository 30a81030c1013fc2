/*
 * Looks up municipalities in CDMUNICIPIOS, and the store's state and city in EMPRESA, through the
 * global Sls.db connection. Queries by UF and by name pass the values as @p parameters. Lookups by
 * numeric id or store code build the value into the SQL text.
 */
using System.Data;
using Draberix.Class;

namespace Draberix.Solus
{
    public static class Municipios
    {
        public class CDMUNICIPIOS
        {
            public int IDMUNICIPIO;
            public string MUNICIPIO;
            public int CODIBGE;
            public string UF;
        }

        public static DataSet GetDataSetMunicipios(string uf)
        {
            return Sls.db.Consultar("SELECT IDMUNICIPIO, MUNICIPIO, CODIBGE FROM CDMUNICIPIOS WHERE UF = @p0 ORDER BY MUNICIPIO", "Table", uf);
        }

        public static bool ExisteMunicipioNoEstado(string municipio, string uf)
        {
            // UPPER on both sides makes the name match case-insensitive, while UF must match
            // exactly; any count above zero means true.
            return Sls.db.Valor("SELECT COUNT(*) FROM CDMUNICIPIOS WHERE UPPER(MUNICIPIO) = UPPER(@p0) AND UF = @p1", municipio, uf).ToInt() > 0;
        }

        public static CDMUNICIPIOS GetMunicipioByID(int id)
        {
            // IDMUNICIPIO is taken from the argument rather than from the row, so it is set even
            // when no row matches.
            DataSet ds = Sls.db.AsDataset("SELECT * FROM CDMUNICIPIOS WHERE IDMUNICIPIO = " + id);
            return new CDMUNICIPIOS { IDMUNICIPIO = id, MUNICIPIO = ConvertValue.ToString("MUNICIPIO", ds), CODIBGE = ConvertValue.ToInt("CODIBGE", ds), UF = ConvertValue.ToString("UF", ds) };
        }

        /// <summary>
        /// Returns a 1 by 2 array with the state at [0,0] and the city at [0,1].
        /// </summary>
        public static string[,] GetEstadoMuncipioEmpresa(int loja)
        {
            DataSet ds = Sls.db.AsDataset("SELECT ESTADO, CIDADE FROM EMPRESA WHERE CODLOJA = " + loja);
            return new string[,] { { ConvertValue.ToString("ESTADO", ds), ConvertValue.ToString("CIDADE", ds) } };
        }
    }
}
