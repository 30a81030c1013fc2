/*
 * Wraps FIT to produce NFe emission and cancellation files in the Vendas.PathNFE folder, with the
 * environment taken from the sales parameters. Each operation first clears the shared FIT_Erros
 * list, so getErros reports only the errors from the latest call.
 */
#region Using directives

using System;
using Draberix.Dialog;
using Draberix.Solus.Param;
using System.Collections.Generic;
using Draberix.FIT;
#endregion

namespace DALBEREN
{
	public class _nfe
	{
		private FIT fit;

		public _nfe(Draberix.Database.DatabaseConnection adb)
		{
			fit = new FIT(adb);
		}

		private string getArqName()
		{
			string path = Global.db.Param.Vendas.PathNFE;
			if(path.Length > 0) 
				if (! (path[path.Length-1] == '\\')) 
					path = path + @"\";
			// Adds a backslash only when it is missing, then a twelve-digit yyMMddHHmmss timestamp
			// and .txt. With an empty path, the name has no folder.
			return path + DateTime.Now.ToString("yyMMddHHmmss") + ".txt";
		}

		public void Nota(int Id)
		{
			// Limpa lista de erros do FIT
			FIT_Erros.lstErros.Clear();
			
			if(Global.db.Param.Vendas.GeraNFE && Global.db.Param.Vendas.PathNFE != "")
			{					
				fit.PathArquivo = Global.db.Param.Vendas.PathNFE;

				// Any AmbienteNFE value other than Producao maps to Homologacao.
				AmbienteFIT ambiente = (Global.db.Param.Vendas.AmbienteNFE == Draberix.Solus.Param.enmAmbienteNFE.Producao) ? AmbienteFIT.Producao : AmbienteFIT.Homologacao;

				fit.Nota(Id, ambiente);
			}
		}

		public bool Cancelamento(int Id, string motivo, string user)
		{
				FIT_Erros.lstErros.Clear();

				// Runs only when GeraNFE is on and TipoNFE is NFe. The method returns true on
				// every path, including when it skips or shows the missing-folder warning.
				if(Global.db.Param.Vendas.GeraNFE && Global.db.Param.Vendas.TipoNFE == Draberix.Solus.Param.enmTipoNFe.NFe)
				{
					if(Global.db.Param.Vendas.PathNFE != "")
					{
						fit.PathArquivo = Global.db.Param.Vendas.PathNFE;
						fit.Cancelamento(Id, motivo, user);
						return true;
					}
					else
					{
						Msg.Warning("Não foi definida a pasta para gerar cancelamentos de NFe." +
							"\r\nVerifique no módulo de configurações (CFG)!");
					}					
				}

				return true;
		}

		public string getErros()
		{
			string ret = "";
			try
			{
				if(FIT_Erros.lstErros.Count > 0)
				{
					foreach(string m in FIT_Erros.lstErros)
					{
						ret = ret + m + ", ";
					}

					// Removes the trailing comma and space left by the loop, so the list a, b
					// gives "a, b". An empty list returns an empty string.
					ret = ret.Remove(ret.Length - 2);
				}
			}
			catch
			{
			}

			return ret;
		}
	}	
}
