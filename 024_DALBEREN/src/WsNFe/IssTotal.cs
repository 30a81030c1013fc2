/*
 * Carries ISS totals for one note, keyed by IdEmpresa and IdNotaFiscalEmissao, as a serializable
 * type in the service's tempuri namespace. Each property only stores its value.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class IssTotal {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        /// <summary>
        /// The three decimals are independent: nothing here derives VlrBaseIss from VlrServicos or
        /// VlrIss from VlrBaseIss, so the caller must keep them consistent.
        /// </summary>
        private decimal vlrServicosField;
        
        private decimal vlrBaseIssField;
        
        /// <summary>
        /// Decimal defaults to 0, so an unset amount goes out as 0 rather than being omitted.
        /// </summary>
        private decimal vlrIssField;
        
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
        
        public decimal VlrServicos {
            get {
                return this.vlrServicosField;
            }
            set {
                this.vlrServicosField = value;
            }
        }
        
        public decimal VlrBaseIss {
            get {
                return this.vlrBaseIssField;
            }
            set {
                this.vlrBaseIssField = value;
            }
        }
        
        public decimal VlrIss {
            get {
                return this.vlrIssField;
            }
            set {
                this.vlrIssField = value;
            }
        }
    }
}
