/*
 * Loads the purchase settings from PARAM_COMPRAS when Open is called; until then the fields keep 0
 * and an empty string.
 */
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public class ParamCompras : ParamBase
    {
        public int CentroCustoImportacao;
        public string PlanoContasImportacao = "";

        public ParamCompras(DatabaseConnection adb) : base(adb) { }

        public void Open()
        {
            Ler("PARAM_COMPRAS");
            CentroCustoImportacao = Int("CENTRO_CUSTO_IMPORTACAO");
            PlanoContasImportacao = Str("PLANO_CONTAS_IMPORTACAO");
        }
    }
}
