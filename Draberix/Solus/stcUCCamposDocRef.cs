/*
 * Carries the connection, user, CNPJ/CPF, entry flag, note id and status that
 * ucDocumentoReferenciado.carregarAtributos takes in.
 */
using Draberix.Database;
using Draberix.Models;

namespace Draberix.Solus
{
    public struct stcUCCamposDocRef
    {
        public DatabaseConnection db;
        public int codUser;
        public string CNPJCPF;
        public bool entradaNota;
        public int idNota;
        public enmStatusForm status;
    }
}
