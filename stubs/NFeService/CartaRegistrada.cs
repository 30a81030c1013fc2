// Stands in for the NF-e web service: a correction letter (CC-e) as the service keeps it.
using System;

namespace NFeService
{
    public class CartaRegistrada
    {
        public int Sequencia;
        public string Correcao;
        public DateTime Registro;
        public string Protocolo;
        public int IdNFFat;
        public int Usuario;
    }
}
