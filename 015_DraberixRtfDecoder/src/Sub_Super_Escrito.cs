/*
 * Converts RTF text into a plain string with inline markers for superscript and subscript runs,
 * and renders such a marked string back into a RichTextBox as raised, lowered or normal
 * characters. ConvertDB strips colour switches, replaces a fixed list of hex escapes with accented
 * characters, then walks the text from "viewkind4" onward, splitting it into control-word captions
 * and text runs. Runs after a caption containing "up6" are wrapped as "(<...>)", runs after "dn3"
 * as "(>...<)", and others are copied bare. ConvertRtf reads those markers back, records a type
 * for each visible character, puts the stripped text into the box, and formats each character
 * through Subscrito, Sobrescrito or Normal.
 */
using System;
using System.Windows.Forms;

namespace Draberix.RtfDecoder
{
    public class Sub_Super_Escrito
    {

        //===================================================
        public void Subscrito(ref RichTextBox rtxtTexto)
        {
            // Each formatter selects exactly one character at the caller's current SelectionStart,
            // so the caller must set SelectionStart first; ConvertRtf calls one formatter per
            // character.
            rtxtTexto.SelectionLength = 1;
            rtxtTexto.SelectionFont = new System.Drawing.Font("Arial", 6, System.Drawing.FontStyle.Regular);
            rtxtTexto.SelectionColor = System.Drawing.Color.Black;
            // A negative offset lowers the character 2 pixels below the baseline.
            rtxtTexto.SelectionCharOffset = -2;
        }

        //===================================================
        public void Sobrescrito(ref RichTextBox rtxtTexto)
        {
            rtxtTexto.SelectionLength = 1;
            rtxtTexto.SelectionFont = new System.Drawing.Font("Arial", 6, System.Drawing.FontStyle.Regular);
            rtxtTexto.SelectionColor = System.Drawing.Color.Black;
            // A positive offset raises the character 4 pixels above the baseline.
            rtxtTexto.SelectionCharOffset = 4;
        }

        //===================================================
        public void Normal(ref RichTextBox rtxtTexto)
        {
            rtxtTexto.SelectionLength = 1;
            rtxtTexto.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
            rtxtTexto.SelectionColor = System.Drawing.Color.Black;
            // An offset of 0 puts the character back on the baseline.
            rtxtTexto.SelectionCharOffset = 0;
        }


