namespace DALBEREN.WsNFe {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Partilha {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        private int codOrigemIcmsField;
        
        private string codTributacaoField;
        
        private decimal vlrPautaIcmsField;
        
        private string modalidadeBcIcmsField;
        
        private decimal percAliquotaReducaoBcIcmsField;
        
        private decimal vlrReducaoBcIcmsField;
        
        private decimal vlrBaseIcmsField;
        
        private int idAliquotaIcmsField;
        
        private decimal percAliquotaIcmsField;
        
        private decimal vlrIcmsField;
        
        private decimal vlrPautaIcmsStField;
        
        private string modalidadeBcIcmsStField;
        
        private decimal percAliquotaReducaoBcIcmsStField;
        
        private decimal percMvaStField;
        
        private decimal vlrBaseIcmsStField;
        
        private decimal percAliquotaIcmsStField;
        
        private decimal vlrIcmsStField;
        
        private decimal percBcOperPropriaField;
        
        private string uFStField;
        
        private System.DateTime dataHoraInsercaoField;
        
        private System.DateTime dataHoraAlteracaoField;
        
        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        /// <remarks/>
        public int CodOrigemIcms {
            get {
                return this.codOrigemIcmsField;
            }
            set {
                this.codOrigemIcmsField = value;
            }
        }
        
