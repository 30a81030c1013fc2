/*
 * Chooses how Consultar identifies a note: by number and series or by access key.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoConsulta {
        
        numeroSerie,
        
        chaveAcesso,
    }
}
