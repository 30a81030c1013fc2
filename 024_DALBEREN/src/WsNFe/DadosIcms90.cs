namespace DALBEREN.WsNFe {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DadosIcms90 {
        
        private OrigemMercadoria origemMercadoriaField;
        
        private string codigosTributacaoIcmsField;
        
        private int modalidadeBaseCalculoField;
        
        private string vlrBaseCalculoField;
        
        private string pctReducaoBCField;
        
        private string aliquotaImpostoField;
        
        private string vlrICMSField;
        
        private int modalidadeBaseCalculoSubTribField;
        
        private string pctMargemValorAdicionadoField;
        
        private string pctReducaoBCSTField;
        
        private string vlrBCSTField;
        
        private string aliqSTField;
        
        private string vlrSTField;
        
        private string vlrIcmsDesoneradoField;
        
        private System.Nullable<MotivoDesoneracaoIcms> motivoDesoneracaoIcmsField;
        
        private int icmsIdField;
        
        private string valorBaseCalculoFCPField;
        
        private string percFCPField;
        
        private string valorFCPField;
        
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
        
        public string codigosTributacaoIcms {
            get {
                return this.codigosTributacaoIcmsField;
            }
            set {
                this.codigosTributacaoIcmsField = value;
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
        
        public string aliquotaImposto {
            get {
                return this.aliquotaImpostoField;
            }
            set {
                this.aliquotaImpostoField = value;
            }
        }
        
        public string vlrICMS {
            get {
                return this.vlrICMSField;
            }
            set {
                this.vlrICMSField = value;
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
        
        public string vlrIcmsDesonerado {
            get {
                return this.vlrIcmsDesoneradoField;
            }
            set {
                this.vlrIcmsDesoneradoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<MotivoDesoneracaoIcms> motivoDesoneracaoIcms {
            get {
                return this.motivoDesoneracaoIcmsField;
            }
            set {
                this.motivoDesoneracaoIcmsField = value;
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
        
        public string valorBaseCalculoFCP {
            get {
                return this.valorBaseCalculoFCPField;
            }
            set {
                this.valorBaseCalculoFCPField = value;
            }
        }
        
        public string percFCP {
            get {
                return this.percFCPField;
            }
            set {
                this.percFCPField = value;
            }
        }
        
        public string valorFCP {
            get {
                return this.valorFCPField;
            }
            set {
                this.valorFCPField = value;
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
