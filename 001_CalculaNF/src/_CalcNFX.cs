using Draberix.Class;
using System.Windows.Forms;
using Draberix.Solus;
using Draberix.Functions;

namespace CalculaNF
{
    /// <summary>
    /// Only an empty constructor and the nested EntradaDados type; it holds no state of its own.
    /// </summary>
    public class _CalcNFX
    {
        public _CalcNFX()
        {
        }

        /// <summary>
        /// Holds one product line's tax inputs and results. The constructor stores only the product
        /// and the assess flag; every figure starts at zero or at a fresh DecimalType until a
        /// caller sets it.
        /// </summary>
        public class EntradaDados
        {
			decimal baseIcms = 0;
			decimal valIcms = 0;
			decimal baseSubst = 0;
			decimal valSubst = 0;
			decimal calcPorCfopIcms = 0;
			decimal calcVlrIcms = 0;
			decimal calcPorCfopSt = 0;
			decimal calcvlrSt = 0;

			/// <summary>
			/// Initialised here so the getters never return null on a fresh instance. The setters
			/// accept any value, including null.
			/// </summary>
			DecimalType Desconto = new DecimalType();
			DecimalType Acrescimo = new DecimalType();
			decimal VlrFinal = 0;

			/// <summary>
			/// These fields are separate from baseIcms and baseSubst above. BaseIcms and BaseICMS1,
			/// and BaseSubst and _BaseSubst1, read and write different storage, so a value set
			/// through one is not seen through the other.
			/// </summary>
			decimal BaseICMS = 0;
			decimal BaseIPI = 0;
			decimal BaseISS = 0;
			decimal _BaseSubst = 0;

			DecimalType ISS = new DecimalType();
			DecimalType IPI = new DecimalType();
			DecimalType SubTrib = new DecimalType();

			bool apurar;
			/// <summary>
			/// Public fields with no property wrapper. Nothing in this class writes them after the
			/// zero start.
			/// </summary>
			public decimal icmsINFO = 0;
			public decimal substINFO = 0;
			public decimal issINFO = 0;
			public decimal ipiINFO = 0;

			/// <summary>
			/// The product reference is kept as given, with no null check, and no member here
			/// exposes it or apurar.
			/// </summary>
			Prod prdt;

			/*----------------------------------------
			 * Propriedades
			 ----------------------------------------*/
			/// <summary>
			/// Base de Calculo do ICMS
			/// </summary>
			public decimal BaseIcms
			{
				set { this.baseIcms = value; }
				get { return this.baseIcms; }
			}
			/// <summary>
			/// Valor do ICMS
			/// </summary>
			public decimal ValIcms
			{
				set { this.valIcms = value; }
				get { return this.valIcms; }
			}
			/// <summary>
			/// Base de Calculo da Subst Trib
			/// </summary>
			public decimal BaseSubst
			{
				set { this.baseSubst = value; }
				get { return this.baseSubst; }
			}
			/// <summary>
			/// Valor da Subst Trib
			/// </summary>
			public decimal ValSubst
			{
				set { this.valSubst = value; }
				get { return this.valSubst; }
			}
			/// <summary>
			/// Porcentagem do ICMS na CFOP
			/// </summary>
			public decimal CalcPorCfopIcms
			{
				set { this.calcPorCfopIcms = value; }
				get { return this.calcPorCfopIcms; }
			}
			/// <summary>
			/// Porcentagem do ICMS no Produto
			/// </summary>
			public decimal CalcVlrIcms
			{
				set { this.calcVlrIcms = value; }
				get { return this.calcVlrIcms; }
			}
			/// <summary>
			/// Porcentagem do ST na CFOP
			/// </summary>
			public decimal CalcPorCfopSt
			{
				set { this.calcPorCfopSt = value; }
				get { return this.calcPorCfopSt; }
			}
			/// <summary>
			/// Porcentagem do ST no Produto
			/// </summary>
			public decimal CalcSubstitutionValue
			{
				// The property name differs from the calcvlrSt field it wraps; callers must use
				// CalcSubstitutionValue.
				set { this.calcvlrSt = value; }
				get { return this.calcvlrSt; }
			}
			/// <summary>
			/// Valor do desconto
			/// </summary>
			public DecimalType Desconto1
			{
				get { return this.Desconto; }
				set { this.Desconto = value; }
			}
			/// <summary>
			/// Vlalor do acrescimo
			/// </summary>
			public DecimalType Acrescimo1
			{
				get { return this.Acrescimo; }
				set { this.Acrescimo = value; }
			}
			/// <summary>
			/// Valor final
			/// </summary>
			public decimal VlrFinal1
			{
				get { return this.VlrFinal; }
				set { this.VlrFinal = value; }
			}
			/// <summary>
			/// Base de calculo do ICMS
			/// </summary>
			public decimal BaseICMS1
			{
				get { return this.BaseICMS; }
				set { this.BaseICMS = value; }
			}
			/// <summary>
			/// Base de Calculo do IPI
			/// </summary>
			public decimal BaseIPI1
			{
				get { return this.BaseIPI; }
				set { this.BaseIPI = value; }
			}
			/// <summary>
			/// Base de Calculo do ISS
			/// </summary>
			public decimal BaseISS1
			{
				get { return this.BaseISS; }
				set { this.BaseISS = value; }
			}
			/// <summary>
			/// Base de calculo da subst tributaria
			/// </summary>
			public decimal _BaseSubst1
			{
				get { return this._BaseSubst; }
				set { this._BaseSubst = value; }
			}
			/// <summary>
			/// Valor do ISS
			/// </summary>
			public DecimalType IssTotal
			{
				get { return this.ISS; }
				set { this.ISS = value; }
			}
			/// <summary>
			/// Valor do IPI
			/// </summary>
			public DecimalType IpiTotal
			{
				get { return this.IPI; }
				set { this.IPI = value; }
			}
			/// <summary>
			/// Valor da subst. tributária
			/// </summary>
			public DecimalType SubTrib1
			{
				get { return this.SubTrib; }
				set { this.SubTrib = value; }
			}

			/// <summary>
			/// Rotina da entrada de um produto
			/// </summary>
			/// <param name="P">Produto</param>
			public EntradaDados(Prod P, bool _apurar)
			{
				prdt = P;
				apurar = _apurar;
			}

        }
    }
}