        //==========================================================================
        public string ConvertDB(string aText)
        {
            bool bResult;
            string sCaption, sTexto, sTmpTexto, sResultado;
            int iPos;

            // bResult is false only when both "viewkind4" and "\f0\fs17\" occur; then a space is
            // inserted after "\fs17", and the loop below splits on that space.
            bResult = ((aText.IndexOf("viewkind4") == -1) || (aText.IndexOf(@"\f0\fs17\") == -1));
            if (!bResult)
            {
                aText = aText.Replace(@"\f0\fs17\", @"\f0\fs17 \");
            }

            // Colour switches are removed so they never reach a caption or a run.
            aText = aText.Replace(@"\cf1", "");
            aText = aText.Replace(@"\cf0", "");
            
            // caracters especiais
            aText = aText.Replace(@"\'b5", "µ");
            // These are exact substring replacements; an escape not listed here stays in the text
            // unchanged.
            aText = aText.Replace(@"\'c0", "À");
            aText = aText.Replace(@"\'e0", "à");
            aText = aText.Replace(@"\'c7", "Ç");
            aText = aText.Replace(@"\'e7", "ç");
            aText = aText.Replace(@"\'c3", "Ã");
            aText = aText.Replace(@"\'e3", "ã");
            aText = aText.Replace(@"\'f5", "õ");
            aText = aText.Replace(@"\'d5", "Õ");
            aText = aText.Replace(@"\'c1", "Á");
            aText = aText.Replace(@"\'c9", "É");
            aText = aText.Replace(@"\'cd", "Í");
            aText = aText.Replace(@"\'d3", "Ó");
            aText = aText.Replace(@"\'da", "Ú");
            aText = aText.Replace(@"\'e1", "á");
            aText = aText.Replace(@"\'e9", "é");
            aText = aText.Replace(@"\'ed", "í");
            aText = aText.Replace(@"\'f3", "ó");
            aText = aText.Replace(@"\'fa", "ú");
            aText = aText.Replace(@"\'c2", "Â");
            aText = aText.Replace(@"\'ca", "Ê");
            aText = aText.Replace(@"\'ce", "Î");
            aText = aText.Replace(@"\'d4", "Ô");
            aText = aText.Replace(@"\'db", "Û");
            aText = aText.Replace(@"\'e2", "â");
            aText = aText.Replace(@"\'ea", "ê");
            aText = aText.Replace(@"\'ee", "î");
            aText = aText.Replace(@"\'f4", "ô");
            aText = aText.Replace(@"\'fb", "û");

            sCaption = "";
            sTexto = "";
            sTmpTexto = "";
            sResultado = "";
            // Everything before "viewkind4" is dropped; if it is absent, the text is kept whole.
            iPos = aText.IndexOf("viewkind4");
            if (iPos != -1)
            {
                aText = aText.Remove(0, iPos);
            }
            while (aText.IndexOf(" ") != -1)
            {
                iPos = aText.IndexOf(" ");
                sCaption = aText.Substring(0, iPos);
                // "up6" is tested before "dn3", so a caption containing both counts as super.
                bResult=(sCaption.IndexOf("up6") != -1);
                if (bResult)
                {
                    sTexto = "super";
                }
                else
                {
                    bResult=(sCaption.IndexOf("dn3") != -1);
                    if (bResult)
                    {
                        sTexto = "sub";
                    }
                    else
                    {
                        sTexto = "normal";
                    }
                }
                // Drops the caption together with its space.
                aText = aText.Remove(0, iPos + 1);
                bResult=(aText.IndexOf(@"\") != -1);
                if (bResult)
                {
                    sTmpTexto = aText.Substring(0, aText.IndexOf(@"\"));
                    aText = aText.Remove(0, aText.IndexOf(@"\"));
                }
                else
                {
                    // When no backslash remains, the rest of the text is the last run.
                    sTmpTexto = aText;
                    aText = "";
                }

                bResult=(sTexto == "normal");
                if (bResult)
                {
                    sResultado += sTmpTexto;
                }
                else 
                {
                    bResult=(sTexto == "sub");
                    if (bResult)
                    {
                        sResultado += "(>" + sTmpTexto + "<)";
                    }
                    else 
                    {
                        sResultado += "(<" + sTmpTexto + ">)";
                    }
                }

            } //while

            return sResultado;
        }
        //==========================================================================


        //=========================================================================================
        private bool IsOper(string aTexto, ref int iTipo)
        {
            // Only the four marker strings set iTipo: "(<" gives 1 (super), "(>" gives -1 (sub),
            // and either closing marker gives 0. Any other string leaves iTipo unchanged and
            // returns false.
            switch (aTexto)
            {
                case "(<":
                    iTipo = 1;
                    break;
                    case "(>":
                    iTipo = -1;
                    break;
                    case "<)":
                    iTipo = 0;
                    break;
                    case ">)":
                    iTipo = 0;
                    break;
            }
            return ((aTexto == "(<") || (aTexto == "(>") || (aTexto == "<)") || (aTexto == ">)"));
        }
        //=========================================================================================



        //================================================================================================
        public void ConvertRtf(string aText, ref RichTextBox RichText)
        {
            string sTmpTexto, sTexto;
            int[] iTipo;
            int i, iType;

            sTmpTexto = "";
            sTmpTexto = aText;
            sTmpTexto = sTmpTexto.Replace("(<", "");
            sTmpTexto = sTmpTexto.Replace("(>", "");
            sTmpTexto = sTmpTexto.Replace("<)", "");
            sTmpTexto = sTmpTexto.Replace(">)", "");
            // The array is sized to the text with every marker removed, so there is one slot for
            // each visible character.
            iTipo = new int[sTmpTexto.Length];

            sTmpTexto = "";
            iType = 0;
            i = 0;
            // iType carries the current mode from character to character until the next marker
            // changes it. Example: "a(<2>)" stores 'a' as 0, skips "(<" and sets 1, stores '2' as
            // 1, then skips ">)" and resets to 0, giving the text "a2" with types [0,1].
            while (i < aText.Length)
            {
                // pula a outra tag
                if ((i + 1 < aText.Length) 
                    && (IsOper((aText[i].ToString() + aText[i + 1].ToString()), ref iType)))
                {
                    // This step and the shared increment below together skip both characters of
                    // the marker.
                    i++;
                }
                else
                {
                    sTmpTexto += aText[i].ToString();
                    if (sTmpTexto.Length > 0)
                    {
                        iTipo[sTmpTexto.Length - 1] = iType;
                    }
                }
                // fim se
                 
                // continua o proximo caracter
                i++;
            }

            // Assigning Text replaces the whole contents before the per-character formatting pass.
            RichText.Text = sTmpTexto;

            // Each index selects one character, and its stored type picks the formatter to apply.
            for (i = 0; i < iTipo.Length; i++)
            {
                RichText.SelectionStart = i;
                if (iTipo[i] == 0)
                {
                    Normal(ref RichText);
                }
                else if (iTipo[i] == 1)
                {
                    Sobrescrito(ref RichText);
                }
                else if (iTipo[i] == -1)
                {
                    Subscrito(ref RichText);
                }
            }
        }
        //================================================================================================


    }
}
