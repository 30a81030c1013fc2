// Stands in for the NF-e web service: an invoice as the service keeps it.
using System.Collections.Generic;

namespace NFeService
{
    public class NotaRegistrada
    {
        public int Numero;
        public string Serie;
        public int IdNFFat;
        public int Status;
        public string ChaveAcesso;
        public string Protocolo;
        public string Retorno;
        public List<CartaRegistrada> Cartas = new List<CartaRegistrada>();
    }
}
