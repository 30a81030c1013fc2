using System;

namespace DALBEREN.WsNFe
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Total
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private decimal vlrBaseIcmsField;

        private decimal vlrIcmsField;

        private decimal vlrIcmsDesoneradoField;

        private decimal vlrFCPUFDestField;

        private decimal vlrICMSUFDestinatarioField;

        private decimal vlrICMSUFRemetenteField;

        private decimal vlrBaseIcmsStField;

        private decimal vlrIcmsStField;

        private decimal vlrProdutosServicosField;

        private decimal vlrFreteField;

        private decimal vlrSeguroField;

        private decimal vlrImpostoImportacaoField;

        private decimal vlrIpiField;

        private decimal vlrIpiDevolField;

        private decimal vlrPisField;

        private decimal vlrCofinsField;

        private decimal vlrDespAcessoriasField;

        private decimal vlrTotalTributosField;

        private decimal vlrSubtotalField;

        private decimal vlrDescontoField;

        private decimal vlrAcrescimoField;

        private decimal vlrDescontoTotalField;

        private decimal vlrAcrescimoTotalField;

        private decimal vlrTotalField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        private IssTotal issTotField;

        private RetencaoTributos retencaoTribField;

        private decimal vlrFCPField;

        private decimal vlrFCPSTField;

        private decimal vlrFCPSTRetField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIcms
        {
            get
            {
                return this.vlrBaseIcmsField;
            }
            set
            {
                this.vlrBaseIcmsField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIcms
        {
            get
            {
                return this.vlrIcmsField;
            }
            set
            {
                this.vlrIcmsField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIcmsDesonerado
        {
            get
            {
                return this.vlrIcmsDesoneradoField;
            }
            set
            {
                this.vlrIcmsDesoneradoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrFCPUFDest
        {
            get
            {
                return this.vlrFCPUFDestField;
            }
            set
            {
                this.vlrFCPUFDestField = value;
            }
        }

        /// <remarks/>
        public decimal VlrICMSUFDestinatario
        {
            get
            {
                return this.vlrICMSUFDestinatarioField;
            }
            set
            {
                this.vlrICMSUFDestinatarioField = value;
            }
        }

        /// <remarks/>
        public decimal VlrICMSUFRemetente
        {
            get
            {
                return this.vlrICMSUFRemetenteField;
            }
            set
            {
                this.vlrICMSUFRemetenteField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIcmsSt
        {
            get
            {
                return this.vlrBaseIcmsStField;
            }
            set
            {
                this.vlrBaseIcmsStField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIcmsSt
        {
            get
            {
                return this.vlrIcmsStField;
            }
            set
            {
                this.vlrIcmsStField = value;
            }
        }

        /// <remarks/>
        public decimal VlrProdutosServicos
        {
            get
            {
                return this.vlrProdutosServicosField;
            }
            set
            {
                this.vlrProdutosServicosField = value;
            }
        }

        /// <remarks/>
        public decimal VlrFrete
        {
            get
            {
                return this.vlrFreteField;
            }
            set
            {
                this.vlrFreteField = value;
            }
        }

        /// <remarks/>
        public decimal VlrSeguro
        {
            get
            {
                return this.vlrSeguroField;
            }
            set
            {
                this.vlrSeguroField = value;
            }
        }

        /// <remarks/>
        public decimal VlrImpostoImportacao
        {
            get
            {
                return this.vlrImpostoImportacaoField;
            }
            set
            {
                this.vlrImpostoImportacaoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIpi
        {
            get
            {
                return this.vlrIpiField;
            }
            set
            {
                this.vlrIpiField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIpiDevol
        {
            get
            {
                return this.vlrIpiDevolField;
            }
            set
            {
                this.vlrIpiDevolField = value;
            }
        }

        /// <remarks/>
        public decimal VlrPis
        {
            get
            {
                return this.vlrPisField;
            }
            set
            {
                this.vlrPisField = value;
            }
        }

        /// <remarks/>
        public decimal VlrCofins
        {
            get
            {
                return this.vlrCofinsField;
            }
            set
            {
                this.vlrCofinsField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDespAcessorias
        {
            get
            {
                return this.vlrDespAcessoriasField;
            }
            set
            {
                this.vlrDespAcessoriasField = value;
            }
        }

        /// <remarks/>
        public decimal VlrTotalTributos
        {
            get
            {
                return this.vlrTotalTributosField;
            }
            set
            {
                this.vlrTotalTributosField = value;
            }
        }

        /// <remarks/>
        public decimal VlrSubtotal
        {
            get
            {
                return this.vlrSubtotalField;
            }
            set
            {
                this.vlrSubtotalField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDesconto
        {
            get
            {
                return this.vlrDescontoField;
            }
            set
            {
                this.vlrDescontoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrAcrescimo
        {
            get
            {
                return this.vlrAcrescimoField;
            }
            set
            {
                this.vlrAcrescimoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDescontoTotal
        {
            get
            {
                return this.vlrDescontoTotalField;
            }
            set
            {
                this.vlrDescontoTotalField = value;
            }
        }

        /// <remarks/>
        public decimal VlrAcrescimoTotal
        {
            get
            {
                return this.vlrAcrescimoTotalField;
            }
            set
            {
                this.vlrAcrescimoTotalField = value;
            }
        }

        /// <remarks/>
        public decimal VlrTotal
        {
            get
            {
                return this.vlrTotalField;
            }
            set
            {
                this.vlrTotalField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }

        /// <remarks/>
        public IssTotal IssTot
        {
            get
            {
                return this.issTotField;
            }
            set
            {
                this.issTotField = value;
            }
        }

        /// <remarks/>
        public RetencaoTributos RetencaoTrib
        {
            get
            {
                return this.retencaoTribField;
            }
            set
            {
                this.retencaoTribField = value;
            }
        }

        /// <remarks/>
        public decimal VlrFCP
        {
            get
            {
                return this.vlrFCPField;
            }
            set
            {
                this.vlrFCPField = value;
            }
        }

        /// <remarks/>
        public decimal VlrFCPST
        {
            get
            {
                return this.vlrFCPSTField;
            }
            set
            {
                this.vlrFCPSTField = value;
            }
        }

        /// <remarks/>
        public decimal VlrFCPSTRet
        {
            get
            {
                return this.vlrFCPSTRetField;
            }
            set
            {
                this.vlrFCPSTRetField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class IpiDevolucao
    {
        private decimal valorIpiDevolucaoField;

        /// <remarks/>
        public decimal ValorIpiDevolucao
        {
            get
            {
                return this.valorIpiDevolucaoField;
            }
            set
            {
                this.valorIpiDevolucaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class ImpostoDevolucao
    {
        private decimal percentualDevolucaoField;

        private IpiDevolucao ipiDevolucaoField;

        /// <remarks/>
        public decimal PercentualDevolucao
        {
            get
            {
                return this.percentualDevolucaoField;
            }
            set
            {
                this.percentualDevolucaoField = value;
            }
        }

        /// <remarks/>
        public IpiDevolucao IpiDevolucao
        {
            get
            {
                return this.ipiDevolucaoField;
            }
            set
            {
                this.ipiDevolucaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class InfoAdicItem
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private string infoComplementarField;

        private System.DateTime datahoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public string InfoComplementar
        {
            get
            {
                return this.infoComplementarField;
            }
            set
            {
                this.infoComplementarField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatahoraInsercao
        {
            get
            {
                return this.datahoraInsercaoField;
            }
            set
            {
                this.datahoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Iss
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private int idNotaFiscalEmissaoItemField;

        private int idPerfilFiscalIssField;

        private decimal vlrBaseIssField;

        private int idAliquotaIssField;

        private decimal percAliquotaIssField;

        private decimal vlrIssField;

        private string codIbgeFatoGeradorField;

        private string ufFatoGeradorField;

        private string codBacenFatoGeradorField;

        private string codListaServicosField;

        private decimal vlrReducaoBcIssField;

        private decimal vlrOutrasRetencoesIssField;

        private decimal vlrDescontoIncondIssField;

        private decimal vlrDescontoCondIssField;

        private decimal vlrRetencaoIssField;

        private int indicadorExigibilidadeIssField;

        private string codServicoMunicipioField;

        private string codIbgeIncidenciaIssField;

        private string ufIncidenciaIssField;

        private string codBacenIncidenciaIssField;

        private string codBacenLocalServicoField;

        private string numProcessoIssField;

        private int indicadorIncentivoIssField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoItem
        {
            get
            {
                return this.idNotaFiscalEmissaoItemField;
            }
            set
            {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }

        /// <remarks/>
        public int IdPerfilFiscalIss
        {
            get
            {
                return this.idPerfilFiscalIssField;
            }
            set
            {
                this.idPerfilFiscalIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIss
        {
            get
            {
                return this.vlrBaseIssField;
            }
            set
            {
                this.vlrBaseIssField = value;
            }
        }

        /// <remarks/>
        public int IdAliquotaIss
        {
            get
            {
                return this.idAliquotaIssField;
            }
            set
            {
                this.idAliquotaIssField = value;
            }
        }

        /// <remarks/>
        public decimal PercAliquotaIss
        {
            get
            {
                return this.percAliquotaIssField;
            }
            set
            {
                this.percAliquotaIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIss
        {
            get
            {
                return this.vlrIssField;
            }
            set
            {
                this.vlrIssField = value;
            }
        }

        /// <remarks/>
        public string CodIbgeFatoGerador
        {
            get
            {
                return this.codIbgeFatoGeradorField;
            }
            set
            {
                this.codIbgeFatoGeradorField = value;
            }
        }

        /// <remarks/>
        public string UfFatoGerador
        {
            get
            {
                return this.ufFatoGeradorField;
            }
            set
            {
                this.ufFatoGeradorField = value;
            }
        }

        /// <remarks/>
        public string CodBacenFatoGerador
        {
            get
            {
                return this.codBacenFatoGeradorField;
            }
            set
            {
                this.codBacenFatoGeradorField = value;
            }
        }

        /// <remarks/>
        public string CodListaServicos
        {
            get
            {
                return this.codListaServicosField;
            }
            set
            {
                this.codListaServicosField = value;
            }
        }

        /// <remarks/>
        public decimal VlrReducaoBcIss
        {
            get
            {
                return this.vlrReducaoBcIssField;
            }
            set
            {
                this.vlrReducaoBcIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrOutrasRetencoesIss
        {
            get
            {
                return this.vlrOutrasRetencoesIssField;
            }
            set
            {
                this.vlrOutrasRetencoesIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDescontoIncondIss
        {
            get
            {
                return this.vlrDescontoIncondIssField;
            }
            set
            {
                this.vlrDescontoIncondIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDescontoCondIss
        {
            get
            {
                return this.vlrDescontoCondIssField;
            }
            set
            {
                this.vlrDescontoCondIssField = value;
            }
        }

        /// <remarks/>
        public decimal VlrRetencaoIss
        {
            get
            {
                return this.vlrRetencaoIssField;
            }
            set
            {
                this.vlrRetencaoIssField = value;
            }
        }

        /// <remarks/>
        public int IndicadorExigibilidadeIss
        {
            get
            {
                return this.indicadorExigibilidadeIssField;
            }
            set
            {
                this.indicadorExigibilidadeIssField = value;
            }
        }

        /// <remarks/>
        public string CodServicoMunicipio
        {
            get
            {
                return this.codServicoMunicipioField;
            }
            set
            {
                this.codServicoMunicipioField = value;
            }
        }

        /// <remarks/>
        public string CodIbgeIncidenciaIss
        {
            get
            {
                return this.codIbgeIncidenciaIssField;
            }
            set
            {
                this.codIbgeIncidenciaIssField = value;
            }
        }

        /// <remarks/>
        public string UfIncidenciaIss
        {
            get
            {
                return this.ufIncidenciaIssField;
            }
            set
            {
                this.ufIncidenciaIssField = value;
            }
        }

        /// <remarks/>
        public string CodBacenIncidenciaIss
        {
            get
            {
                return this.codBacenIncidenciaIssField;
            }
            set
            {
                this.codBacenIncidenciaIssField = value;
            }
        }

        /// <remarks/>
        public string CodBacenLocalServico
        {
            get
            {
                return this.codBacenLocalServicoField;
            }
            set
            {
                this.codBacenLocalServicoField = value;
            }
        }

        /// <remarks/>
        public string NumProcessoIss
        {
            get
            {
                return this.numProcessoIssField;
            }
            set
            {
                this.numProcessoIssField = value;
            }
        }

        /// <remarks/>
        public int IndicadorIncentivoIss
        {
            get
            {
                return this.indicadorIncentivoIssField;
            }
            set
            {
                this.indicadorIncentivoIssField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class PisCofins
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private int idNotaFiscalEmissaoItemField;

        private int idPerfilFiscalField;

        private string codCstField;

        private decimal vlrBaseField;

        private int idAliquotaField;

        private decimal percAliquotaField;

        private decimal qtdeUnidPadraoField;

        private decimal vlrUnidPadraoField;

        private decimal vlrField;

        private decimal vlrBaseStField;

        private int idAliquotaStField;

        private decimal percAliquotaStField;

        private decimal qtdeUnidPadraoStField;

        private decimal vlrUnidPadraoStField;

        private decimal vlrStField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoItem
        {
            get
            {
                return this.idNotaFiscalEmissaoItemField;
            }
            set
            {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }

        /// <remarks/>
        public int IdPerfilFiscal
        {
            get
            {
                return this.idPerfilFiscalField;
            }
            set
            {
                this.idPerfilFiscalField = value;
            }
        }

        /// <remarks/>
        public string CodCst
        {
            get
            {
                return this.codCstField;
            }
            set
            {
                this.codCstField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBase
        {
            get
            {
                return this.vlrBaseField;
            }
            set
            {
                this.vlrBaseField = value;
            }
        }

        /// <remarks/>
        public int IdAliquota
        {
            get
            {
                return this.idAliquotaField;
            }
            set
            {
                this.idAliquotaField = value;
            }
        }

        /// <remarks/>
        public decimal PercAliquota
        {
            get
            {
                return this.percAliquotaField;
            }
            set
            {
                this.percAliquotaField = value;
            }
        }

        /// <remarks/>
        public decimal QtdeUnidPadrao
        {
            get
            {
                return this.qtdeUnidPadraoField;
            }
            set
            {
                this.qtdeUnidPadraoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrUnidPadrao
        {
            get
            {
                return this.vlrUnidPadraoField;
            }
            set
            {
                this.vlrUnidPadraoField = value;
            }
        }

        /// <remarks/>
        public decimal Vlr
        {
            get
            {
                return this.vlrField;
            }
            set
            {
                this.vlrField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseSt
        {
            get
            {
                return this.vlrBaseStField;
            }
            set
            {
                this.vlrBaseStField = value;
            }
        }

        /// <remarks/>
        public int IdAliquotaSt
        {
            get
            {
                return this.idAliquotaStField;
            }
            set
            {
                this.idAliquotaStField = value;
            }
        }

        /// <remarks/>
        public decimal PercAliquotaSt
        {
            get
            {
                return this.percAliquotaStField;
            }
            set
            {
                this.percAliquotaStField = value;
            }
        }

        /// <remarks/>
        public decimal QtdeUnidPadraoSt
        {
            get
            {
                return this.qtdeUnidPadraoStField;
            }
            set
            {
                this.qtdeUnidPadraoStField = value;
            }
        }

        /// <remarks/>
        public decimal VlrUnidPadraoSt
        {
            get
            {
                return this.vlrUnidPadraoStField;
            }
            set
            {
                this.vlrUnidPadraoStField = value;
            }
        }

        /// <remarks/>
        public decimal VlrSt
        {
            get
            {
                return this.vlrStField;
            }
            set
            {
                this.vlrStField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class II
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private int idNotaFiscalEmissaoItemField;

        private decimal vlrBaseIIField;

        private decimal vlrIIField;

        private decimal vlrDespAduaneirasField;

        private decimal vlrIofField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoItem
        {
            get
            {
                return this.idNotaFiscalEmissaoItemField;
            }
            set
            {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseII
        {
            get
            {
                return this.vlrBaseIIField;
            }
            set
            {
                this.vlrBaseIIField = value;
            }
        }

        /// <remarks/>
        public decimal VlrII
        {
            get
            {
                return this.vlrIIField;
            }
            set
            {
                this.vlrIIField = value;
            }
        }

        /// <remarks/>
        public decimal VlrDespAduaneiras
        {
            get
            {
                return this.vlrDespAduaneirasField;
            }
            set
            {
                this.vlrDespAduaneirasField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIof
        {
            get
            {
                return this.vlrIofField;
            }
            set
            {
                this.vlrIofField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class IPI
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private int idNotaFiscalEmissaoItemField;

        private int idPerfilFiscalIpiField;

        private string codCstIpiField;

        private decimal vlrBaseIpiField;

        private int idAliquotaIpiField;

        private decimal percAliquotaIpiField;

        private decimal qtdeUnidPadraoIpiField;

        private decimal vlrUnidPadraoIpiField;

        private decimal vlrIpiField;

        private string cnpjProdutorField;

        private string codSeloControleIpiField;

        private int qtdeSeloControleIpiField;

        private string codEnquadramentoIpiField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        private decimal vIPIDEVOLField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoItem
        {
            get
            {
                return this.idNotaFiscalEmissaoItemField;
            }
            set
            {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }

        /// <remarks/>
        public int IdPerfilFiscalIpi
        {
            get
            {
                return this.idPerfilFiscalIpiField;
            }
            set
            {
                this.idPerfilFiscalIpiField = value;
            }
        }

        /// <remarks/>
        public string CodCstIpi
        {
            get
            {
                return this.codCstIpiField;
            }
            set
            {
                this.codCstIpiField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIpi
        {
            get
            {
                return this.vlrBaseIpiField;
            }
            set
            {
                this.vlrBaseIpiField = value;
            }
        }

        /// <remarks/>
        public int IdAliquotaIpi
        {
            get
            {
                return this.idAliquotaIpiField;
            }
            set
            {
                this.idAliquotaIpiField = value;
            }
        }

        /// <remarks/>
        public decimal PercAliquotaIpi
        {
            get
            {
                return this.percAliquotaIpiField;
            }
            set
            {
                this.percAliquotaIpiField = value;
            }
        }

        /// <remarks/>
        public decimal QtdeUnidPadraoIpi
        {
            get
            {
                return this.qtdeUnidPadraoIpiField;
            }
            set
            {
                this.qtdeUnidPadraoIpiField = value;
            }
        }

        /// <remarks/>
        public decimal VlrUnidPadraoIpi
        {
            get
            {
                return this.vlrUnidPadraoIpiField;
            }
            set
            {
                this.vlrUnidPadraoIpiField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIpi
        {
            get
            {
                return this.vlrIpiField;
            }
            set
            {
                this.vlrIpiField = value;
            }
        }

        /// <remarks/>
        public string CnpjProdutor
        {
            get
            {
                return this.cnpjProdutorField;
            }
            set
            {
                this.cnpjProdutorField = value;
            }
        }

        /// <remarks/>
        public string CodSeloControleIpi
        {
            get
            {
                return this.codSeloControleIpiField;
            }
            set
            {
                this.codSeloControleIpiField = value;
            }
        }

        /// <remarks/>
        public int QtdeSeloControleIpi
        {
            get
            {
                return this.qtdeSeloControleIpiField;
            }
            set
            {
                this.qtdeSeloControleIpiField = value;
            }
        }

        /// <remarks/>
        public string CodEnquadramentoIpi
        {
            get
            {
                return this.codEnquadramentoIpiField;
            }
            set
            {
                this.codEnquadramentoIpiField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }

        /// <remarks/>
        public decimal VIPIDEVOL
        {
            get
            {
                return this.vIPIDEVOLField;
            }
            set
            {
                this.vIPIDEVOLField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class Repasse
    {
        private int idEmpresaField;

        private int idNotaFiscalEmissaoField;

        private int idNotaFiscalEmissaoItemField;

        private int codOrigemIcmsField;

        private string codTributacaoField;

        private decimal vlrBaseIcmsStRetidoField;

        private decimal vlrIcmsStRetidoField;

        private decimal vlrBaseIcmsStDestinoField;

        private decimal vlrIcmsStDestinoField;

        private System.DateTime dataHoraInsercaoField;

        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoItem
        {
            get
            {
                return this.idNotaFiscalEmissaoItemField;
            }
            set
            {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }

        /// <remarks/>
        public int CodOrigemIcms
        {
            get
            {
                return this.codOrigemIcmsField;
            }
            set
            {
                this.codOrigemIcmsField = value;
            }
        }

        /// <remarks/>
        public string CodTributacao
        {
            get
            {
                return this.codTributacaoField;
            }
            set
            {
                this.codTributacaoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIcmsStRetido
        {
            get
            {
                return this.vlrBaseIcmsStRetidoField;
            }
            set
            {
                this.vlrBaseIcmsStRetidoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIcmsStRetido
        {
            get
            {
                return this.vlrIcmsStRetidoField;
            }
            set
            {
                this.vlrIcmsStRetidoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrBaseIcmsStDestino
        {
            get
            {
                return this.vlrBaseIcmsStDestinoField;
            }
            set
            {
                this.vlrBaseIcmsStDestinoField = value;
            }
        }

        /// <remarks/>
        public decimal VlrIcmsStDestino
        {
            get
            {
                return this.vlrIcmsStDestinoField;
            }
            set
            {
                this.vlrIcmsStDestinoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

}
