/*
 * Builds the text for each field of a record, checking and normalising the value and logging
 * problems to the shared FIT_Erros list. setReg names the current record and resets a field
 * counter, and each call to the string get overload counts one field, so errors carry the record
 * name and the field's position. The decimal and DataSet overloads read or format their value and
 * pass it on to that string overload, which checks required fields, keeps only digits for numbers
 * and rewrites dates. Call setReg before a record's fields so the counter starts again at zero.
 */
using System;
using System.Data;
using Draberix.Class;


namespace Draberix.FIT
{
    public class FITField
    {

        int NrReg = 0;
        string Reg = "";

        public FITField()
        {
        }

        /// <summary>
        /// Only the first table's column names are checked, and the names must match exactly; a
        /// DataSet with no tables always gives false.
        /// </summary>
        private Boolean CampoExiste(DataSet dst, string Campo)
        {
            if (dst.Tables.Count != 0)
            {
                for (int i = 0; i < dst.Tables[0].Columns.Count;i++ )
                {
                    if (Campo == dst.Tables[0].Columns[i].ColumnName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private string getFormat(int Dig)
        {
            // Dig 2 gives "0.".PadRight(4, '0') = "0.00", so the value is rounded to that many
            // decimal places.
            string strRet = "0.".PadRight(2 + Dig, '0');

            return strRet;
        }
        /// <summary>
        /// Remover todo os sinais e simbolos do texto
        /// </summary>
        public string RemoveSinais(string Text)
        {
            string strRet = "";

            // Only characters that char.IsNumber accepts are kept, so "-12.50" becomes "1250": the
            // sign and the separator are dropped.
            for (int i = 0; i < Text.Length; i++)
            {
                if (char.IsNumber(Text[i]))
                {
                    strRet += Text[i];
                }
            }
            return strRet;
        }
        public void setReg(string aReg)
        {
            Reg = aReg;
            NrReg = 0;
        }

        public string get(string Field, string Text, TipoFIT Tipo, int Max, Boolean Obrig)
        {
            // The counter goes up before any check, so the first field after setReg is logged as
            // 1.
            NrReg++;

            // A blank required value is logged, but the method still goes on and returns a result.
            if (Text.Trim() == "" && Obrig)
            {
                FIT_Erros.AddErro(Reg, NrReg, "Campo Obrigatorio : " + Field);
            }
            if (Tipo == TipoFIT.Numero)
            {
                Text = RemoveSinais(Text);
            }
            else if (Tipo == TipoFIT.Data)
            {
                Text = ConvertValue.ToDateTime(Text).ToString("ddMMyyyy");
            }
            else if (Tipo == TipoFIT.DataHora)
            {
                Text = ConvertValue.ToDateTime(Text).ToString("ddMMyyyyHHmmss");
            }

            return ConvertValue.ToString(Text, Max).Trim();
        }


        public string get(string Field, decimal Valor, int Dig, TipoFIT Tipo, int Max, Boolean Obrig)
        {
            // Where the current culture's decimal separator is a comma, 12.5 with Dig 2 prints
            // "12,50" and becomes "1250"; a dot separator is left here for the Numero branch to
            // strip.
            string strVal = Valor.ToString(getFormat(Dig)).Replace(",","");

            return get(Field, strVal, Tipo, Max, Obrig);
        }


        public string get(DataSet Dst, int Index, string Field, TipoFIT Tipo, int Max, Boolean Obrig)
        {
            string strVal = "";

            // A missing column is logged and an empty value is passed on, so a required field is
            // also logged as blank.
            if (!CampoExiste(Dst, Field))
            {
                FIT_Erros.AddErro(Reg, NrReg, "Campo não existe : " + Field);
            }
            else
            {
                strVal = ConvertValue.ToString(Field, Index, Dst);
            }
            return get(Field, strVal, Tipo, Max, Obrig);
        }
         
        public string get(DataSet Dst, int Index, string Field, int Dig, TipoFIT Tipo, int Max, Boolean Obrig)
        {
            // A missing column leaves the value at 0, which is then formatted like any other
            // number.
            decimal Valor = 0;

            if (!CampoExiste(Dst, Field))
            {
                FIT_Erros.AddErro(Reg, NrReg, "Campo não existe : " + Field);
            }
            else
            {
                Valor = ConvertValue.ToDecimal(Field, Index, Dst);
            }

            return get(Field, Valor, Dig, Tipo, Max, Obrig);
        }

        public string get(DataSet Dst, string Field, TipoFIT Tipo, int Max, Boolean Obrig)
        {
            return get(Dst, 0, Field, Tipo, Max, Obrig);
        }
    }
}
