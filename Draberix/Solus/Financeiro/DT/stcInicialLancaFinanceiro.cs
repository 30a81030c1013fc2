/*
 * Data handed to bsLANC_FINANCEIRO.iniciar; Validar rejects a non-positive idRef or vlrTotal and a
 * dtEmissao equal to DateTime.MinValue.
 */
using System;
using Draberix.Solus.Financeiro.DO;

namespace Draberix.Solus.Financeiro.DT
{
    public struct stcInicialLancaFinanceiro
    {
        public int idRef;
        public DateTime dtEmissao;
        public decimal vlrTotal;
        public int codLoja;
        public int codUser;
        public enmOrigemLancamento aOrigemLancamento;
        public int oCodCliForn;
        public enmTipoLancamento oTipoLancamento;
        public string idNumTitulo;
    }
}
