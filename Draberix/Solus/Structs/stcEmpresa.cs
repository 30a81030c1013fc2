/*
 * Value type filled by Empresa.GetEmpresa, one field per EMPRESA column of the same name.
 */
namespace Draberix.Solus.Structs
{
    public struct stcEmpresa
    {
        public int CODLOJA;
        public string RAZAOSOCIAL;
        public string FANTASIA;
        public string CNPJ;
        public string ESTADO;
        public string CIDADE;
        public int REGIME_TRIBUTACAO;
    }
}
