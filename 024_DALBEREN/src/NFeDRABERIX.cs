#region Usings

using Draberix.Dialog;
using Draberix.Solus.Param;
using DALBEREN.WsNFe;

#endregion

namespace DALBEREN
{
	public class NFeDRABERIX
	{
		#region Propriedades

		#region Nfe
		public NFe Nfe
		{
			get { return _Nfe; }
			set { _Nfe = value; }
		}
		private NFe _Nfe = new NFe();
		#endregion

		#endregion

		#region Construtor

		public NFeDRABERIX(Draberix.Solus.Param.Parametros param)
		{
			// The web service client is set up only for the NFeDRABERIX type; otherwise Nfe keeps its
			// default with no service.
			if(param.Vendas.GeraNFE && param.Vendas.TipoNFE == enmTipoNFe.NFeDRABERIX)
			{
				
				Nfe = new NFe();

				#region Web Service NFe

				// Carrega Url do WebService da NFe
				Nfe.servicoNFe = new DALBEREN.WsNFe.Service1();
				
				try
				{
					Nfe.servicoNFe.Url = param.Vendas.UrlNFEWebService;
					// -1 makes the web service call wait without a time limit.
					Nfe.servicoNFe.Timeout = -1;
				}
				catch
				{
					Msg.Warning("A url do web service da NFe é inválida." +
						"\nCaso a mesma não seja corrigida não será possível gerar NFe.");
				}
				#endregion
			}
		}

		#endregion
	}
}