        /// <remarks/>
        public string CodTributacao {
            get {
                return this.codTributacaoField;
            }
            set {
                this.codTributacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrPautaIcms {
            get {
                return this.vlrPautaIcmsField;
            }
            set {
                this.vlrPautaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public string ModalidadeBcIcms {
            get {
                return this.modalidadeBcIcmsField;
            }
            set {
                this.modalidadeBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaReducaoBcIcms {
            get {
                return this.percAliquotaReducaoBcIcmsField;
            }
            set {
                this.percAliquotaReducaoBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrReducaoBcIcms {
            get {
                return this.vlrReducaoBcIcmsField;
            }
            set {
                this.vlrReducaoBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBaseIcms {
            get {
                return this.vlrBaseIcmsField;
            }
            set {
                this.vlrBaseIcmsField = value;
            }
        }
        
        /// <remarks/>
        public int IdAliquotaIcms {
            get {
                return this.idAliquotaIcmsField;
            }
            set {
                this.idAliquotaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcms {
            get {
                return this.percAliquotaIcmsField;
            }
            set {
                this.percAliquotaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcms {
            get {
                return this.vlrIcmsField;
            }
            set {
                this.vlrIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrPautaIcmsSt {
            get {
                return this.vlrPautaIcmsStField;
            }
            set {
                this.vlrPautaIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public string ModalidadeBcIcmsSt {
            get {
                return this.modalidadeBcIcmsStField;
            }
            set {
                this.modalidadeBcIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaReducaoBcIcmsSt {
            get {
                return this.percAliquotaReducaoBcIcmsStField;
            }
            set {
                this.percAliquotaReducaoBcIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercMvaSt {
            get {
                return this.percMvaStField;
            }
            set {
                this.percMvaStField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBaseIcmsSt {
            get {
                return this.vlrBaseIcmsStField;
            }
            set {
                this.vlrBaseIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcmsSt {
            get {
                return this.percAliquotaIcmsStField;
            }
            set {
                this.percAliquotaIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsSt {
            get {
                return this.vlrIcmsStField;
            }
            set {
                this.vlrIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercBcOperPropria {
            get {
                return this.percBcOperPropriaField;
            }
            set {
                this.percBcOperPropriaField = value;
            }
        }
        
        /// <remarks/>
        public string UFSt {
            get {
                return this.uFStField;
            }
            set {
                this.uFStField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraInsercao {
            get {
                return this.dataHoraInsercaoField;
            }
            set {
                this.dataHoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraAlteracao {
            get {
                return this.dataHoraAlteracaoField;
            }
            set {
                this.dataHoraAlteracaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Icms {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        private int idPerfilFiscalIcmsField;
        
        private int codOrigemIcmsField;
        
        private string codTributacaoField;
        
        private decimal vlrPautaIcmsField;
        
        private string modalidadeBcIcmsField;
        
        private decimal percAliquotaReducaoBcIcmsField;
        
        private decimal vlrReducaoBcIcmsField;
        
        private decimal vlrBaseIcmsField;
        
        private int idAliquotaIcmsField;
        
        private decimal percAliquotaIcmsField;
        
        private decimal vlrIcmsField;
        
        private decimal percAliquotaIcmsCreditoField;
        
        private decimal vlrIcmsCreditoField;
        
        private decimal vlrPautaIcmsStField;
        
        private string modalidadeBcIcmsStField;
        
        private decimal percAliquotaReducaoBcIcmsStField;
        
        private decimal percMvaStField;
        
        private decimal vlrBaseIcmsStField;
        
        private decimal percAliquotaIcmsStField;
        
        private decimal vlrIcmsStField;
        
        private decimal vlrBaseIcmsStRetidoField;
        
        private decimal vlrIcmsStRetidoField;
        
        private decimal percAliquotaIcmsDesoneradoField;
        
        private decimal vlrIcmsDesoneradoField;
        
        private int motivoDesoneracaoField;
        
        private decimal vlrBCUFDestinatarioField;
        
        private decimal percICMSDestField;
        
        private decimal percICMSIterstadualField;
        
        private decimal percICMSIterstadualPartilhaField;
        
        private decimal percFCPDestField;
        
        private decimal vlrFCPUFDestinatarioField;
        
        private decimal vlrICMSUFDestinatariaField;
        
        private decimal vlrICMSUFRemetenteField;
        
        private decimal vlrIcmsOperacaoField;
        
        private decimal percAliquotaDiferimentoField;
        
        private decimal vlrIcmsDiferidoField;
        
        private System.DateTime dataHoraInsercaoField;
        
        private System.DateTime dataHoraAlteracaoField;

        private decimal percFCPField;

        private decimal valorFCPField;

        private decimal valorBaseCalculoFCPSTField;

        private decimal percFCPSTField;

        private decimal valorFCPSTField;

        private decimal valorBaseCalculoFCPField;

        private decimal percSTField;

        private decimal valorBaseCalculoFCPSTRetField;

        private decimal percFCPSTRetField;

        private decimal valorFCPSTRetField;

        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        /// <remarks/>
        public int IdPerfilFiscalIcms {
            get {
                return this.idPerfilFiscalIcmsField;
            }
            set {
                this.idPerfilFiscalIcmsField = value;
            }
        }
        
        /// <remarks/>
        public int CodOrigemIcms {
            get {
                return this.codOrigemIcmsField;
            }
            set {
                this.codOrigemIcmsField = value;
            }
        }
        
        /// <remarks/>
        public string CodTributacao {
            get {
                return this.codTributacaoField;
            }
            set {
                this.codTributacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrPautaIcms {
            get {
                return this.vlrPautaIcmsField;
            }
            set {
                this.vlrPautaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public string ModalidadeBcIcms {
            get {
                return this.modalidadeBcIcmsField;
            }
            set {
                this.modalidadeBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaReducaoBcIcms {
            get {
                return this.percAliquotaReducaoBcIcmsField;
            }
            set {
                this.percAliquotaReducaoBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrReducaoBcIcms {
            get {
                return this.vlrReducaoBcIcmsField;
            }
            set {
                this.vlrReducaoBcIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBaseIcms {
            get {
                return this.vlrBaseIcmsField;
            }
            set {
                this.vlrBaseIcmsField = value;
            }
        }
        
        /// <remarks/>
        public int IdAliquotaIcms {
            get {
                return this.idAliquotaIcmsField;
            }
            set {
                this.idAliquotaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcms {
            get {
                return this.percAliquotaIcmsField;
            }
            set {
                this.percAliquotaIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcms {
            get {
                return this.vlrIcmsField;
            }
            set {
                this.vlrIcmsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcmsCredito {
            get {
                return this.percAliquotaIcmsCreditoField;
            }
            set {
                this.percAliquotaIcmsCreditoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsCredito {
            get {
                return this.vlrIcmsCreditoField;
            }
            set {
                this.vlrIcmsCreditoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrPautaIcmsSt {
            get {
                return this.vlrPautaIcmsStField;
            }
            set {
                this.vlrPautaIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public string ModalidadeBcIcmsSt {
            get {
                return this.modalidadeBcIcmsStField;
            }
            set {
                this.modalidadeBcIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaReducaoBcIcmsSt {
            get {
                return this.percAliquotaReducaoBcIcmsStField;
            }
            set {
                this.percAliquotaReducaoBcIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercMvaSt {
            get {
                return this.percMvaStField;
            }
            set {
                this.percMvaStField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBaseIcmsSt {
            get {
                return this.vlrBaseIcmsStField;
            }
            set {
                this.vlrBaseIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcmsSt {
            get {
                return this.percAliquotaIcmsStField;
            }
            set {
                this.percAliquotaIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsSt {
            get {
                return this.vlrIcmsStField;
            }
            set {
                this.vlrIcmsStField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBaseIcmsStRetido {
            get {
                return this.vlrBaseIcmsStRetidoField;
            }
            set {
                this.vlrBaseIcmsStRetidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsStRetido {
            get {
                return this.vlrIcmsStRetidoField;
            }
            set {
                this.vlrIcmsStRetidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaIcmsDesonerado {
            get {
                return this.percAliquotaIcmsDesoneradoField;
            }
            set {
                this.percAliquotaIcmsDesoneradoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsDesonerado {
            get {
                return this.vlrIcmsDesoneradoField;
            }
            set {
                this.vlrIcmsDesoneradoField = value;
            }
        }
        
        /// <remarks/>
        public int MotivoDesoneracao {
            get {
                return this.motivoDesoneracaoField;
            }
            set {
                this.motivoDesoneracaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrBCUFDestinatario {
            get {
                return this.vlrBCUFDestinatarioField;
            }
            set {
                this.vlrBCUFDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercICMSDest {
            get {
                return this.percICMSDestField;
            }
            set {
                this.percICMSDestField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercICMSIterstadual {
            get {
                return this.percICMSIterstadualField;
            }
            set {
                this.percICMSIterstadualField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercICMSIterstadualPartilha {
            get {
                return this.percICMSIterstadualPartilhaField;
            }
            set {
                this.percICMSIterstadualPartilhaField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercFCPDest {
            get {
                return this.percFCPDestField;
            }
            set {
                this.percFCPDestField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrFCPUFDestinatario {
            get {
                return this.vlrFCPUFDestinatarioField;
            }
            set {
                this.vlrFCPUFDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrICMSUFDestinataria {
            get {
                return this.vlrICMSUFDestinatariaField;
            }
            set {
                this.vlrICMSUFDestinatariaField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrICMSUFRemetente {
            get {
                return this.vlrICMSUFRemetenteField;
            }
            set {
                this.vlrICMSUFRemetenteField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsOperacao {
            get {
                return this.vlrIcmsOperacaoField;
            }
            set {
                this.vlrIcmsOperacaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercAliquotaDiferimento {
            get {
                return this.percAliquotaDiferimentoField;
            }
            set {
                this.percAliquotaDiferimentoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIcmsDiferido {
            get {
                return this.vlrIcmsDiferidoField;
            }
            set {
                this.vlrIcmsDiferidoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraInsercao {
            get {
                return this.dataHoraInsercaoField;
            }
            set {
                this.dataHoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraAlteracao {
            get {
                return this.dataHoraAlteracaoField;
            }
            set {
                this.dataHoraAlteracaoField = value;
            }
        }

        /// <remarks/>
        public decimal PercFCP {
            get {
                return this.percFCPField;
            }
            set {
                this.percFCPField = value;
            }
        }

        /// <remarks/>
        public decimal ValorFCP {
            get {
                return this.valorFCPField;
            }
            set {
                this.valorFCPField = value;
            }
        }

        /// <remarks/>
        public decimal ValorBaseCalculoFCPST {
            get {
                return this.valorBaseCalculoFCPSTField;
            }
            set {
                this.valorBaseCalculoFCPSTField = value;
            }
        }

        /// <remarks/>
        public decimal PercFCPST {
            get {
                return this.percFCPSTField;
            }
            set {
                this.percFCPSTField = value;
            }
        }

        /// <remarks/>
        public decimal ValorFCPST {
            get {
                return this.valorFCPSTField;
            }
            set {
                this.valorFCPSTField = value;
            }
        }

        /// <remarks/>
        public decimal ValorBaseCalculoFCP {
            get {
                return this.valorBaseCalculoFCPField;
            }
            set {
                this.valorBaseCalculoFCPField = value;
            }
        }

        /// <remarks/>
        public decimal PercST {
            get {
                return this.percSTField;
            }
            set {
                this.percSTField = value;
            }
        }

        /// <remarks/>
        public decimal ValorBaseCalculoFCPSTRet {
            get {
                return this.valorBaseCalculoFCPSTRetField;
            }
            set {
                this.valorBaseCalculoFCPSTRetField = value;
            }
        }

        /// <remarks/>
        public decimal PercFCPSTRet {
            get {
                return this.percFCPSTRetField;
            }
            set {
                this.percFCPSTRetField = value;
            }
        }

        /// <remarks/>
        public decimal ValorFCPSTRet {
            get {
                return this.valorFCPSTRetField;
            }
            set {
                this.valorFCPSTRetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Tributacao {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        private bool tributadoUnidadeField;
        
        private int idPerfilFiscalField;
        
        private string codCfopField;
        
        private decimal vlrTotalTributosField;
        
        private decimal percTotalTributosField;
        
        private string codNcmField;
        
        private string codNVEField;
        
        private string codCESTField;
        
        private string indEscalaField;
        
        private string cNPJFabField;
        
        private string codBenefField;
        
        private string excecaoTipiField;
        
        private decimal percDevolucaoField;
        
        private decimal vlrIpiDevolucaoField;
        
        private System.DateTime datahoraInsercaoField;
        
        private System.DateTime datahoraAlteracaoField;
        
        private Icms icmsField;
        
        private Partilha partilhaField;
        
        private Repasse repasseField;
        
        private IPI ipiField;
        
        private II iiField;
        
        private PisCofins pisField;
        
        private PisCofins cofinsField;
        
        private Iss issField;
        
        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        /// <remarks/>
        public bool TributadoUnidade {
            get {
                return this.tributadoUnidadeField;
            }
            set {
                this.tributadoUnidadeField = value;
            }
        }
        
        /// <remarks/>
        public int IdPerfilFiscal {
            get {
                return this.idPerfilFiscalField;
            }
            set {
                this.idPerfilFiscalField = value;
            }
        }
        
        /// <remarks/>
        public string CodCfop {
            get {
                return this.codCfopField;
            }
            set {
                this.codCfopField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrTotalTributos {
            get {
                return this.vlrTotalTributosField;
            }
            set {
                this.vlrTotalTributosField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercTotalTributos {
            get {
                return this.percTotalTributosField;
            }
            set {
                this.percTotalTributosField = value;
            }
        }
        
        /// <remarks/>
        public string CodNcm {
            get {
                return this.codNcmField;
            }
            set {
                this.codNcmField = value;
            }
        }
        
        /// <remarks/>
        public string CodNVE {
            get {
                return this.codNVEField;
            }
            set {
                this.codNVEField = value;
            }
        }
        
        /// <remarks/>
        public string CodCEST {
            get {
                return this.codCESTField;
            }
            set {
                this.codCESTField = value;
            }
        }
        
        /// <remarks/>
        public string indEscala {
            get {
                return this.indEscalaField;
            }
            set {
                this.indEscalaField = value;
            }
        }
        
        /// <remarks/>
        public string CNPJFab {
            get {
                return this.cNPJFabField;
            }
            set {
                this.cNPJFabField = value;
            }
        }
        
        /// <remarks/>
        public string CodBenef {
            get {
                return this.codBenefField;
            }
            set {
                this.codBenefField = value;
            }
        }
        
        /// <remarks/>
        public string ExcecaoTipi {
            get {
                return this.excecaoTipiField;
            }
            set {
                this.excecaoTipiField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercDevolucao {
            get {
                return this.percDevolucaoField;
            }
            set {
                this.percDevolucaoField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrIpiDevolucao {
            get {
                return this.vlrIpiDevolucaoField;
            }
            set {
                this.vlrIpiDevolucaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DatahoraInsercao {
            get {
                return this.datahoraInsercaoField;
            }
            set {
                this.datahoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DatahoraAlteracao {
            get {
                return this.datahoraAlteracaoField;
            }
            set {
                this.datahoraAlteracaoField = value;
            }
        }
        
        /// <remarks/>
        public Icms Icms {
            get {
                return this.icmsField;
            }
            set {
                this.icmsField = value;
            }
        }
        
        /// <remarks/>
        public Partilha Partilha {
            get {
                return this.partilhaField;
            }
            set {
                this.partilhaField = value;
            }
        }
        
        /// <remarks/>
        public Repasse Repasse {
            get {
                return this.repasseField;
            }
            set {
                this.repasseField = value;
            }
        }
        
        /// <remarks/>
        public IPI Ipi {
            get {
                return this.ipiField;
            }
            set {
                this.ipiField = value;
            }
        }
        
        /// <remarks/>
        public II II {
            get {
                return this.iiField;
            }
            set {
                this.iiField = value;
            }
        }
        
        /// <remarks/>
        public PisCofins Pis {
            get {
                return this.pisField;
            }
            set {
                this.pisField = value;
            }
        }
        
        /// <remarks/>
        public PisCofins Cofins {
            get {
                return this.cofinsField;
            }
            set {
                this.cofinsField = value;
            }
        }
        
        /// <remarks/>
        public Iss Iss {
            get {
                return this.issField;
            }
            set {
                this.issField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Veiculo {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        private int idNotFiscalEmissaoItemVeiculoField;
        
        private int tipoOperacaoField;
        
        private string chassiField;
        
        private string codCorField;
        
        private string corField;
        
        private string potenciaField;
        
        private string cilindradaField;
        
        private decimal pesoLiquidoField;
        
        private decimal pesoBrutoField;
        
        private string numSerieField;
        
        private string tipoCombustivelField;
        
        private string numMotorField;
        
        private decimal cmtField;
        
        private string distanciaEixosField;
        
        private int anoModeloField;
        
        private int anoFabricacaoField;
        
        private string tipoPinturaField;
        
        private string tipoVeiculoField;
        
        private int especieVeiculoField;
        
        private string vinField;
        
        private int condicaoVeiculoField;
        
        private int codMarcaModeloField;
        
        private string codCorDenatranField;
        
        private int lotacaoField;
        
        private int tipoRestricaoField;
        
        private System.DateTime dataHoraInsercaoField;
        
        private System.DateTime dataHoraAlteracaoField;
        
        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotFiscalEmissaoItemVeiculo {
            get {
                return this.idNotFiscalEmissaoItemVeiculoField;
            }
            set {
                this.idNotFiscalEmissaoItemVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoOperacao {
            get {
                return this.tipoOperacaoField;
            }
            set {
                this.tipoOperacaoField = value;
            }
        }
        
        /// <remarks/>
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        /// <remarks/>
        public string CodCor {
            get {
                return this.codCorField;
            }
            set {
                this.codCorField = value;
            }
        }
        
        /// <remarks/>
        public string Cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        /// <remarks/>
        public string Potencia {
            get {
                return this.potenciaField;
            }
            set {
                this.potenciaField = value;
            }
        }
        
        /// <remarks/>
        public string Cilindrada {
            get {
                return this.cilindradaField;
            }
            set {
                this.cilindradaField = value;
            }
        }
        
        /// <remarks/>
        public decimal PesoLiquido {
            get {
                return this.pesoLiquidoField;
            }
            set {
                this.pesoLiquidoField = value;
            }
        }
        
        /// <remarks/>
        public decimal PesoBruto {
            get {
                return this.pesoBrutoField;
            }
            set {
                this.pesoBrutoField = value;
            }
        }
        
        /// <remarks/>
        public string NumSerie {
            get {
                return this.numSerieField;
            }
            set {
                this.numSerieField = value;
            }
        }
        
        /// <remarks/>
        public string TipoCombustivel {
            get {
                return this.tipoCombustivelField;
            }
            set {
                this.tipoCombustivelField = value;
            }
        }
        
        /// <remarks/>
        public string NumMotor {
            get {
                return this.numMotorField;
            }
            set {
                this.numMotorField = value;
            }
        }
        
        /// <remarks/>
        public decimal Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
            }
        }
        
        /// <remarks/>
        public string DistanciaEixos {
            get {
                return this.distanciaEixosField;
            }
            set {
                this.distanciaEixosField = value;
            }
        }
        
        /// <remarks/>
        public int AnoModelo {
            get {
                return this.anoModeloField;
            }
            set {
                this.anoModeloField = value;
            }
        }
        
        /// <remarks/>
        public int AnoFabricacao {
            get {
                return this.anoFabricacaoField;
            }
            set {
                this.anoFabricacaoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoPintura {
            get {
                return this.tipoPinturaField;
            }
            set {
                this.tipoPinturaField = value;
            }
        }
        
        /// <remarks/>
        public string TipoVeiculo {
            get {
                return this.tipoVeiculoField;
            }
            set {
                this.tipoVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public int EspecieVeiculo {
            get {
                return this.especieVeiculoField;
            }
            set {
                this.especieVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public string Vin {
            get {
                return this.vinField;
            }
            set {
                this.vinField = value;
            }
        }
        
        /// <remarks/>
        public int CondicaoVeiculo {
            get {
                return this.condicaoVeiculoField;
            }
            set {
                this.condicaoVeiculoField = value;
            }
        }
        
        /// <remarks/>
        public int CodMarcaModelo {
            get {
                return this.codMarcaModeloField;
            }
            set {
                this.codMarcaModeloField = value;
            }
        }
        
        /// <remarks/>
        public string CodCorDenatran {
            get {
                return this.codCorDenatranField;
            }
            set {
                this.codCorDenatranField = value;
            }
        }
        
        /// <remarks/>
        public int Lotacao {
            get {
                return this.lotacaoField;
            }
            set {
                this.lotacaoField = value;
            }
        }
        
        /// <remarks/>
        public int TipoRestricao {
            get {
                return this.tipoRestricaoField;
            }
            set {
                this.tipoRestricaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraInsercao {
            get {
                return this.dataHoraInsercaoField;
            }
            set {
                this.dataHoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraAlteracao {
            get {
                return this.dataHoraAlteracaoField;
            }
            set {
                this.dataHoraAlteracaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ItemExportacao {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        private string numDrawbackField;
        
        private string numRegistroField;
        
        private string chaveAcessoField;
        
        private decimal qtdeField;
        
        private System.DateTime dataHoraInsercaoField;
        
        private System.DateTime dataHoraAlteracaoField;
        
        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        /// <remarks/>
        public string NumDrawback {
            get {
                return this.numDrawbackField;
            }
            set {
                this.numDrawbackField = value;
            }
        }
        
        /// <remarks/>
        public string NumRegistro {
            get {
                return this.numRegistroField;
            }
            set {
                this.numRegistroField = value;
            }
        }
        
        /// <remarks/>
        public string ChaveAcesso {
            get {
                return this.chaveAcessoField;
            }
            set {
                this.chaveAcessoField = value;
            }
        }
        
        /// <remarks/>
        public decimal Qtde {
            get {
                return this.qtdeField;
            }
            set {
                this.qtdeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraInsercao {
            get {
                return this.dataHoraInsercaoField;
            }
            set {
                this.dataHoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraAlteracao {
            get {
                return this.dataHoraAlteracaoField;
            }
            set {
                this.dataHoraAlteracaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Adicao {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoItemImportacaoField;
        
        private int idNotaFiscalEmissaoItemImportacaoAdicaoField;
        
        private int numAdicaoField;
        
        private int numSeqAdicaoField;
        
        private string codFabricanteField;
        
        private decimal vlrDescontoField;

        private string numDrawbackField;

        private System.DateTime dataHoraInsercaoField;
        
        private System.DateTime dataHoraAlteracaoField;
        
        /// <remarks/>
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItemImportacao {
            get {
                return this.idNotaFiscalEmissaoItemImportacaoField;
            }
            set {
                this.idNotaFiscalEmissaoItemImportacaoField = value;
            }
        }
        
        /// <remarks/>
        public int IdNotaFiscalEmissaoItemImportacaoAdicao {
            get {
                return this.idNotaFiscalEmissaoItemImportacaoAdicaoField;
            }
            set {
                this.idNotaFiscalEmissaoItemImportacaoAdicaoField = value;
            }
        }
        
        /// <remarks/>
        public int NumAdicao {
            get {
                return this.numAdicaoField;
            }
            set {
                this.numAdicaoField = value;
            }
        }
        
        /// <remarks/>
        public int NumSeqAdicao {
            get {
                return this.numSeqAdicaoField;
            }
            set {
                this.numSeqAdicaoField = value;
            }
        }
        
        /// <remarks/>
        public string CodFabricante {
            get {
                return this.codFabricanteField;
            }
            set {
                this.codFabricanteField = value;
            }
        }
        
        /// <remarks/>
        public decimal VlrDesconto {
            get {
                return this.vlrDescontoField;
            }
            set {
                this.vlrDescontoField = value;
            }
        }

        /// <remarks/>
        public string NumDrawback {
            get {
                return this.numDrawbackField;
            }
            set {
                this.numDrawbackField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao {
            get {
                return this.dataHoraInsercaoField;
            }
            set {
                this.dataHoraInsercaoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataHoraAlteracao {
            get {
                return this.dataHoraAlteracaoField;
            }
            set {
                this.dataHoraAlteracaoField = value;
            }
        }
    }
}
