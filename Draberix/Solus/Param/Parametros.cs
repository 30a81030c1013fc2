/*
 * Builds one instance of each parameter group on the same connection; none of them is loaded until
 * its own Open is called.
 */
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public class Parametros
    {
        public ParamGeral Geral;
        public ParamFinanceiro Financeiro;
        public ParamVendas Vendas;
        public ParamCompras Compras;

        public Parametros(DatabaseConnection adb)
        {
            Geral = new ParamGeral(adb);
            Financeiro = new ParamFinanceiro(adb);
            Vendas = new ParamVendas(adb);
            Compras = new ParamCompras(adb);
        }
    }
}
