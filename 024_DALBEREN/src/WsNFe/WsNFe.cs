using System.Diagnostics;
using System.Xml.Serialization;

namespace DALBEREN.WsNFe
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CampoLivre
    {
        private int idEmpresaField;
        private int idNotaFiscalEmissaoField;
        private int idNotaFiscalEmissaoCampoLivreField;
        private string nomeCampoField;
        private string conteudoCampoField;
        private System.DateTime dataHoraInsercaoField;
        private System.DateTime dataHoraAlteracaoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissaoCampoLivre
        {
            get
            {
                return this.idNotaFiscalEmissaoCampoLivreField;
            }
            set
            {
                this.idNotaFiscalEmissaoCampoLivreField = value;
            }
        }

        /// <remarks/>
        public string NomeCampo
        {
            get
            {
                return this.nomeCampoField;
            }
            set
            {
                this.nomeCampoField = value;
            }
        }

        /// <remarks/>
        public string ConteudoCampo
        {
            get
            {
                return this.conteudoCampoField;
            }
            set
            {
                this.conteudoCampoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraInsercao
        {
            get
            {
                return this.dataHoraInsercaoField;
            }
            set
            {
                this.dataHoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class InfoAdic
    {
        private int idEmpresaField;
        private int idNotaFiscalEmissaoField;
        private string infoComplementarField;
        private System.DateTime datahoraInsercaoField;
        private System.DateTime dataHoraAlteracaoField;
        private CampoLivre campoLivreField;
        private ProcessoReferenciado processoReferenciadoField;

        /// <remarks/>
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }

        /// <remarks/>
        public int IdNotaFiscalEmissao
        {
            get
            {
                return this.idNotaFiscalEmissaoField;
            }
            set
            {
                this.idNotaFiscalEmissaoField = value;
            }
        }

        /// <remarks/>
        public string InfoComplementar
        {
            get
            {
                return this.infoComplementarField;
            }
            set
            {
                this.infoComplementarField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatahoraInsercao
        {
            get
            {
                return this.datahoraInsercaoField;
            }
            set
            {
                this.datahoraInsercaoField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DataHoraAlteracao
        {
            get
            {
                return this.dataHoraAlteracaoField;
            }
            set
            {
                this.dataHoraAlteracaoField = value;
            }
        }

        /// <remarks/>
        public CampoLivre CampoLivre
        {
            get
            {
                return this.campoLivreField;
            }
            set
            {
                this.campoLivreField = value;
            }
        }

        /// <remarks/>
        public ProcessoReferenciado ProcessoReferenciado
        {
            get
            {
                return this.processoReferenciadoField;
            }
            set
            {
                this.processoReferenciadoField = value;
            }
        }
    }
}
