/*
 * Holds one item's PIS identifiers, base and rate as a value type, and derives the amount on each
 * read instead of storing it.
 */
using System;
using Draberix.Solus.EFD.PisCofins.BLL.Rules;

namespace DALBEREN.Nota
{
    public struct InfoItemPIS
    {
        #region InfoItemPISStruct

        public int IdCSTPIS { get; set; }
        public int IdBaseCalcCredPIS { get; set; }
        public int IdTipoCredPIS { get; set; }
        public int IdNaturezaReceitaPIS { get; set; }
        public decimal VlrPIS
        {
            get
            {
                decimal vlrPIS = PIS.GetValorPIS(VlrBasePIS, PercValorPIS);
                // Banker's rounding to two decimals: a raw 1.005 becomes 1.00, while 1.015 becomes
                // 1.02.
                return Math.Round(vlrPIS, 2, MidpointRounding.ToEven);
            }
        }
        public decimal VlrBasePIS { get; set; }
        public decimal PercValorPIS { get; set; }

        #endregion

        #region MethodsPublic

        /// <summary>
        /// Copies only the settable members; VlrPIS then follows, because it is recomputed from the
        /// copied base and rate.
        /// </summary>
        public void Assign(InfoItemPIS info)
        {
            IdCSTPIS = info.IdCSTPIS;
            IdBaseCalcCredPIS = info.IdBaseCalcCredPIS;
            IdTipoCredPIS = info.IdTipoCredPIS;
            IdNaturezaReceitaPIS = info.IdNaturezaReceitaPIS;
            VlrBasePIS = info.VlrBasePIS;
            PercValorPIS = info.PercValorPIS;
        }

        #endregion
    }
}
