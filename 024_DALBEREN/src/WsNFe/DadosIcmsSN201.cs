namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsSN201 {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codigoSituacaoOperacaoSimplesNacionalField;
        
        private int modalidadeBaseCalculoSubTribField;
        
        private string pctMargemValorAdicionadoField;
        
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
        
        public string codigoSituacaoOperacaoSimplesNacional {
            get {
                return this.codigoSituacaoOperacaoSimplesNacionalField;
            }
            set {
                this.codigoSituacaoOperacaoSimplesNacionalField = value;
            }
        }
        
        public int modalidadeBaseCalculoSubTrib {
            get {
                return this.modalidadeBaseCalculoSubTribField;
            }
            set {
                this.modalidadeBaseCalculoSubTribField = value;
            }
        }
        
        public string pctMargemValorAdicionado {
            get {
                return this.pctMargemValorAdicionadoField;
            }
            set {
                this.pctMargemValorAdicionadoField = value;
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
