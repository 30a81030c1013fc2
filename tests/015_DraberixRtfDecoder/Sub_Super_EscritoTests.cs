/*
 * Round-trips a subscript and a superscript through Sub_Super_Escrito: ConvertDB turns the RTF
 * into text marking the lowered 2 as "(>2<)" and the raised one as "(<2>)", and ConvertRtf must
 * rebuild the box with both back at the smaller size.
 */
using System.Windows.Forms;
using Draberix.RtfDecoder;
using Xunit;

namespace Tests.RtfDecoder
{
    public class Sub_Super_EscritoTests
    {
        // RTF as the Windows RichTextBox writes it for "H2O m2 " with a subscript and a superscript 2.
        const string Rtf = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1046{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}{\f1\fnil\fcharset0 Arial;}}" + "\r\n" +
            @"\viewkind4\uc1\pard\f0\fs17 H\dn3\f1\fs12 2\up0\f0\fs17 O m\up6\f1\fs12 2\up0\f0\fs17  \par" + "\r\n}";

        [Fact]
        public void SubscritoESobrescritoVaoAoBancoEVoltamAoRichTextBox()
        {
            var conv = new Sub_Super_Escrito();
            string texto = conv.ConvertDB(Rtf);
            Assert.Equal("H(>2<)O m(<2>) ", texto);

            var rtb = new RichTextBox();
            conv.ConvertRtf(texto, ref rtb);
            Assert.Equal("H2O m2 ", rtb.Text);
            // Positions 1 and 5 hold the two 2s of "H2O m2 "; their \fs12 is twelve half-points,
            // hence 6 pt, while the O at position 2 keeps 8.25 pt.
            foreach (int i in new[] { 1, 5 })
            {
                rtb.SelectionStart = i; rtb.SelectionLength = 1;
                Assert.Equal(6f, rtb.SelectionFont.Size);
            }
            rtb.SelectionStart = 2; rtb.SelectionLength = 1;
            Assert.Equal(8.25f, rtb.SelectionFont.Size);
        }
    }
}
