namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsSt {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codigosTributacaoIcmsField;
        
        private string vlrBCSTRetidoField;
        
        private string vlrSTRetidoField;
        
        private string vlrBcSTUfField;
        
        private string vlrSTUfField;
        
        private int icmsIdField;
        
        public OrigemMercadoria origemMercadoria {
            get {
                return this.origemMercadoriaField;
            }
            set {
                this.origemMercadoriaField = value;
            }
        }
        
        public string codigosTributacaoIcms {
            get {
                return this.codigosTributacaoIcmsField;
            }
            set {
                this.codigosTributacaoIcmsField = value;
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
        
        public string vlrBcSTUf {
            get {
                return this.vlrBcSTUfField;
            }
            set {
                this.vlrBcSTUfField = value;
            }
        }
        
        public string vlrSTUf {
            get {
                return this.vlrSTUfField;
            }
            set {
                this.vlrSTUfField = value;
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
