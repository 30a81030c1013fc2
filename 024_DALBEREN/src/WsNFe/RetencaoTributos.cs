/*
 * Holds the amounts withheld from a note: PIS, COFINS, CSLL and IRRF, with the IRRF base, all
 * keyed by IdEmpresa and IdNotaFiscalEmissao. Each property only stores a decimal, so the type
 * does no tax arithmetic.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RetencaoTributos {
        
        private int idEmpresaField;
        
        private int idNotaFiscalEmissaoField;
        
        /// <summary>
        /// Unset amounts stay at decimal 0 and are still serialized, so a 0 withheld value and one
        /// never filled look the same to the service.
        /// </summary>
        private decimal vlrRetPisField;
        
        private decimal vlrRetCofinsField;
        
        private decimal vlrRetCsllField;
        
        /// <summary>
        /// VlrBaseIrrf and VlrIrrf are both stored; neither is derived from the other, so a caller
        /// changing one must update the other.
        /// </summary>
        private decimal vlrBaseIrrfField;
        
        private decimal vlrIrrfField;
        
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
        
        public decimal VlrRetPis {
            get {
                return this.vlrRetPisField;
            }
            set {
                this.vlrRetPisField = value;
            }
        }
        
        public decimal VlrRetCofins {
            get {
                return this.vlrRetCofinsField;
            }
            set {
                this.vlrRetCofinsField = value;
            }
        }
        
        public decimal VlrRetCsll {
            get {
                return this.vlrRetCsllField;
            }
            set {
                this.vlrRetCsllField = value;
            }
        }
        
        public decimal VlrBaseIrrf {
            get {
                return this.vlrBaseIrrfField;
            }
            set {
                this.vlrBaseIrrfField = value;
            }
        }
        
        public decimal VlrIrrf {
            get {
                return this.vlrIrrfField;
            }
            set {
                this.vlrIrrfField = value;
            }
        }
    }
}
