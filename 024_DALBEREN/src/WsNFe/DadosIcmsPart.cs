namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcmsPart {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codigoTributacaoICMSField;
        
        private int modalidadeBaseCalculoField;
        
        private string vlrBaseCalculoField;
        
        private string pctReducaoBCField;
        
        private string aliqImpostoField;
        
        private string vlrIcmsField;
        
        private int modalidadeBaseCalculoSubTribField;
        
        private string pctMargemValorAdicionadoField;
        
        private string pctReducaoBCSTField;
        
        private string vlrBCSTField;
        
        private string aliqSTField;
        
        private string vlrSTField;
        
        private string pctDeterminacaoVlrBCField;
        
        private string ufSTField;
        
        private int icmsIdField;
        
        public OrigemMercadoria origemMercadoria {
            get {
                return this.origemMercadoriaField;
            }
            set {
                this.origemMercadoriaField = value;
            }
        }
        
        public string codigoTributacaoICMS {
            get {
                return this.codigoTributacaoICMSField;
            }
            set {
                this.codigoTributacaoICMSField = value;
            }
        }
        
        public int modalidadeBaseCalculo {
            get {
                return this.modalidadeBaseCalculoField;
            }
            set {
                this.modalidadeBaseCalculoField = value;
            }
        }
        
        public string vlrBaseCalculo {
            get {
                return this.vlrBaseCalculoField;
            }
            set {
                this.vlrBaseCalculoField = value;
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
        
        public string aliqImposto {
            get {
                return this.aliqImpostoField;
            }
            set {
                this.aliqImpostoField = value;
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
        
        public string pctDeterminacaoVlrBC {
            get {
                return this.pctDeterminacaoVlrBCField;
            }
            set {
                this.pctDeterminacaoVlrBCField = value;
            }
        }
        
        public string ufST {
            get {
                return this.ufSTField;
            }
            set {
                this.ufSTField = value;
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
