/*
 * A dialog that checks the names in ListaEntrada and ListaSaida, which the caller fills, and lists
 * the rejected ones in two list boxes. Validacao returns true when any problem is found, and
 * ToConfirm empties the list boxes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DALBEREN.Utilitarios
{
    public partial class frmValidacao : Draberix.Models.mdlBaseEdit
    {
        public List<string> ListaEntrada = new List<string>();
        public List<string> ListaSaida = new List<string>();

        public frmValidacao()
        {
            InitializeComponent();

            this.btnConfirmar.Text = "OK";
            this.btnCancelar.Visible = false;
        }

        /// <summary>
        /// A true result means errors were found. The list boxes are not cleared here, so a second
        /// call without ToConfirm adds to earlier results.
        /// </summary>
        public bool Validacao()
        {
            this.lblVazio.Visible = false;
            bool x = false;
            string s = "";
            Regex TrailingTrimmer = new Regex(@"^[ \t]+|[ \t]+|[ \r]+$");
            Regex caracter = new Regex(@"^[A-Z]+$");
            // If either list is empty, only the message is shown and no names are checked.
            if (ListaEntrada.Count == 0 || ListaSaida.Count == 0)
            {
                this.lblVazio.Visible = true;
                this.lblVazio.Text = "Não foi encontrado os campos necessários para a fórmula!";
                x = true;
            }
            else
            {
                //entrada

                for (int i = 0; i < ListaEntrada.Count; i++)
                {
                    s = ListaEntrada[i];

                    // A name passes only when it is one or more uppercase letters A–Z with no
                    // spaces or tabs. For example, "ABC" passes, while "Abc", "A B" and "" are
                    // listed.
                    if (!(caracter.IsMatch(s) && !TrailingTrimmer.IsMatch(s)) || validaCaracter(s))
                    {
                        this.lstControlErrorEntrada.Items.Add(ListaEntrada[i]);
                        x = true;
                    }
                }

                //saida

                for (int i = 0; i < ListaSaida.Count; i++)
                {
                    s = ListaSaida[i];

                    if (!(caracter.IsMatch(s) && !TrailingTrimmer.IsMatch(s)) || validaCaracter(s))
                    {
                        this.lstControlErrorSaida.Items.Add(ListaSaida[i]);
                        x = true;
                    }
                }
            }

            return x;
        }

        /// <summary>
        /// True only for a string that is exactly one parenthesis or brace.
        /// </summary>
        private bool validaCaracter(string c)
        {
            return c == "(" || c == ")" || c == "{" || c == "}";
        }

        public override void ToConfirm()
        {
            // Clears both error lists before the base confirm runs.
            this.lstControlErrorEntrada.Items.Clear();
            this.lstControlErrorSaida.Items.Clear();

            base.ToConfirm();
        }


    }
}
