/*
 * Reads the EMPRESA row of one store code through the global Sls.db connection and maps it into an
 * stcEmpresa or into single boolean flags. Each public method runs its own query, so
 * Sls.Inicialize must have run first, and every call goes back to the database.
 */
using System.Data;
using Draberix.Class;
using Draberix.Solus.Structs;

namespace Draberix.Solus
{
    public static class Empresa
    {
        private static DataSet Dados(int loja)
        {
            return Sls.db.AsDataset("SELECT * FROM EMPRESA WHERE CODLOJA = " + loja);
        }

        /// <summary>
        /// Each struct field is filled through ConvertValue from the column of the same name in the
        /// returned dataset.
        /// </summary>
        public static stcEmpresa GetEmpresa(int loja)
        {
            DataSet ds = Dados(loja);
            stcEmpresa e = new stcEmpresa();
            e.CODLOJA = ConvertValue.ToInt("CODLOJA", ds);
            e.RAZAOSOCIAL = ConvertValue.ToString("RAZAOSOCIAL", ds);
            e.FANTASIA = ConvertValue.ToString("FANTASIA", ds);
            e.CNPJ = ConvertValue.ToString("CNPJ", ds);
            e.ESTADO = ConvertValue.ToString("ESTADO", ds);
            e.CIDADE = ConvertValue.ToString("CIDADE", ds);
            e.REGIME_TRIBUTACAO = ConvertValue.ToInt("REGIME_TRIBUTACAO", ds);
            return e;
        }

        /// <summary>
        /// Loads the whole EMPRESA row again just to read this one flag; the credit flag below does
        /// the same.
        /// </summary>
        public static bool ApuraPisCofins(int loja)
        {
            return ConvertValue.ToBool("APURA_PIS_COFINS", Dados(loja));
        }

        public static bool ApuraCredPisCofins(int loja)
        {
            return ConvertValue.ToBool("APURA_CRED_PIS_COFINS", Dados(loja));
        }
    }
}
