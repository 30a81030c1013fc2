namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsSN500 {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codSituacaoOperacaoSimplesNacionalField;
        
        private string vlrBCSTRetidoField;
        
        private string vlrSTRetidoField;
        
        private int icmsIdField;
        
        private string percSTField;
        
        private string valorBaseCalculoFCPSTRetField;
        
        private string percFCPSTRetField;
        
        private string valorFCPSTRetField;
        
        private string vlrICMSSubstitutoField;
        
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
        
        public string vlrBCSTRetido {
            get {
                return this.vlrBCSTRetidoField;
            }
            set {
                this.vlrBCSTRetidoField = value;
            }
        }
        
        public string vlrSTRetido {
            get {
                return this.vlrSTRetidoField;
            }
            set {
                this.vlrSTRetidoField = value;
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
        
        public string percST {
            get {
                return this.percSTField;
            }
            set {
                this.percSTField = value;
            }
        }
        
        public string valorBaseCalculoFCPSTRet {
            get {
                return this.valorBaseCalculoFCPSTRetField;
            }
            set {
                this.valorBaseCalculoFCPSTRetField = value;
            }
        }
        
        public string percFCPSTRet {
            get {
                return this.percFCPSTRetField;
            }
            set {
                this.percFCPSTRetField = value;
            }
        }
        
        public string valorFCPSTRet {
            get {
                return this.valorFCPSTRetField;
            }
            set {
                this.valorFCPSTRetField = value;
            }
        }
        
        public string vlrICMSSubstituto {
            get {
                return this.vlrICMSSubstitutoField;
            }
            set {
                this.vlrICMSSubstitutoField = value;
            }
        }
    }
}
