/*
 * Round-trips a fixed RTF sample through Sub_Super_Escrito. ConvertDB turns the RTF into the
 * string printed as "Banco", and ConvertRtf writes that string back into a RichTextBox, whose text
 * and RTF are printed for comparison.
 */
using System;
using System.Windows.Forms;

namespace Draberix.RtfDecoder.Exemplo
{
    internal static class Program
    {
        // "CO2 e m3." as the Windows RichTextBox writes it, with the 2 subscript and the 3 superscript.
        private const string Rtf = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}{\f1\fnil\fcharset0 Arial;}}" + "\r\n" +
            @"\viewkind4\uc1\pard\f0\fs17 CO\dn3\f1\fs12 2\up0\f0\fs17  e m\up6\f1\fs12 3\up0\f0\fs17 .\par" + "\r\n}";

        [STAThread]
        private static void Main()
        {
            Sub_Super_Escrito conversor = new Sub_Super_Escrito();
            string banco = conversor.ConvertDB(Rtf);
            Console.WriteLine("Banco: " + banco);

            RichTextBox texto = new RichTextBox();
            // ConvertRtf takes the box by ref, so texto may end up referring to a different
            // instance.
            conversor.ConvertRtf(banco, ref texto);
            Console.WriteLine("RichTextBox: " + texto.Text);
            Console.WriteLine(texto.Rtf);
        }
    }
}
