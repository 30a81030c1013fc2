/*
 * Holds one item's computed totals, bases and taxes. Assign copies the plain decimals directly and
 * hands each DecimalType to that field's own Assign. It never replaces the field references, so
 * target and source keep separate DecimalType objects.
 */
using Draberix.Class;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Valores calculados do item: totais, bases e impostos. SubTrib e VlrSubst_INFO levam a
        /// alíquota do ICMS ST em Percent; os campos _INFO repetem alíquota e valor de cada imposto.
        /// </summary>
        public class _CalcItem
        {
            public decimal VlrUnitBruto;
            public decimal VlrUnitLiquido;
            public decimal VlrTotalBruto;
            public decimal VlrTotalLiquido;
            public decimal PesoBrutUnit;
            public decimal PesoLiquidoUnit;
            public decimal BaseICMS;
            public decimal BaseSubst;
            public decimal BaseIPI;
            public decimal BaseISS;
            /// <summary>
            /// Created at construction so Assign can call into them without null checks; setting
            /// one of these fields to null would make Assign throw NullReferenceException.
            /// </summary>
            public DecimalType ISS = new DecimalType();
            public DecimalType SubTrib = new DecimalType();
            public DecimalType VlrICMS_INFO = new DecimalType();
            public DecimalType VlrSubst_INFO = new DecimalType();
            public DecimalType VlrIPI_INFO = new DecimalType();
            public DecimalType VlrISS_INFO = new DecimalType();
            public DecimalType VlrFCP = new DecimalType();
            public DecimalType VlrFCPST = new DecimalType();

            /// <summary>
            /// origem must not be null, since reading origem.VlrUnitBruto would throw before any
            /// value is copied.
            /// </summary>
            public void Assign(_CalcItem origem)
            {
                VlrUnitBruto = origem.VlrUnitBruto;
                VlrUnitLiquido = origem.VlrUnitLiquido;
                VlrTotalBruto = origem.VlrTotalBruto;
                VlrTotalLiquido = origem.VlrTotalLiquido;
                PesoBrutUnit = origem.PesoBrutUnit;
                PesoLiquidoUnit = origem.PesoLiquidoUnit;
                BaseICMS = origem.BaseICMS;
                BaseSubst = origem.BaseSubst;
                BaseIPI = origem.BaseIPI;
                BaseISS = origem.BaseISS;
                ISS.Assign(origem.ISS);
                SubTrib.Assign(origem.SubTrib);
                VlrICMS_INFO.Assign(origem.VlrICMS_INFO);
                VlrSubst_INFO.Assign(origem.VlrSubst_INFO);
                VlrIPI_INFO.Assign(origem.VlrIPI_INFO);
                VlrISS_INFO.Assign(origem.VlrISS_INFO);
                VlrFCP.Assign(origem.VlrFCP);
                VlrFCPST.Assign(origem.VlrFCPST);
            }
        }
    }
}
