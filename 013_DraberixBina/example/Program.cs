/*
 * Console example that loads the bina component by the name "IT_BRAID", attaches a Detect handler
 * and runs it, printing the load result, the Run result and MsgErro.
 */
using System;
using IT_ABS;

namespace Draberix.Bina.Exemplo
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            IT_OBJBINA.DLLBINA bina = new IT_OBJBINA.DLLBINA();
            bool carregou = bina.carregarBina("IT_BRAID");
            Console.WriteLine("carregarBina(\"IT_BRAID\"): " + carregou);
            if (!carregou)
                return;
            // The handler is attached before Run, so detections raised during Run already reach
            // Detectou.
            bina.IT_BINA.Detect += Detectou;
            Console.WriteLine("Run: " + bina.IT_BINA.Run());
            Console.WriteLine("MsgErro: " + bina.IT_BINA.MsgErro);
        }

        private static void Detectou(object sender, DLL_BINAEventArgs e)
        {
            Console.WriteLine("Detect: chamada detectada");
        }
    }
}
