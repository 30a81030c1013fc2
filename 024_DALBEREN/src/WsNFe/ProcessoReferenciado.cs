/*
 * Links a note, by IdEmpresa and IdNotaFiscalEmissao, to a referenced process number and origin
 * indicator for the service contract.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProcessoReferenciado {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        /// <summary>
        /// As a string, NumProcesso keeps leading zeros and any punctuation exactly as entered.
        /// </summary>
        private string numProcessoField;
        
        /// <summary>
        /// A plain int with no enum behind it, so no value is rejected on this side.
        /// </summary>
        private int indOrigemProcessoField;
        
        public int IdEmpresa {
            get {
                return this.idEmpresaField;
            }
            set {
                this.idEmpresaField = value;
            }
        }
        
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        public string NumProcesso {
            get {
                return this.numProcessoField;
            }
            set {
                this.numProcessoField = value;
            }
        }
        
        public int IndOrigemProcesso {
            get {
                return this.indOrigemProcessoField;
            }
            set {
                this.indOrigemProcessoField = value;
            }
        }
    }
}
