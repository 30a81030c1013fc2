/*
 * Holds a correction-letter event exchanged with the SOAP client in Service1. EnviarCartaCorrecao
 * sends it by ref and replaces the caller's object with the one in the reply, while
 * ObterCartaCorrecao hands one back as an out value. Each public property only wraps its private
 * field, and XmlSerializer writes it under the property name in the tempuri namespace, so renaming
 * a property changes the message.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EVENTO_CCORRECAO {
        
        private string cORRECAOField;
        
        /// <summary>
        /// DateTime is a value type, so an unset event time is still written, as DateTime.MinValue,
        /// rather than left out.
        /// </summary>
        private System.DateTime dHREGEVENTOField;
        
        /// <summary>
        /// Int fields default to 0 and are always serialized; 0 here means nothing was set.
        /// </summary>
        private int iDNFFATField;
        
        private int nRNOTAField;
        
        private string pROTOCOLOField;
        
        private int sERIEField;
        
        private int uSUARIOField;
        
        public string CORRECAO {
            get {
                return this.cORRECAOField;
            }
            set {
                this.cORRECAOField = value;
            }
        }
        
        public System.DateTime DHREGEVENTO {
            get {
                return this.dHREGEVENTOField;
            }
            set {
                this.dHREGEVENTOField = value;
            }
        }
        
        public int IDNFFAT {
            get {
                return this.iDNFFATField;
            }
            set {
                this.iDNFFATField = value;
            }
        }
        
        public int NRNOTA {
            get {
                return this.nRNOTAField;
            }
            set {
                this.nRNOTAField = value;
            }
        }
        
        public string PROTOCOLO {
            get {
                return this.pROTOCOLOField;
            }
            set {
                this.pROTOCOLOField = value;
            }
        }
        
        public int SERIE {
            get {
                return this.sERIEField;
            }
            set {
                this.sERIEField = value;
            }
        }
        
        public int USUARIO {
            get {
                return this.uSUARIOField;
            }
            set {
                this.uSUARIOField = value;
            }
        }
    }
}
