/*
 * One entry of the array that Service1.Inutilizar sends and gets back. Several ranges can go in
 * one call, one entry each, and the reply replaces the caller's array. The lower-case property
 * names are the XML element names, so they must stay as written.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class stcDadosInutilizacao {
        
        private string serieField;
        
        private string justificativaField;
        
        private string modeloField;
        
        private int numeroField;
        
        /// <summary>
        /// Nullable so an entry may have no link to a stored note.
        /// </summary>
        private System.Nullable<int> idNFFatField;
        
        private bool retorno_autorizadoField;
        
        public string serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public string justificativa {
            get {
                return this.justificativaField;
            }
            set {
                this.justificativaField = value;
            }
        }
        
        public string modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public int numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable set, a null idNFFat is written as an element marked xsi:nil instead of
        /// being left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> idNFFat {
            get {
                return this.idNFFatField;
            }
            set {
                this.idNFFatField = value;
            }
        }
        
        /// <summary>
        /// Filled from the reply; its element name comes from the property, Retorno_autorizado, not
        /// from the field.
        /// </summary>
        public bool Retorno_autorizado {
            get {
                return this.retorno_autorizadoField;
            }
            set {
                this.retorno_autorizadoField = value;
            }
        }
    }
}
