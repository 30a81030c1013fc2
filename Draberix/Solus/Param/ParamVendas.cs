/*
 * Loads sales and NF-e settings from PARAM_VENDAS on Open, mapping each column to a public field
 * through the ParamBase helpers. Until Open runs, the fields hold zeros, false, empty strings and
 * the first member of each enum.
 */
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public class ParamVendas : ParamBase
    {
        public int CodFormNfe, CodOSStatusFatura, IdCdTipoEstoque;
        public bool GeraNFE, Gera_NrNota, NFatLancFin, NFatMostraCustoMargem, NFatNfLocal, PedidoAlteraEstoque, FaturamentoAlteraFinanceiroPedido, Truncar_Vlr_Prod;
        public string PathNFE = "", UrlNFEWebService = "", UrlNFEConsulta = "";
        public enmTipoNFe TipoNFE;
        public enmAmbienteNFE AmbienteNFE;

        public ParamVendas(DatabaseConnection adb) : base(adb) { }

        public void Open()
        {
            // Every read below depends on this load; calling Open again refreshes all fields from
            // the table.
            Ler("PARAM_VENDAS");
            CodFormNfe = Int("COD_FORMNFE");
            CodOSStatusFatura = Int("COD_OSSTATUS_FATURA");
            IdCdTipoEstoque = Int("IDCDTIPOESTOQUE");
            GeraNFE = Bool("GERA_NFE");
            Gera_NrNota = Bool("GERA_NRNOTA");
            NFatLancFin = Bool("NFAT_LANC_FIN");
            NFatMostraCustoMargem = Bool("NFAT_MOSTRA_CUSTO_MARGEM");
            NFatNfLocal = Bool("NFAT_NF_LOCAL");
            PedidoAlteraEstoque = Bool("PEDIDO_ALTERA_ESTOQUE");
            FaturamentoAlteraFinanceiroPedido = Bool("FATURAMENTO_ALTERA_FIN_PEDIDO");
            Truncar_Vlr_Prod = Bool("TRUNCAR_VLR_PROD");
            PathNFE = Str("PATH_NFE");
            UrlNFEWebService = Str("URL_NFE_WEBSERVICE");
            UrlNFEConsulta = Str("URL_NFE_CONSULTA");
            // Text that matches no member falls back to NFe and Homologacao; Homologacao differs
            // from the field's default Producao before Open runs.
            TipoNFE = Enm("TIPO_NFE", enmTipoNFe.NFe);
            AmbienteNFE = Enm("AMBIENTE_NFE", enmAmbienteNFE.Homologacao);
        }
    }
}
