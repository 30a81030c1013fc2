/*
 * Holds the fields of one referenced-document record plus two flags, excluir and houveIteracao.
 * Strings start empty rather than null.
 */
namespace Draberix.Solus
{
    public class CamposDocReferenciado
    {
        public int IDDOCREFERENCIADO;
        public string TIPODOC = "";
        public string TIPODOCREF = "";
        public int IDDOCREF;
        public int CODUSER;
        public string CHAVEACESSO = "";
        public bool excluir;
        public bool houveIteracao;
    }
}
