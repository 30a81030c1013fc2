namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsSN900 {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codSituacaoOperacaoSimplesNacionalField;
        
        private int modalidadeBCField;
        
        private string vlrBCField;
        
        private string pctReducaoBCField;
        
        private string aliquotaImpostoField;
        
        private string vlrIcmsField;
        
        private int modalidadeBCSTField;
        
        private string pctMargemVlrAdicionadoField;
        
        private string pctReducaoBCSTField;
        
        private string vlrBCSTField;
        
        private string aliqSTField;
        
        private string vlrSTField;
        
        private string aliqCalculoCreditoSimplesNacinalField;
        
        private string vlrCreditoIcmsSimplesNacionalField;
        
        private int icmsIdField;
        
        private string valorBaseCalculoFCPSTField;
        
        private string percFCPSTField;
        
        private string valorFCPSTField;
        
        public OrigemMercadoria origemMercadoria {
            get {
                return this.origemMercadoriaField;
            }
            set {
                this.origemMercadoriaField = value;
            }
        }
        
        public string codSituacaoOperacaoSimplesNacional {
            get {
                return this.codSituacaoOperacaoSimplesNacionalField;
            }
            set {
                this.codSituacaoOperacaoSimplesNacionalField = value;
            }
        }
        
        public int modalidadeBC {
            get {
                return this.modalidadeBCField;
            }
            set {
                this.modalidadeBCField = value;
            }
        }
        
        public string vlrBC {
            get {
                return this.vlrBCField;
            }
            set {
                this.vlrBCField = value;
            }
        }
        
        public string pctReducaoBC {
            get {
                return this.pctReducaoBCField;
            }
            set {
                this.pctReducaoBCField = value;
            }
        }
        
        public string aliquotaImposto {
            get {
                return this.aliquotaImpostoField;
            }
            set {
                this.aliquotaImpostoField = value;
            }
        }
        
        public string vlrIcms {
            get {
                return this.vlrIcmsField;
            }
            set {
                this.vlrIcmsField = value;
            }
        }
        
        public int modalidadeBCST {
            get {
                return this.modalidadeBCSTField;
            }
            set {
                this.modalidadeBCSTField = value;
            }
        }
        
        public string pctMargemVlrAdicionado {
            get {
                return this.pctMargemVlrAdicionadoField;
            }
            set {
                this.pctMargemVlrAdicionadoField = value;
            }
        }
        
        public string pctReducaoBCST {
            get {
                return this.pctReducaoBCSTField;
            }
            set {
                this.pctReducaoBCSTField = value;
            }
        }
        
        public string vlrBCST {
            get {
                return this.vlrBCSTField;
            }
            set {
                this.vlrBCSTField = value;
            }
        }
        
        public string aliqST {
            get {
                return this.aliqSTField;
            }
            set {
                this.aliqSTField = value;
            }
        }
        
        public string vlrST {
            get {
                return this.vlrSTField;
            }
            set {
                this.vlrSTField = value;
            }
        }
        
        public string aliqCalculoCreditoSimplesNacinal {
            get {
                return this.aliqCalculoCreditoSimplesNacinalField;
            }
            set {
                this.aliqCalculoCreditoSimplesNacinalField = value;
            }
        }
        
        public string vlrCreditoIcmsSimplesNacional {
            get {
                return this.vlrCreditoIcmsSimplesNacionalField;
            }
            set {
                this.vlrCreditoIcmsSimplesNacionalField = value;
            }
        }
        
        public int icmsId {
            get {
                return this.icmsIdField;
            }
            set {
                this.icmsIdField = value;
            }
        }
        
        public string valorBaseCalculoFCPST {
            get {
                return this.valorBaseCalculoFCPSTField;
            }
            set {
                this.valorBaseCalculoFCPSTField = value;
            }
        }
        
        public string percFCPST {
            get {
                return this.percFCPSTField;
            }
            set {
                this.percFCPSTField = value;
            }
        }
        
        public string valorFCPST {
            get {
                return this.valorFCPSTField;
            }
            set {
                this.valorFCPSTField = value;
            }
        }
    }
}
