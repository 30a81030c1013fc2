/*
 * Plain holder of four public fields with no logic; unset strings stay null.
 */
namespace DALBEREN.CLASSES
{
    public class CamposExportacaoItem
    {
        #region Variables

        public string NumDraw;

        public string NumRegExportacao;

        public string ChaveAcessoNFeExportacao;

        public decimal QtdItemExportado;

        #endregion
    }
}
