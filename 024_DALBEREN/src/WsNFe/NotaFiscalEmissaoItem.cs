/*
 * One line of a NotaFiscalEmissao, carried in its Itens array with its own Tributacao object.
 * Properties only store values, so the ids, the numbering and the amounts all rely on the caller.
 */
namespace DALBEREN.WsNFe {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NotaFiscalEmissaoItem {
        
        /// <summary>
        /// This repeats the parent note's id; nothing checks that it matches the owning
        /// NotaFiscalEmissao.
        /// </summary>
        private int idNotaFiscalEmissaoField;
        
        private int idNotaFiscalEmissaoItemField;
        
        /// <summary>
        /// NumItem is not checked for order or duplicates inside the Itens array.
        /// </summary>
        private int numItemField;
        
        private string codProdutoField;
        
        private string descricaoField;
        
        private string unidadeField;
        
        private decimal qtdeField;
        
        private decimal vlrUnitarioField;
        
        /// <summary>
        /// VlrTotal is stored, not computed: for Qtde 2.5 at VlrUnitario 4.00 it holds 10.00 only
        /// if the caller sets 10.00.
        /// </summary>
        private decimal vlrTotalField;
        
        /// <summary>
        /// A null Tributacao is left out of the item's XML.
        /// </summary>
        private Tributacao tributacaoField;
        
        public int IdNotaFiscalEmissao {
            get {
                return this.idNotaFiscalEmissaoField;
            }
            set {
                this.idNotaFiscalEmissaoField = value;
            }
        }
        
        public int IdNotaFiscalEmissaoItem {
            get {
                return this.idNotaFiscalEmissaoItemField;
            }
            set {
                this.idNotaFiscalEmissaoItemField = value;
            }
        }
        
        public int NumItem {
            get {
                return this.numItemField;
            }
            set {
                this.numItemField = value;
            }
        }
        
        public string CodProduto {
            get {
                return this.codProdutoField;
            }
            set {
                this.codProdutoField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public string Unidade {
            get {
                return this.unidadeField;
            }
            set {
                this.unidadeField = value;
            }
        }
        
        public decimal Qtde {
            get {
                return this.qtdeField;
            }
            set {
                this.qtdeField = value;
            }
        }
        
        public decimal VlrUnitario {
            get {
                return this.vlrUnitarioField;
            }
            set {
                this.vlrUnitarioField = value;
            }
        }
        
        public decimal VlrTotal {
            get {
                return this.vlrTotalField;
            }
            set {
                this.vlrTotalField = value;
            }
        }
        
        public Tributacao Tributacao {
            get {
                return this.tributacaoField;
            }
            set {
                this.tributacaoField = value;
            }
        }
    }
}
