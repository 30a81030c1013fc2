namespace DALBEREN.Nota
{
    /// <summary>
    /// Uma situação tributária de CDTRIBUTACAO para a lista do combo de tributação, que liga
    /// ValueMember a codigo e DisplayMember a descricao.
    /// </summary>
    public class SitTributarias
    {
        public string codigo { get; set; }
        public string descricao { get; set; }

        public SitTributarias(string codigo, string descricao)
        {
            this.codigo = codigo;
            this.descricao = descricao;
        }
    }
}
