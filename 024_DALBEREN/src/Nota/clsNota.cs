using System.Collections.Generic;
using Draberix.Database;
using DALBEREN.Enums;

namespace DALBEREN.Nota
{
    /// <summary>
    /// A nota em edição, compartilhada pelas telas de seleção, emissão e item: os documentos
    /// escolhidos (SelDados), os itens e totais da nota (Fat) e as listas de vendedores e CFOPs.
    /// </summary>
    public static partial class clsNota
    {
        #region Tipos

        /// <summary>
        /// Origem de um documento importado para a nota.
        /// </summary>
        public enum ImportTabela
        {
            Local,
            Pedido,
            PDV
        }

        public enum StatusReg
        {
            Aberto,
            Cancelado,
            Baixado
        }

        #endregion

        #region Dados da nota

        public static _Fat Fat = new _Fat();
        public static List<_SelMestre> SelDados = new List<_SelMestre>();
        public static List<Vendedores> VendList = new List<Vendedores>();
        public static List<CFOP> CfopList = new List<CFOP>();
        public static bool PermAltItens = true;
        public static bool PermLancFinanc = true;
        public static TipoFinalidadeNFe FinalidadeNfe = TipoFinalidadeNFe.NfeNormal;

        #endregion

        #region Métodos

        /// <summary>
        /// Descarta a nota em edição e a seleção de documentos.
        /// </summary>
        public static void Clear()
        {
            Fat = new _Fat();
            SelDados.Clear();
            VendList.Clear();
            CfopList.Clear();
            PermAltItens = true;
            PermLancFinanc = true;
            FinalidadeNfe = TipoFinalidadeNFe.NfeNormal;
        }

        /// <summary>
        /// Verdadeiro quando o número já foi usado por uma nota do formulário, inclusive cancelada
        /// ou inutilizada.
        /// </summary>
        public static bool NotaExiste(DatabaseConnection db, int nrNota, int codForm)
        {
            return db.SQL("SELECT COUNT(IDNFFAT) FROM NFFAT WHERE CODNOTA = " + nrNota.ToString() + " AND CODFORM = " + codForm.ToString()).ToInt() > 0;
        }

        #endregion
    }
}
