/*
 * Opens the fixed link in LinkSped with the system's default handler through Process.Start.
 */
using System.Diagnostics;

namespace Draberix.Solus
{
    public static class SolusApplication
    {
        public const string LinkSped = "http://sped.rfb.gov.br/";

        public static void AbrirBrowserLinkSped()
        {
            Process.Start(LinkSped);
        }
    }
}
