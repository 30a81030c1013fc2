/*
 * SOAP client for the note web service, built on SoapHttpClientProtocol. Each method packs its
 * inputs into an object array for Invoke, which sends one wrapped document/literal request and
 * returns the reply parts in order. Element 0 is the operation's return value, and the following
 * elements fill the ref and out parameters in their declared order, so each cast must match the
 * shape of the service's reply. Calls are synchronous and block the calling thread until the reply
 * arrives or Invoke throws.
 */
namespace DALBEREN.WsNFe {
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Reads the endpoint once from application settings; Url can still be changed on the
        /// instance before a call.
        /// </summary>
        public Service1() {
            this.Url = global::DALBEREN.Properties.Settings.Default.DALBEREN_WsNFe_Service1;
        }
        
        /// <summary>
        /// Sends the whole note; results[0] is an int status, and results[1] to results[3] hold the
        /// access key, protocol and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Enviar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Enviar(NotaFiscalEmissao nota, out string chaveAcesso, out string protocolo, out string mensagem) {
            object[] results = this.Invoke("Enviar", new object[] {
                        nota});
            chaveAcesso = ((string)(results[1]));
            protocolo = ((string)(results[2]));
            mensagem = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends the number, the series and a TipoConsulta, which goes out by its member name; the
        /// reply gives an int status, the XML text and a message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Consultar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Consultar(int numero, string serie, TipoConsulta tipoConsulta, out string xml, out string mensagem) {
            object[] results = this.Invoke("Consultar", new object[] {
                        numero,
                        serie,
                        tipoConsulta});
            xml = ((string)(results[1]));
            mensagem = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends the number, the series and the justification; the bool result and the message come
        /// from results[0] and results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Cancelar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool Cancelar(int numero, string serie, string justificativa, out string mensagem) {
            object[] results = this.Invoke("Cancelar", new object[] {
                        numero,
                        serie,
                        justificativa});
            mensagem = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same request shape as Cancelar without the justification; it returns a bool and a
        /// message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Remover", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool Remover(int numero, string serie, out string mensagem) {
            object[] results = this.Invoke("Remover", new object[] {
                        numero,
                        serie});
            mensagem = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The array sent is replaced by the one in the reply, so after the call the caller's
        /// reference points to a new array whose entries carry the server's values, such as
        /// Retorno_autorizado.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Inutilizar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool Inutilizar(ref stcDadosInutilizacao[] dados, out string mensagem, out string retorno) {
            object[] results = this.Invoke("Inutilizar", new object[] {
                        dados});
            dados = ((stcDadosInutilizacao[])(results[1]));
            mensagem = ((string)(results[2]));
            retorno = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// As with Inutilizar, the evento passed in is sent and then replaced by the
        /// EVENTO_CCORRECAO from results[1], while the error and reason strings fill the out
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviarCartaCorrecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool EnviarCartaCorrecao(ref EVENTO_CCORRECAO evento, out string erro, out string motivo) {
            object[] results = this.Invoke("EnviarCartaCorrecao", new object[] {
                        evento});
            evento = ((EVENTO_CCORRECAO)(results[1]));
            erro = ((string)(results[2]));
            motivo = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Looks up a correction letter by number, series and protocol; the event, its XML and a
        /// message come back as out values beside the bool result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObterCartaCorrecao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ObterCartaCorrecao(int numero, string serie, string protocolo, out EVENTO_CCORRECAO evento, out string xml, out string mensagem) {
            object[] results = this.Invoke("ObterCartaCorrecao", new object[] {
                        numero,
                        serie,
                        protocolo});
            evento = ((EVENTO_CCORRECAO)(results[1]));
            xml = ((string)(results[2]));
            mensagem = ((string)(results[3]));
            return ((bool)(results[0]));
        }
    }
}
