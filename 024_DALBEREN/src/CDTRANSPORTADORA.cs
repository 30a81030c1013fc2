/*
 * Holds one CDTRANSPORTADORA row as plain properties, one per column, so bsCDTRANSPORTADORA can
 * fill it from a DataSet and write it back field by field. The constructor presets every string
 * property to an empty string, and Assign copies every property from another instance, key
 * included.
 */
using System;
namespace DALBEREN {
    public class CDTRANSPORTADORA {
        /// <summary>
        /// Only the string properties are preset to empty; int properties start at 0 and DateTime
        /// properties at DateTime.MinValue. A fresh instance therefore never holds a null string,
        /// but it does carry those numeric and date defaults into a save.
        /// </summary>
        public CDTRANSPORTADORA() {
            RAZAOSOCIAL = "";
            FANTASIA = "";
            CNPJ = "";
            IE = "";
            CPF = "";
            RG = "";
            ENDERECO = "";
            BAIRRO = "";
            CEP = "";
            CXPOSTAL = "";
            WEBSITE = "";
            FONE = "";
            FAX = "";
            OBS = "";
            CONTATO = "";
            CIDADE = "";
            EMAIL = "";
            TIPOJURFIS = "";
            ENVIADO = "";
            UF = "";
            COMPLEMENTO = "";
        }
        /// <summary>
        /// Key column; it stays 0 until Open or an insert in bsCDTRANSPORTADORA sets it.
        /// </summary>
        public int CODTRANS { get; set; }
        public string RAZAOSOCIAL { get; set; }
        public string FANTASIA { get; set; }
        public string CNPJ { get; set; }
        public string IE { get; set; }
        public string CPF { get; set; }
        public string RG { get; set; }
        public string ENDERECO { get; set; }
        public string BAIRRO { get; set; }
        public string CEP { get; set; }
        public string CXPOSTAL { get; set; }
        public string WEBSITE { get; set; }
        public string FONE { get; set; }
        public string FAX { get; set; }
        public string OBS { get; set; }
        public string CONTATO { get; set; }
        public DateTime DTCADASTRO { get; set; }
        public string CIDADE { get; set; }
        public string EMAIL { get; set; }
        public string TIPOJURFIS { get; set; }
        public DateTime DTALTER { get; set; }
        /// <summary>
        /// Only the time part matters here, since bsCDTRANSPORTADORA saves this as a time field
        /// while DTALTER is saved as a date.
        /// </summary>
        public DateTime HRALTER { get; set; }
        public int IDSERVER { get; set; }
        public string ENVIADO { get; set; }
        public string UF { get; set; }
        public int CODPESSOA { get; set; }
        public string COMPLEMENTO { get; set; }
        public int NRCASA { get; set; }

        /// <summary>
        /// Copies every property, CODTRANS included, so afterwards this instance refers to the same
        /// record as tb. A new property has to be added here as well, or it will not be copied.
        /// </summary>
        public void Assign(CDTRANSPORTADORA tb) {
            CODTRANS = tb.CODTRANS;
            RAZAOSOCIAL = tb.RAZAOSOCIAL;
            FANTASIA = tb.FANTASIA;
            CNPJ = tb.CNPJ;
            IE = tb.IE;
            CPF = tb.CPF;
            RG = tb.RG;
            ENDERECO = tb.ENDERECO;
            BAIRRO = tb.BAIRRO;
            CEP = tb.CEP;
            CXPOSTAL = tb.CXPOSTAL;
            WEBSITE = tb.WEBSITE;
            FONE = tb.FONE;
            FAX = tb.FAX;
            OBS = tb.OBS;
            CONTATO = tb.CONTATO;
            DTCADASTRO = tb.DTCADASTRO;
            CIDADE = tb.CIDADE;
            EMAIL = tb.EMAIL;
            TIPOJURFIS = tb.TIPOJURFIS;
            DTALTER = tb.DTALTER;
            HRALTER = tb.HRALTER;
            IDSERVER = tb.IDSERVER;
            ENVIADO = tb.ENVIADO;
            UF = tb.UF;
            CODPESSOA = tb.CODPESSOA;
            COMPLEMENTO = tb.COMPLEMENTO;
            NRCASA = tb.NRCASA;
        }
    }
}
