namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsSN101 {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codigoSituacaoOperacaoSimplesNacionalField;
        
        private string aliqCalculoCreditoSimplesNacionalField;
        
        private string vlrCreditoSimplesNacionalField;
        
        private int icmsIdField;
        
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
        
        public string aliqCalculoCreditoSimplesNacional {
            get {
                return this.aliqCalculoCreditoSimplesNacionalField;
            }
            set {
                this.aliqCalculoCreditoSimplesNacionalField = value;
            }
        }
        
        public string vlrCreditoSimplesNacional {
            get {
                return this.vlrCreditoSimplesNacionalField;
            }
            set {
                this.vlrCreditoSimplesNacionalField = value;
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
    }
}
