/*
 * Shows a grid of invoices from NFFAT joined to their clients, limited to rows whose
 * CODFINALIDADENFE is 2, and wires its insert, consult and print actions. Cadastrar builds the
 * Register and hooks the handlers. Insert and consult both open frmReferenciaNotaComplementar
 * through Global, and print finds the invoice's form file in CDFORMULARIOS before showing it.
 */
#region Using directives

using System.IO;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Solus;
using Draberix.Solus.Param;
using Draberix.Solus.MovEstoque;
using Draberix.Solus.Entity;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Sql_Assistant;
using Draberix.Report;
using Draberix.Forms;
using Draberix.Dialog;
using Draberix.Solus.GT;
using Draberix.Framework.Handling;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Serialization;
using Draberix.FIT;
using Draberix.Framework.Core;
using Draberix.Functions;

#endregion

namespace DALBEREN
{
	#region ConsultaNotaComplementar

		public static class ConsultaNotaComplementar
		{
			
			#region Rg_OnInsert
			
				/// <summary>
				/// Opens a new frmReferenciaNotaComplementar in insert mode through Global.Run.
				/// Code gets the new record's ID when the form is confirmed, or 0 otherwise. The
				/// form is kept in the static field S and disposed once Run returns.
				/// </summary>
				public static void Rg_OnInsert(out int Code)
				{
				
					S = new frmReferenciaNotaComplementar();
		    	Code = Global.Run(S);
	    		S.Dispose();

				}
			
			#endregion

			#region Rg_OnToPrint

				public static void Rg_OnToPrint(ref int Code)
				{
					// Code is the selected IDNFFAT, and 0 means no row is selected.
					if (Code != 0)
					{
						DataSet ds = Global.db.Dados.AsDataset(" SELECT F.ARQ_FORM FROM CDFORMULARIOS F INNER JOIN NFFAT N ON F.CODFORM = N.CODFORM WHERE N.IDNFFAT = " + Code.ToString());
						// Needs at least one row with a non-empty ARQ_FORM. A note with no linked
						// form, or one whose file name is empty, goes to the error below.
						if ( ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ConvertValue.ToString("ARQ_FORM", ds) != "")
						{
							// Builds the expected path as
							// StartupPath\Reports\<BaseType>\<ARQ_FORM>; for example, X.rpt under
							// base type B gives ...\Reports\B\X.rpt. Only the file's existence is
							// checked against this path, and Exibir receives the bare file name.
							string rpt = Application.StartupPath + "\\Reports\\" + Global.db.Dados.BaseType + @"\" + ConvertValue.ToString("ARQ_FORM", ds); 
							if ( System.IO.File.Exists(rpt) )
							{
								Draberix.Report.Reports.Exibir(ConvertValue.ToString("ARQ_FORM", ds));
							}
							else
							{
								Msg.Error("Arquivo de formulário: " + rpt +" não encontado!");
							}
						}
						else
						{
							Msg.Error("Esta nota não possui arquivo de formulário cadastrado.");
						}
					}
					else
					{
						Msg.Information("Primeiro selecione uma nota para imprimir!");
					}
				}
			
			#endregion

			#region Cadastrar

				public static void Cadastrar()
				{
					Register rg = new Register(Global.db.Dados);

					// Criando as colunas para exibição na tela
					rg.AddColumn("Código",   "IDNFFAT",       45);
					rg.AddColumn("Status" ,  "STATUS",        90, HorizontalAlignment.Center);
					rg.AddColumn("Gerou NFe","GEROUNFE",      90, HorizontalAlignment.Center);
					rg.AddColumn("CodNota",  "CODNOTA",       90);
					rg.AddColumn("Fantasia", "FANTASIA",     240);
					rg.AddColumn("Razão Social", "RAZAOSOCIAL",  240);
					rg.AddColumn("Tipo Nota","DESCRTIPONF",   90);
					rg.AddColumn("Valor Nota","TOTVLRNOTA",  90);
					rg.AddColumn("Data de Emissão","DTEMISSAO",       90);
					rg.SQL       = "SELECT N.IDNFFAT,  N.STATUS,N.GEROUNFE,N.CODNOTA, C.FANTASIA, C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO FROM NFFAT N INNER JOIN CDCLIENTES C ON (C.CODCLI = N.CODCLI)";
					rg.AditionalFilter = " CODFINALIDADENFE = 2";
					// This key column is what the OnInsert, OnToConsult and OnToPrint handlers
					// receive as Code.
					rg.PrimaryKey = "IDNFFAT";
					rg.Text      = "Emissão de Notas Fiscais Complementares";
					
				
					rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
					rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnToConsult);
					rg.OnToPrint += new UpdateConsultEventHandler(Rg_OnToPrint);
				
					
					rg.Show();
				}
			
			#endregion
	
			#region Variáveis Locais

				private static frmReferenciaNotaComplementar S;
			
			#endregion

			#region Rg_OnToConsult
			
				/// <summary>
				/// Uses its own local form rather than the static S. Global.TelaDadosConsult shows
				/// the warning and leaves Code at 0 when no row is selected.
				/// </summary>
				private static void Rg_OnToConsult(ref int Code)
				{
					frmReferenciaNotaComplementar S = new frmReferenciaNotaComplementar();
					Global.TelaDadosConsult(ref Code, "Primeiro selecione um registro para consultar!", S);
					S.Dispose();	
				}
			
			#endregion	
				
			}
			
	#endregion
		
}
