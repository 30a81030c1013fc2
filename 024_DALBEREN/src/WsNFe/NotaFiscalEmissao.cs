/*
 * Describes one note as sent to Service1.Enviar. The header fields sit beside the recipient
 * identification and the nested Total, InfoAdic and Itens objects, which XmlSerializer writes as
 * child elements named after the properties in the tempuri namespace. Each property is a plain
 * wrapper over its field with no checks, so every rule on values is left to the code that fills
 * the object. Enviar returns the access key and protocol through out parameters and does not write
 * them back here.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NotaFiscalEmissao {
        
        private int idNotaFiscalEmissaoField;
        
        private int numeroField;
        
        /// <summary>
        /// Serie and Modelo are strings, which keep leading zeros, while Numero is an int.
        /// </summary>
        private string serieField;
        
        private string modeloField;
        
        /// <summary>
        /// TipoEmissao, TipoOperacao and Finalidade are raw ints with no enum to limit them, so any
        /// int reaches the service as given.
        /// </summary>
        private int tipoEmissaoField;
        
        private int tipoOperacaoField;
        
        private int finalidadeField;
        
        private int codCfopField;
        
        private string naturezaOperacaoField;
        
        /// <summary>
        /// DataEmissao cannot be null; if it is left unset, DateTime.MinValue is sent.
        /// </summary>
        private System.DateTime dataEmissaoField;
        
        private int codClienteField;
        
        private string nomeDestinatarioField;
        
        /// <summary>
        /// CNPJ and CPF are separate strings; nothing here makes sure only one is filled or checks
        /// the digit format.
        /// </summary>
        private string cnpjDestinatarioField;
        
        private string cpfDestinatarioField;
        
        private string ieDestinatarioField;
        
        /// <summary>
        /// ChaveAcesso is only what the caller sets before sending; a new key comes back from
        /// Enviar's out parameter.
        /// </summary>
        private string chaveAcessoField;
        
        /// <summary>
        /// Null Total or InfoAdic references are left out of the XML instead of being sent as empty
        /// elements.
        /// </summary>
        private Total totalField;
        
        private InfoAdic infoAdicField;
        
        /// <summary>
        /// A null Itens array is omitted, while an empty array is written as an empty Itens
        /// element; each entry becomes a NotaFiscalEmissaoItem child.
        /// </summary>
        private NotaFiscalEmissaoItem[] itensField;
        
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        public int Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public int TipoEmissao {
            get {
                return this.tipoEmissaoField;
            }
            set {
                this.tipoEmissaoField = value;
            }
        }
        
        public int TipoOperacao {
            get {
                return this.tipoOperacaoField;
            }
            set {
                this.tipoOperacaoField = value;
            }
        }
        
        public int Finalidade {
            get {
                return this.finalidadeField;
            }
            set {
                this.finalidadeField = value;
            }
        }
        
        public int CodCfop {
            get {
                return this.codCfopField;
            }
            set {
                this.codCfopField = value;
            }
        }
        
        public string NaturezaOperacao {
            get {
                return this.naturezaOperacaoField;
            }
            set {
                this.naturezaOperacaoField = value;
            }
        }
        
        public System.DateTime DataEmissao {
            get {
                return this.dataEmissaoField;
            }
            set {
                this.dataEmissaoField = value;
            }
        }
        
        public int CodCliente {
            get {
                return this.codClienteField;
            }
            set {
                this.codClienteField = value;
            }
        }
        
        public string NomeDestinatario {
            get {
                return this.nomeDestinatarioField;
            }
            set {
                this.nomeDestinatarioField = value;
            }
        }
        
        public string CnpjDestinatario {
            get {
                return this.cnpjDestinatarioField;
            }
            set {
                this.cnpjDestinatarioField = value;
            }
        }
        
        public string CpfDestinatario {
            get {
                return this.cpfDestinatarioField;
            }
            set {
                this.cpfDestinatarioField = value;
            }
        }
        
        public string IeDestinatario {
            get {
                return this.ieDestinatarioField;
            }
            set {
                this.ieDestinatarioField = value;
            }
        }
        
        public string ChaveAcesso {
            get {
                return this.chaveAcessoField;
            }
            set {
                this.chaveAcessoField = value;
            }
        }
        
        public Total Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public InfoAdic InfoAdic {
            get {
                return this.infoAdicField;
            }
            set {
                this.infoAdicField = value;
            }
        }
        
        public NotaFiscalEmissaoItem[] Itens {
            get {
                return this.itensField;
            }
            set {
                this.itensField = value;
            }
        }
    }
}
