using System;
using Draberix.Bina;
using Xunit;

namespace Tests.Bina
{
    public class IT_BRAIDTests
    {
        // A host loads the plug-in in a domain of its own: Mono's web service client, once used by
        // another test, swaps the configuration that IT_BRAID reads its settings from.
        [Fact]
        public void RunFalhaQuandoOControleRecusaAChaveDeRegistro()
        {
            AppDomain dominio = AppDomain.CreateDomain("Bina", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                dominio.DoCallBack(CarregaERoda);
                Assert.Equal(true, dominio.GetData("carregarBina"));
                Assert.Equal(false, dominio.GetData("Run"));
            }
            finally
            {
                AppDomain.Unload(dominio);
            }
        }

        private static void CarregaERoda()
        {
            var bina = new IT_OBJBINA.DLLBINA();
            AppDomain.CurrentDomain.SetData("carregarBina", bina.carregarBina("IT_BRAID"));
            AppDomain.CurrentDomain.SetData("Run", bina.IT_BINA.Run());
        }
    }
}
