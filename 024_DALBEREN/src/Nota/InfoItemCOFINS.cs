using System;
using Draberix.Solus.EFD.PisCofins.BLL.Rules;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Classe estrututada para armazenar as informações da COFINS
    /// </summary>
    public struct InfoItemCOFINS
    {
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public int IdCSTCOFINS { get; set; }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public int IdBaseCalcCredCOFINS { get; set; }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public int IdTipoCredCOFINS { get; set; }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public int IdNaturezaReceitaCOFINS { get; set; }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public decimal VlrCOFINS
        {
            // Computed on every read and never stored, so it always follows the current base and
            // percentage.
            get
            {
                decimal vlr = COFINS.GetValorCOFINS(this.VlrBaseCOFINS, this.PercValorCOFINS);
                // Banker's rounding to cents, so a midpoint goes to the even cent: 1.125 becomes
                // 1.12 and 1.135 becomes 1.14.
                return Math.Round(vlr, 2, MidpointRounding.ToEven);
            }
        }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public decimal VlrBaseCOFINS { get; set; }
        /// <summary>
        /// Propriedade de InfoItemCOFINS
        /// </summary>
        public decimal PercValorCOFINS { get; set; }
        /// <summary>
        /// Metodo para atribuir a classe
        /// </summary>
        /// <param name="info">instancia da InfoItemCOFINS</param>
        public void Assign(InfoItemCOFINS info)
        {
            // Copies only the settable fields. VlrCOFINS follows from the copied base and
            // percentage. Because this is a struct, calling Assign on a copy changes only that
            // copy.
            this.IdCSTCOFINS = info.IdCSTCOFINS;
            this.IdBaseCalcCredCOFINS = info.IdBaseCalcCredCOFINS;
            this.IdTipoCredCOFINS = info.IdTipoCredCOFINS;
            this.IdNaturezaReceitaCOFINS = info.IdNaturezaReceitaCOFINS;
            this.VlrBaseCOFINS = info.VlrBaseCOFINS;
            this.PercValorCOFINS = info.PercValorCOFINS;
        }
    }
    
}
