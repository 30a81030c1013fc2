// Stands in for the NF-e web service: the parts of a SOAP answer, in order; the key "" is the operation's result.
using System.Collections.Generic;

namespace NFeService
{
    public class Resposta : List<KeyValuePair<string, object>>
    {
        public void Add(string nome, object valor)
        {
            Add(new KeyValuePair<string, object>(nome, valor));
        }
    }
}
