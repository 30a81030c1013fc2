/*
 * Reasons for ICMS relief in the service contract. The numbers are not contiguous: 2 and 13 to 89
 * have no member.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MotivoDesoneracaoIcms {
        
        /// <summary>
        /// XmlSerializer writes a member's name, not its number, so the numeric values only matter
        /// inside the program.
        /// </summary>
        Taxi = 1,
        
        ProdutorAgropecuario = 3,
        
        FrotistaLocadora = 4,
        
        DiplomaticoConsular = 5,
        
        UtilitariosMotocicletasAmazonia = 6,
        
        Suframa = 7,
        
        VendaOrgaoPublico = 8,
        
        Outros = 9,
        
        DeficienteCondutor = 10,
        
        DeficienteNaoCondutor = 11,
        
        OrgaoFomento = 12,
        
        SolicitadoFisco = 90,
    }
}
