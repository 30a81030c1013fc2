/*
 * Goods-origin codes 0 to 8, with no gaps. XmlSerializer sends the member name, so renaming a
 * member changes what the service receives.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum OrigemMercadoria {
        
        Nacional = 0,
        
        EstrangeiraImportacaoDireta = 1,
        
        EstrangeiraMercadoInterno = 2,
        
        NacionalImportacaoSuperior40 = 3,
        
        NacionalProcessosBasicos = 4,
        
        NacionalImportacaoInferior40 = 5,
        
        EstrangeiraImportacaoDiretaSemSimilar = 6,
        
        EstrangeiraMercadoInternoSemSimilar = 7,
        
        NacionalImportacaoSuperior70 = 8,
    }
}
