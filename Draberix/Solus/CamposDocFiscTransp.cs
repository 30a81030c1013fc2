/*
 * Holds the fields of one transport fiscal document being edited. Strings start empty rather than
 * null, statusParaGravar starts in insert mode and tpCTE starts at -1. Copia makes a memberwise
 * copy. Every field is a value type or an immutable string, so a change made to the copy never
 * reaches the original.
 */
using System;
using Draberix.Models;

namespace Draberix.Solus
{
    public class CamposDocFiscTransp
    {
        public int idDocFiscTrans;
        public enmStatusForm statusParaGravar = enmStatusForm.InsertMode;
        public bool houveAlteracao;
        public string idLancTelas = "";
        public int codTrans;
        public string nrDoc = "";
        public int idModDocFisc;
        public string serie = "";
        public string subSerie = "";
        public string statusCD = "";
        public DateTime dtEmissao;
        public DateTime dtPrestServc;
        public decimal vlrTotal;
        public decimal vlrDesc;
        public decimal vlrPrestServc;
        public decimal vlrBaseICMS;
        public decimal aliqICMS;
        public decimal vlrICMS;
        public decimal vlrNTrib;
        public int tpFrete;
        public string obs = "";
        public int codigoIbgeMunicipioOrigem;
        public int codigoIbgeMunicipioDestino;
        public string estadoOrigem = "";
        public string estadoDestino = "";
        public string municipioOrigem = "";
        public string municipioDestino = "";
        public int idInfoCompl;
        public string chaveAcesso = "";
        public int tpCTE = -1;
        public string chaveRef = "";
        public string cstICMS = "";
        public string CFOP_DOC = "";
        public string CFOP_DESTINO = "";

        internal CamposDocFiscTransp Copia()
        {
            return (CamposDocFiscTransp)MemberwiseClone();
        }
    }
}
