/*
 * Builds a browsing screen that lists electronic correction letters joined with their invoice and
 * customer, and connects its insert, consult and print events to the static handlers below.
 * Cadastrar sets the columns and query, then shows the screen. Each handler gets the selected
 * record's key through Code. Insert and consult open a frmCartaCorrecao form and dispose it
 * afterwards. Print hands the key to an NFe routine.
 */
using System.Windows.Forms;

using Draberix.Forms;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Controls;
using Draberix.Models;
using Draberix.Dialog;


namespace DALBEREN.Nota
{
	public static class CartaCorrecao
	{
		/// <summary>
		/// Set only by Rg_OnInsert; Rg_OnToConsult declares a local of the same name that hides
		/// this field.
		/// </summary>
		static DALBEREN.Nota.frmCartaCorrecao S;
		/// <summary>
		/// Rotina statica para registrar
		/// </summary>
		public static void Cadastrar()
		{

			 Register rg = new Register(Global.db.Dados);
            rg.AddColumn("Código", "IDCARTACORRECAO", 45);
            rg.AddColumn("Nr. Nota", "CODNOTA", 65, HorizontalAlignment.Left, "#,##0");
            rg.AddColumn("Série", "SERIE", 40);
            rg.AddColumn("Fantasia", "FANTASIA", 175);
            rg.AddColumn("Valor Nota", "TOTVLRNOTA", 90, HorizontalAlignment.Right, "#,##0.00");
            rg.AddColumn("Data de Registro", "DHREGEVENTO", 110, HorizontalAlignment.Center, "dd/MM/yy HH:mm:ss");
            rg.AddColumn("Protocolo", "PROTOCOLO", 110, HorizontalAlignment.Left);
            rg.SQL = "SELECT CC.IDCARTACORRECAO, N.CODNOTA, N.SERIE, C.FANTASIA, N.TOTVLRNOTA, CC.DHREGEVENTO, PROTOCOLO FROM CARTACORRECAO CC INNER JOIN NFFAT N ON CC.IDNFFAT = N.IDNFFAT INNER JOIN CDCLIENTES C ON (C.CODCLI = N.CODCLI)";
            // Qualified with the CC alias, which matches the alias used in the SQL above.
            rg.PrimaryKey = "CC.IDCARTACORRECAO";
            rg.Text = "Emissão de carta de correção eletrônica";
            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnToConsult += new UpdateConsultEventHandler(Rg_OnToConsult);
            rg.OnToPrint += new UpdateConsultEventHandler(Rg_OnToPrint);
            rg.Show();

		}
		/// <summary>
		/// Metodo  para inserir
		/// </summary>
		/// <param name="Code">Codigo a ser retornado</param>
		public static void Rg_OnInsert(out int Code)
		{
			Code = 0 ;
			// The form gets 0 here, while consult passes the selected record's key.
			S = new DALBEREN.Nota.frmCartaCorrecao(0);
			// Code is overwritten with whatever Global.Run returns for the form.
			Code = Global.Run(S);
			S.Dispose();

		}
		/// <summary>
		/// Metodo  para consultar
		/// </summary>
		/// <param name="Code">Codigo a ser retornado</param>
		public static void Rg_OnToConsult(ref int Code)
		{
            // The selected key is appended to the query text, and the single status value is
            // converted with ToInt.
            int vlrStatusNFE = Global.db.Dados.SQL("SELECT N.CODSTATUSNFE FROM CARTACORRECAO CC INNER JOIN NFFAT N ON CC.IDNFFAT = N.IDNFFAT WHERE CC.IDCARTACORRECAO = " + Code).ToInt();
            // The edit form opens only when the invoice status equals 7; any other value shows the
            // notice instead.
            if (vlrStatusNFE == 7)
            {
                DALBEREN.Nota.frmCartaCorrecao S = new DALBEREN.Nota.frmCartaCorrecao(Code);
                Global.TelaDadosConsult(ref Code, "Primeiro selecione um registro para consultar!", S);
                S.Dispose();
            }
            else
            {
                Msg.Information("A NFe não está autorizada para permitir a visualização da carta de correção.");
            }
		}

        /// <summary>
        /// Metodo para imprimir
        /// </summary>
        /// <param name="Code">Codigo da tabela IDCARTACORRECAO</param>
        public static void Rg_OnToPrint(ref int Code)
        {
            // A Code of 0 means no row is selected, so nothing is sent to print.
            if (Code != 0)
            {
                string message;
                // On false, the routine's out message is shown as a warning.
                if (!Global.db.NFEKCMS.Nfe.exibirCCe(Code, out message))
                {
                    Msg.Warning(message);
                }
            }
            else
            {
                Msg.Information("Primeiro selecione uma carta de correção para imprimir!");
            }
        }
	}
}
