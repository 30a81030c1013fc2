namespace DALBEREN.Nota
{
    /// <summary>
    /// Documentos do cliente da nota, lidos de CDCLIENTES conforme a pessoa seja física ou
    /// jurídica.
    /// </summary>
    public class DadosCliente
    {
        public string tipoJurFis = "";
        public string CPF = "";
        public string RG = "";
        public string CNPJ = "";
        public string IE = "";
        public int codBacen;
        public string suframa = "";
        public string pais = "";
    }
}
