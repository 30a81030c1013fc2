#region StiReport Designer generated code - do not modify
#pragma warning disable 612,618,649,1591
namespace Reports {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Styles;
    using Stimulsoft.Report.Chart;

    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport {

        public void GetCliente_SqlCommand(object sender, System.EventArgs e) {
            ClienteDataSource _dataSource = this.Cliente;
            // Each user-entered value is spliced into the SQL between single quotes, so every text
            // field goes through EscapeSql first. The two date values are formatted here instead,
            // because they come from date pickers and hold no user text.
            _dataSource.SqlCommand = ((string)(this.ToString(
"select\r\n   fat.idnffat, fat.codform, form.modelo, fat.codnota, fat.codcli, fat.serie,\r\n" +
"   fat.subserie, fat.dtemissao, fat.dtsaida, fat.totvlrnota, \r\n" +
"   cli.razaosocial, cli.fantasia, fat.totvlricms, fat.totvlricmssubst, \r\n" +
"   fat.totvlripi, fat.totvlriss, fat.totvlrdesc,\r\n" +
"   fat.totvlracres, fat.totvlrmercadorias\r\n\t\r\n from nffat fat\r\n\r\n" +
"inner join cdformularios form on\r\n           form.codform = fat.codform\r\n\r\n" +
"inner join cdclientes cli on\r\n           fat.codcli = cli.codcli\r\n\r\n" +
"inner join cdtiponf tp on\r\n           tp.codtipo = fat.tiponf\r\n\r\n" +
"where \r\n   fat.codform >= \'"))) + EscapeSql(this.ToString(this.CodFormDe.Text)) + ((string)(this.ToString(
"\' and\r\n   fat.codform <= \'"))) + EscapeSql(this.ToString(this.CodFormAte.Text)) + ((string)(this.ToString(
"\' and\r\n   fat.dtemissao >= \'"))) + this.ToString(this.DataEmissaoDe.Value.ToString("dd/MM/yyyy")) + ((string)(this.ToString(
"\' and\r\n   fat.dtemissao <= \'"))) + this.ToString(this.DataEmissaoAte.Value.ToString("dd/MM/yyyy")) + ((string)(this.ToString(
"\' and\r\n   fat.codcli >= \'"))) + EscapeSql(this.ToString(this.CodCliDe.Text)) + ((string)(this.ToString(
"\' and\r\n   fat.codcli <= \'"))) + EscapeSql(this.ToString(this.CodCliAte.Text)) + ((string)(this.ToString(
"\' and\r\n   fat.status <> \'CA\'\r\n  \r\ngroup by\r\n   fat.codform, cli.razaosocia" +
"l, fat.idnffat, fat.codnota, fat.codcli, form.modelo, \r\n   cli.fantasia, fat.dts" +
"aida, fat.dtemissao, fat.serie, fat.subserie, fat.totvlrnota,\r\n   fat.totvlricms" +
", fat.totvlricmssubst, fat.totvlripi, fat.totvlriss, \r\n   fat.totvlrdesc, fat.to" +
"tvlracres, fat.totvlrmercadorias")));
        }
        
        /// <summary>
        /// Doubles every single quote so a value lands inside one SQL string literal; for example
        /// O'Brien becomes O''Brien. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Loads every invoice item with no filter. The items are matched to the invoices chosen in
        /// the Cliente query through IDNFFAT, so IDNFFAT must stay in this select list.
        /// </summary>
        public void GetNFFatItens_SqlCommand(object sender, System.EventArgs e) {
            NFFatItensDataSource _dataSource = this.NFFatItens;
            _dataSource.SqlCommand = (string)(this.ToString(
"select \r\n   item.idnffat, item.codbarra, item.descricao, item.unidade, \r\n   item" +
".qtde, item.precovend, item.vlrtotal\t\r\nfrom nffatitem item"));
        }
        
        /// <summary>
        /// Lists only customers whose inativo flag is 'N', sorted by fantasia, to fill the customer
        /// pick list. The query takes no parameters, so it can be built once as a fixed string.
        /// </summary>
        public void GetListClientes_SqlCommand(object sender, System.EventArgs e) {
            ListClientesDataSource _dataSource = this.ListClientes;
            _dataSource.SqlCommand = (string)(this.ToString(
"select codcli, razaosocial, fantasia\r\n   from cdclientes\r\n\r\nwhere inativo = \'N" +
"\'\r\n\r\norder by fantasia"));
        }
        
        /// <summary>
        /// Lists every form with no filter and no ordering, to fill the form pick list.
        /// </summary>
        public void GetListFormularios_SqlCommand(object sender, System.EventArgs e) {
            ListFormulariosDataSource _dataSource = this.ListFormularios;
            _dataSource.SqlCommand = (string)(this.ToString(
"select codform, modelo\r\n   from cdformularios"));
        }
        #region Domain Classes
        #region Report.ParentClienteRelation
        /// <summary>
        /// Represents DataRow for parent Relation Cliente.
        /// </summary>
        public class ParentClienteRelation : StiDataRow 
        {
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the Report.ParentClienteRelation class with default values.
            /// </summary>
            public ParentClienteRelation(StiDataRow dataRow)
                : base(dataRow){}
            #endregion
            #region Properties
            /// <summary>
            /// Represents property for column named IDNFFAT.
            /// </summary>
            public virtual int IDNFFAT {
                // ChangeType is called with true on every column. Each cast assumes the value that
                // comes back already has the target type, so a property's type must change
                // together with the column it reads.
                get {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODFORM.
            /// </summary>
            public virtual int CODFORM {
                get {
                    return ((int)(StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named MODELO.
            /// </summary>
            public virtual string MODELO {
                get {
                    return ((string)(StiReport.ChangeType(this["MODELO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODNOTA.
            /// </summary>
            public virtual int CODNOTA {
                get {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODCLI.
            /// </summary>
            public virtual int CODCLI {
                get {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named SERIE.
            /// </summary>
            public virtual string SERIE {
                get {
                    return ((string)(StiReport.ChangeType(this["SERIE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named SUBSERIE.
            /// </summary>
            public virtual string SUBSERIE {
                get {
                    return ((string)(StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named DTEMISSAO.
            /// </summary>
            public virtual System.DateTime DTEMISSAO {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Represents property for column named DTSAIDA.
            /// </summary>
            public virtual System.DateTime DTSAIDA {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRNOTA.
            /// </summary>
            public virtual decimal TOTVLRNOTA {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named RAZAOSOCIAL.
            /// </summary>
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named FANTASIA.
            /// </summary>
            public virtual string FANTASIA {
                get {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRICMS.
            /// </summary>
            public virtual decimal TOTVLRICMS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRICMSSUBST.
            /// </summary>
            public virtual decimal TOTVLRICMSSUBST {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRIPI.
            /// </summary>
            public virtual decimal TOTVLRIPI {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRISS.
            /// </summary>
            public virtual decimal TOTVLRISS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRDESC.
            /// </summary>
            public virtual decimal TOTVLRDESC {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRACRES.
            /// </summary>
            public virtual decimal TOTVLRACRES {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRMERCADORIAS.
            /// </summary>
            public virtual decimal TOTVLRMERCADORIAS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
            #endregion
        }
        #endregion
        
        #region Report.ClienteDataSource
        /// <summary>
        /// Represents data for table Cliente.
        /// </summary>
        public class ClienteDataSource : StiSqlSource
        {
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the Report.ClienteDataSource class with default values.
            /// </summary>
            public ClienteDataSource() : 
                    base("DBBeldelinConnection", "Cliente", "Cliente", "", false, false, 30){}
            #endregion
            #region Properties
            /// <summary>
            /// Represents property for column named IDNFFAT.
            /// </summary>
            public virtual int IDNFFAT {
                // IDNFFAT is the key the item rows refer back to. Each invoice row needs a unique
                // IDNFFAT so its items attach only to that invoice.
                get {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODFORM.
            /// </summary>
            public virtual int CODFORM {
                get {
                    return ((int)(StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named MODELO.
            /// </summary>
            public virtual string MODELO {
                get {
                    return ((string)(StiReport.ChangeType(this["MODELO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODNOTA.
            /// </summary>
            public virtual int CODNOTA {
                get {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODCLI.
            /// </summary>
            public virtual int CODCLI {
                // CODCLI is compared with the text range from CodCliDe and CodCliAte through
                // quoted literals. How the two sides are compared depends on the database, not on
                // this code.
                get {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named SERIE.
            /// </summary>
            public virtual string SERIE {
                get {
                    return ((string)(StiReport.ChangeType(this["SERIE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named SUBSERIE.
            /// </summary>
            public virtual string SUBSERIE {
                get {
                    return ((string)(StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named DTEMISSAO.
            /// </summary>
            public virtual System.DateTime DTEMISSAO {
                // DTEMISSAO is filtered with dd/MM/yyyy strings, for example 05/03/2024 to
                // 31/03/2024. The database has to read that day-first layout for the range to
                // match, and both ends of the range are inclusive.
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Represents property for column named DTSAIDA.
            /// </summary>
            public virtual System.DateTime DTSAIDA {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRNOTA.
            /// </summary>
            public virtual decimal TOTVLRNOTA {
                // The invoice totals are read straight from nffat. The query sums none of them,
                // and its group by lists every selected column, so it returns one row per invoice.
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named RAZAOSOCIAL.
            /// </summary>
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named FANTASIA.
            /// </summary>
            public virtual string FANTASIA {
                get {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRICMS.
            /// </summary>
            public virtual decimal TOTVLRICMS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRICMSSUBST.
            /// </summary>
            public virtual decimal TOTVLRICMSSUBST {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRIPI.
            /// </summary>
            public virtual decimal TOTVLRIPI {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRISS.
            /// </summary>
            public virtual decimal TOTVLRISS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRDESC.
            /// </summary>
            public virtual decimal TOTVLRDESC {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRACRES.
            /// </summary>
            public virtual decimal TOTVLRACRES {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named TOTVLRMERCADORIAS.
            /// </summary>
            public virtual decimal TOTVLRMERCADORIAS {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
            #endregion
        }
        #endregion
        
        #region Report.NFFatItensDataSource
        /// <summary>
        /// Represents data for table NFFatItens.
        /// </summary>
        public class NFFatItensDataSource : StiSqlSource
        {
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the Report.NFFatItensDataSource class with default values.
            /// </summary>
            public NFFatItensDataSource() : 
                    base("DBBeldelinConnection", "NFFatItens", "NFFatItens", "", true, false, 30){}
            #endregion
            #region Properties
            /// <summary>
            /// Represents property for column named IDNFFAT.
            /// </summary>
            public virtual int IDNFFAT {
                // IDNFFAT must have the same type and meaning here as in the Cliente source for
                // the relation to match rows.
                get {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named CODBARRA.
            /// </summary>
            public virtual string CODBARRA {
                get {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named DESCRICAO.
            /// </summary>
            public virtual string DESCRICAO {
                get {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named UNIDADE.
            /// </summary>
            public virtual string UNIDADE {
                get {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named QTDE.
            /// </summary>
            public virtual decimal QTDE {
                get {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named PRECOVEND.
            /// </summary>
            public virtual decimal PRECOVEND {
                get {
                    return ((decimal)(StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Represents property for column named VLRTOTAL.
            /// </summary>
            public virtual decimal VLRTOTAL {
                get {
                    return ((decimal)(StiReport.ChangeType(this["VLRTOTAL"], typeof(decimal), true)));
                }
            }
            #endregion
            #region Relations
            /// <summary>
            /// Get parent DataRow of DataRelation Relation.
            /// </summary>
            public virtual ParentClienteRelation Cliente {
                // A new wrapper is built on each read, around the parent row that GetParentData
                // returns for the "Relation" relation. That name has to match the relation defined
                // for this report.
                get {
                    return new ParentClienteRelation(this.GetParentData("Relation"));
                }
            }
            #endregion
        }
        #endregion
        
        #region Report.ListClientesDataSource
        /// <summary>
        /// Represents data for table ListClientes.
        /// </summary>
        public class ListClientesDataSource : StiSqlSource
        {
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the Report.ListClientesDataSource class with default values.
            /// </summary>
            public ListClientesDataSource() : 
                    base("DBBeldelinConnection", "ListClientes", "ListClientes", "", true, false, 30){}
            #endregion
            #region Properties
            /// <summary>
            /// Represents property for column named CODCLI.
            /// </summary>
            public virtual int CODCLI {
                get {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named RAZAOSOCIAL.
            /// </summary>
            public virtual string RAZAOSOCIAL {
                get {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Represents property for column named FANTASIA.
            /// </summary>
            public virtual string FANTASIA {
                get {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            #endregion
        }
        #endregion
        
        #region Report.ListFormulariosDataSource
        /// <summary>
        /// Represents data for table ListFormularios.
        /// </summary>
        public class ListFormulariosDataSource : StiSqlSource
        {
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the Report.ListFormulariosDataSource class with default values.
            /// </summary>
            public ListFormulariosDataSource() : 
                    base("DBBeldelinConnection", "ListFormularios", "ListFormularios", "", true, false, 30){}
            #endregion
            #region Properties
            /// <summary>
            /// Represents property for column named CODFORM.
            /// </summary>
            public virtual int CODFORM {
                get {
                    return ((int)(StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Represents property for column named MODELO.
            /// </summary>
            public virtual string MODELO {
                get {
                    return ((string)(StiReport.ChangeType(this["MODELO"], typeof(string), true)));
                }
            }
            #endregion
        }
        #endregion
        
        #endregion
    }
}
#pragma warning restore 612,618,649,1591
#endregion
