/*
 * Builds pipe-delimited text files for an invoice, or for its cancellation, from database rows and
 * writes each one to a timestamped file under PathArquivo. The constructor clears the shared
 * FIT_Erros list and loads the municipality list from XML. Nota then queries the company, the note
 * with its customer, the carrier and the items, and records every validation problem in FIT_Erros
 * without stopping. It concatenates HEADER, NFE, NFE-RETIRADA, NFE-TRANSP, NFE-DADOS-ADIC, one
 * NFE-PRODUTO per item, NFE-TOTAL and TRAILLER, and hands the text to GeraArquivo, which writes
 * only while no error is recorded. Field formatting goes through the shared FITField instance, and
 * NrLinha tracks the current record for error reports and the trailer count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Database;
using System.Windows.Forms;
using System.IO;
using Draberix.Functions;
using Draberix.Class;
using ListaMunicipios;
using Draberix.Serialization;
using System.Runtime.InteropServices;

namespace Draberix.FIT
{
    /// <summary>
    /// Nota turns Producao into 1 and any other value into 2 for the environment field of the NFE
    /// record.
    /// </summary>
    public enum AmbienteFIT
    {
        Producao,
        Homologacao
    }

    public enum FreteFIT
    {
        Emitente,
        Destinatario
    }

    /// <summary>
    /// Tells fd.get what kind of value a field holds, alongside its width and whether it is
    /// required.
    /// </summary>
    public enum TipoFIT
    {
        Texto,
        Numero,
        Data,
        DataHora
    }

    public class FIT
    {
        /// <summary>
        /// Native routine in WriteFile.dll that receives the full target path and the text;
        /// GeraArquivo is the only caller.
        /// </summary>
        [DllImport("WriteFile.dll")]
        public static extern int Write(string Arquivo, string Texto);

        #region Variaveis
        /// <summary>
        /// Connection supplied by the constructor and used for every query in Nota.
        /// </summary>
        private DatabaseConnection db;
        /// <summary>
        /// Backing field of PathArquivo; the locals named path in the constructor and in
        /// GeraArquivo hide it.
        /// </summary>
        private string path;
        /// <summary>
        /// Record counter for the file being built; Nota resets it to 1 and passes it with errors
        /// so they point at a record.
        /// </summary>
        private int NrLinha = 0;
        /// <summary>
        /// Field separator; the Prd methods also use its first character to pad an unused group
        /// with empty fields.
        /// </summary>
        private string delimit = "|";
        /// <summary>
        /// Each record ends with CRLF, including the last one.
        /// </summary>
        private string endln = "\r\n";
        /// <summary>
        /// One formatter shared by every record; Nota calls setReg with the record name before
        /// formatting each record's fields.
        /// </summary>
        private FITField fd = new FITField();
        #endregion

        #region Construtores
        /// <summary>
        /// Starts as an empty instance, so the field stays non-null when loading in the constructor
        /// throws and the assignment never runs.
        /// </summary>
        public ListaMunicipios.Municipios Cidades = new ListaMunicipios.Municipios();
        /// <summary>
        /// Clears FIT_Erros, so errors left by an earlier instance are dropped; because nothing
        /// else here clears the list, errors from one Nota call still block the files of later
        /// calls on the same instance. A failed load of Municipios.xml is recorded as an error,
        /// which also stops GeraArquivo from writing anything.
        /// </summary>
        public FIT(DatabaseConnection adb)
        {
            db = adb;
            FIT_Erros.lstErros.Clear();
            try
            {
                // Reads Municipios.xml from the executable's folder, not from PathArquivo.
                string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\Municipios.xml";
                Cidades = (ListaMunicipios.Municipios)Srl.Deserialize(path, typeof(ListaMunicipios.Municipios));
            }
            catch (Exception exp)
            {
                FIT_Erros.AddErro("Erro no carregamento dos municipios", 0, exp.Message);
            }

        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Must be set before Nota or Cancelamento; GeraArquivo creates the directory when it does
        /// not exist.
        /// </summary>
        public string PathArquivo
        {
            set { path = value; }
            get { return path; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Names the file with a two-digit year down to milliseconds, so two calls within the same
        /// millisecond target the same name and the second replaces the first. Any exception, from
        /// creating the directory or from the write, is recorded in FIT_Erros instead of being
        /// thrown.
        /// </summary>
        private void GeraArquivo(string Conteudo)
        {
            try
            {
                    if (!Directory.Exists(PathArquivo))
                    {
                        Directory.CreateDirectory(PathArquivo);
                    }

                    string path = PathArquivo + "\\" + DateTime.Now.ToString("yyMMddHHmmssfff") + ".txt";
                    // The existing file is deleted even when errors then prevent the new content
                    // from being written.
                    if (File.Exists(path)) File.Delete(path);
                    // Any error recorded since the constructor, including one from an earlier
                    // call, discards this content; the caller finds out only through FIT_Erros.
                    if (FIT_Erros.lstErros.Count == 0)
                    {
                        Write(path,Conteudo);
                    }
            }
            catch (Exception exp)
            {
                FIT_Erros.AddErro("Gera Arquivo", 0, exp.Message);
            }
        }
        /// <summary>
        /// Upper-cases first, so only the upper-case accented letters need replacing; letters not
        /// listed, such as Ü or Ò, pass through unchanged. For example, "São João" becomes "SAO
        /// JOAO".
        /// </summary>
        private string getSemAcento(string Texto)
        {
            Texto = Texto.ToUpper();
            Texto = Texto.Replace("Á", "A");
            Texto = Texto.Replace("À", "A");
            Texto = Texto.Replace("Â", "A");
            Texto = Texto.Replace("Ã", "A");

            Texto = Texto.Replace("É", "E");
            Texto = Texto.Replace("Ê", "E");

            Texto = Texto.Replace("Í", "I");
            Texto = Texto.Replace("Î", "I");

            Texto = Texto.Replace("Ó", "O");
            Texto = Texto.Replace("Ô", "O");
            Texto = Texto.Replace("Õ", "O");

            Texto = Texto.Replace("Ú", "U");
            Texto = Texto.Replace("Û", "U");

            Texto = Texto.Replace("Ç", "C");

            return Texto;
        }
        /// <summary>
        /// Linear scan returning the code of the first entry whose upper-cased name and UF equal
        /// the unaccented, trimmed city and the trimmed UF. Accents are removed only from the
        /// argument, and list names are only upper-cased. When nothing matches it returns 9999999,
        /// which Nota treats as a city outside the country.
        /// </summary>
        private string getCodIBGE(string Cidade, string UF)
        {
            Cidade = getSemAcento(Cidade);
            for (int i = 0; i < Cidades.Itens.Count; i++)
            {
                if ((Cidades.Itens[i].Nome.ToUpper() == Cidade.ToUpper().Trim()) && (Cidades.Itens[i].UF.ToUpper() == UF.ToUpper().Trim()))
                {
                    return Cidades.Itens[i].CodIBGE;
                }
            }
            return "9999999";
        }
        /// <summary>
        /// Builds the whole file as one string before writing it. Validation failures and missing
        /// rows are recorded in FIT_Erros and building continues, so fd.get still reads from
        /// datasets that may be empty.
        /// </summary>
        public void Nota(int IdNfFat, AmbienteFIT Ambiente)
        {
            // Producao gives 1 and every other environment gives 2.
            int amb = 1;
            if (Ambiente == AmbienteFIT.Producao) amb = 1;
            if (Ambiente != AmbienteFIT.Producao) amb = 2;
            string arquivo = "";

            // NrLinha counts the header line here. It is incremented once for each record that is
            // written, and the trailer reports the total.
            NrLinha = 1;
            arquivo = arquivo + "HEADER|1.21" + endln;

            /* EMITENTE */
            DataSet dstEmpresa = db.AsDataset(
            " SELECT * " +
            " FROM EMPRESA "
            );
            // Only records the error; the company fields are still requested later in the NFE and
            // NFE-RETIRADA records.
            if (dstEmpresa.Tables.Count == 0 || dstEmpresa.Tables[0].Rows.Count == 0)
            {
                FIT_Erros.AddErro("Empresa", 0, "Favor informar o local de saida da nota");
            }

            /* NOTA E DESTINATARIO DA NOTA */
            DataSet dstNota = db.AsDataset(
            " SELECT " +
            "  C.TIPOJURFIS, C.CPF, C.CNPJ, C.IE, C.RAZAOSOCIAL, C.FANTASIA, C.ENDERECO, C.COMPLEMENTO, C.BAIRRO, C.NRCASA, C.CIDADE, C.ESTADO, " +
            "  C.CEP, C.FONE,  " +
            "  F.IDNFFAT, F.SERIE, F.CODNOTA, F.DTEMISSAO, F.DTSAIDA, F.HRSAIDA,  " +
            "  F.TIPOES, F.CODTRANS, F.TOTVLRMERCADORIAS, F.TOTVLRSERVICOS, F.TOTBASEICMS," +
            "  F.TOTVLRICMS, F.TOTBASEICMSSUBST, F.TOTVLRICMSSUBST, F.TOTVLRFRETE, F.TOTVLRSEGURO, F.VLRDESCGERAL, F.TOTVLRIPI, F.TOTVLROUTRASDESP, F.TOTVLRNOTA, F.OBSNOTA, F.PLACATRANS, F.CONTAFRETE " +
            " FROM NFFAT F " +
            " INNER JOIN CDCLIENTES C ON C.CODCLI = F.CODCLI " +
            " WHERE F.IDNFFAT = " + IdNfFat.ToString()
            );

            /* TRANSPORTADORA */
            DataSet dstTransportadora = db.AsDataset(
            " SELECT * " +
            " FROM CDTRANSPORTADORA " +
            " WHERE CODTRANS = " + ConvertValue.ToInt("CODTRANS", dstNota).ToString()
            );
            if (dstTransportadora.Tables.Count == 0 || dstTransportadora.Tables[0].Rows.Count == 0)
            {
                FIT_Erros.AddErro("Transportadora", 0, "Favor informar a transportadora na nota");
            }

            /* PRODUTOS */
            DataSet dstProdutos = db.AsDataset(
            " SELECT " +
            "  I.IDNFFATITEM, I.IDNFFAT, I.CODCFOP, I.PRECOVEND, I.VLRTOTAL, I.QTDE,  P.CODPROD, P.CODBARRA, P.DESCRICAO, P.UNIDADE, I.CODNCM, T.SITTRIB, " +
            "  I.BASESUBST, I.VLRSUBST, I.PERCREDUC,  I.BASEICMS, I.VLRICMS, I.ALIQICMS, P.PERCALIQSUBTRIB, I.ALIQSUBST " +
            " FROM NFFATITEM I " +
            " INNER JOIN CDPRODUTOS P ON P.CODBARRA = I.CODBARRA " +
            " INNER JOIN CDTRIBUTACAO T ON T.CODTRIB = P.CODTRIB " +
            " WHERE I.IDNFFAT = " + ConvertValue.ToInt("IDNFFAT", dstNota).ToString()
            );
            // The recipient's IE is checked against the note's ESTADO after fd.RemoveSinais has
            // been applied.
            string IE = fd.RemoveSinais(ConvertValue.ToString("IE", dstNota).ToString());
            string UF = ConvertValue.ToString("ESTADO", dstNota);
            // NrLinha is still 1 here, so these recipient errors carry the header's line number
            // rather than that of the NFE record.
            if (UF == "")
            {
                FIT_Erros.AddErro("UF do Destinatário", NrLinha, "UF inválido");
            }
            // A blank IE is written as ISENTO and is not validated.
            if (IE.Trim() == "")
            {
                IE = "ISENTO";
            }
            else if (!Utils.ValidIE(IE, ConvertValue.ToString("ESTADO", dstNota)))
            {
                FIT_Erros.AddErro("IE do Destinatário", NrLinha, "Inscrição Estadual inválida");
            }

            // A stored 0 counts as 1, and the value is then shifted down by one: 0 or 1 gives 0,
            // and 2 gives 1. The result fills the one-digit freight field of NFE-TRANSP.
            int contaFrete = ConvertValue.ToInt("CONTAFRETE", dstNota);
            if (contaFrete == 0) contaFrete = 1;
            contaFrete = contaFrete - 1;

            // The NATUREZA text from the CFOP joined to the note's items is used for the whole
            // note, as the 60-character CFOP field of the NFE record.
            string cfop = db.SQL(
                " SELECT C.NATUREZA FROM NFFATITEM I " +
                " INNER JOIN CDCFOP C ON C.CODCFOP = I.CODCFOP " +
                " WHERE I.IDNFFAT = " + IdNfFat).ToString();

            string fone = ConvertValue.ToString("FONE", dstNota);
            fone = fd.RemoveSinais(fone);
            // PadLeft fills with spaces up to 10 characters; a longer number stays as it is.
            fone = fone.PadLeft(10);

            fd.setReg("Nota");
            NrLinha++;
            // Only a blank CEP raises an error; the CEP is still written through fd.get as a
            // non-required 8-digit field.
            string CEP = ConvertValue.ToString("CEP", dstNota);
            if (fd.RemoveSinais(CEP).Trim() == "")
            {
                FIT_Erros.AddErro("CEP do Destinatário", NrLinha, "O CEP do destinatário é inválido");
            }

            string IBGE = getCodIBGE(ConvertValue.ToString("CIDADE", dstNota), ConvertValue.ToString("ESTADO", dstNota));
            // An unmatched city (9999999) gives country code 639; any matched city gives 1058.
            string PAIS =  IBGE == "9999999" ? "639" : "1058";

            // Field order is fixed by the layout: a missing field must keep its delimiter, as the
            // four empty fields after IE do. The recipient document is the CNPJ when TIPOJURFIS is
            // "J" and the CPF otherwise, both formatted to width 14.
            arquivo = arquivo +
                "NFE|" +
                fd.get(dstNota, "IDNFFAT", TipoFIT.Numero, 20, true) + delimit +
                fd.get(dstEmpresa, "CNPJ", TipoFIT.Numero, 14, true) + delimit +
                fd.get("CFOP", cfop, TipoFIT.Texto, 60, true) + delimit +
                "0"+ "|" +
                fd.get(dstNota, "SERIE", TipoFIT.Texto, 3, true) + delimit +
                fd.get(dstNota, "CODNOTA", TipoFIT.Numero, 9, true) + delimit +
                fd.get(dstNota, "DTEMISSAO", TipoFIT.Data, 8, true) + delimit +
                fd.get("DTSAIDA", ConvertValue.ToDateTime("DTSAIDA", dstNota).ToString("dd/MM/yyyy") + " " + ConvertValue.ToDateTime("HRSAIDA", dstNota).ToString("HH:mm:ss"), TipoFIT.DataHora, 14, false) + delimit +
                fd.get(dstNota, "TIPOES", TipoFIT.Texto, 1, true) + delimit +
                amb.ToString() + delimit +
                "1"+ "|" +
                (ConvertValue.ToString("TIPOJURFIS",dstNota)== "J" ? fd.get(dstNota, "CNPJ", TipoFIT.Numero, 14, true) : fd.get(dstNota, "CPF", TipoFIT.Numero, 14, true)) + delimit +
                fd.get(dstNota, "RAZAOSOCIAL", TipoFIT.Texto, 60, true) + delimit +
                fd.get(dstNota, "FANTASIA", TipoFIT.Texto, 60, false) + delimit +
                fd.get(dstNota, "ENDERECO", TipoFIT.Texto, 60, true) + delimit +
                fd.get(dstNota, "NRCASA", TipoFIT.Numero, 10, true) + delimit +
                fd.get(dstNota, "COMPLEMENTO", TipoFIT.Texto, 60, false) + delimit +
                fd.get(dstNota, "BAIRRO", TipoFIT.Texto, 60, true) + delimit +
                IBGE +  "|" +
                fd.get(dstNota, "CEP", TipoFIT.Numero, 8, false) + delimit +
                PAIS + "|" + 
                fd.get("Fone", fone, TipoFIT.Numero, 10, true) + delimit +
                IE + delimit + delimit + delimit + delimit +
                endln;

            // Pickup record built from the company's own address, with fields of width 20, an
            // empty field between number and district, and the company city's code looked up the
            // same way as the recipient's. An unknown company city also yields 9999999 here.
            fd.setReg("Empresa");
            NrLinha++;
            arquivo = arquivo +
            "NFE-RETIRADA|" +
            fd.get(dstNota, "IDNFFAT", TipoFIT.Numero, 20, true) + delimit +
            fd.get(dstEmpresa, "CNPJ", TipoFIT.Numero, 20, true) + delimit +
            fd.get(dstEmpresa, "ENDERECO", TipoFIT.Texto, 20, true) + delimit +
            fd.get(dstEmpresa, "NRCASA", TipoFIT.Texto, 20, true) + delimit +
            delimit + 
            fd.get(dstEmpresa, "BAIRRO", TipoFIT.Texto, 20, true) + delimit +
            getCodIBGE(ConvertValue.ToString("CIDADE",dstEmpresa),ConvertValue.ToString("ESTADO", dstEmpresa)) +
            endln;

            fd.setReg("Transporte");
            NrLinha++;

            // Unlike the recipient's IE, a blank carrier IE is not replaced by ISENTO and goes
            // straight to Utils.ValidIE.
            string iedest = ConvertValue.ToString("IE", dstTransportadora);
            string uftr = ConvertValue.ToString("UF", dstTransportadora);
            iedest = fd.RemoveSinais(iedest);
            if (uftr == "")
            {
                FIT_Erros.AddErro("UF da Transportadora", NrLinha, "UF inválido");
            }
            if (!Utils.ValidIE(iedest, ConvertValue.ToString("UF", dstTransportadora)))
            {
                FIT_Erros.AddErro("IE da Transportadora", NrLinha, "Inscrição Estadual inválida");
            }
            // The note id is width 10 here and in NFE-DADOS-ADIC, but width 20 in NFE, NFE-PRODUTO
            // and NFE-TOTAL. The freight value is formatted with three decimals, while NFE-TOTAL
            // formats it with two.
            arquivo = arquivo +
            "NFE-TRANSP|" +
            fd.get("Id. Nota", IdNfFat.ToString(), TipoFIT.Numero, 10, true) + delimit +
            fd.get("Conta Frete", contaFrete.ToString(), TipoFIT.Numero, 1, true) + delimit +
            fd.get(dstTransportadora, "CNPJ", TipoFIT.Numero, 14, false) + delimit +
            fd.get(dstTransportadora, "RAZAOSOCIAL", TipoFIT.Texto, 60, false) + delimit +
            fd.get("IE Transp", iedest, TipoFIT.Numero, 14, false) + delimit +
            fd.get(dstTransportadora, "ENDERECO", TipoFIT.Texto, 60, false) + delimit +
            fd.get(dstTransportadora, "CIDADE", TipoFIT.Texto, 60, false) + delimit +
            fd.get(dstTransportadora, "UF", TipoFIT.Texto, 2, false) + delimit +
            fd.get(dstNota, 0,"TOTVLRFRETE", 3, TipoFIT.Numero, 15, false) + delimit +
            delimit +
            delimit +
            delimit +
            delimit +
            delimit +
            fd.get(dstNota, "PLACATRANS", TipoFIT.Texto, 7, false) + delimit +
            delimit +
            delimit +
            endln;

            fd.setReg("Dados Adicionais");
            NrLinha++;

            // Line breaks in the note remark would split the record, so "\n" becomes a space and
            // "\r" is dropped; "A\r\nB" ends up as "A B".
            string obs = ConvertValue.ToString("OBSNOTA", dstNota);
            obs = obs.Replace("\n", " ");
            obs = obs.Replace("\r", "");
            arquivo = arquivo +
            "NFE-DADOS-ADIC|" +
            fd.get("Id. Nota", IdNfFat.ToString(), TipoFIT.Numero, 10, true) + delimit +
            "1" + delimit +
            fd.get("Obs Nota", obs,TipoFIT.Texto,255,true) + 
            endln;

            fd.setReg("Produto");
            // When the query returns no table, no product records are written and NrLinha is not
            // advanced for them.
            if (dstProdutos.Tables.Count > 0)
            {
                for (int i = 0; i < dstProdutos.Tables[0].Rows.Count; i++)
                {
                    // NrLinha is passed before being incremented, so a bad situation code is
                    // reported with the previous record's number.
                    _Trib t = new _Trib(ConvertValue.ToString("SITTRIB", i, dstProdutos), NrLinha);
                    // Codes 40, 41 and 50 share the short group that holds only origin and code.
                    bool naoTrib = (t.Codigo == "40") || (t.Codigo == "41") || (t.Codigo == "50");
                    NrLinha++;

                    // Every tax group is always emitted in the same order; only the group matching
                    // the code is filled and the others are runs of empty fields, so every product
                    // line has the same column count. A code outside all of the groups, or a
                    // situation that _Trib rejected (Codigo null), leaves every group empty.
                    arquivo = arquivo +
                        "NFE-PRODUTO|" +
                        fd.get("Id. Nota", IdNfFat.ToString(), TipoFIT.Numero, 20, true) + delimit +
                        fd.get("Nr. Item", (i + 1).ToString(), TipoFIT.Numero, 3, true) + delimit +
                        fd.get(dstProdutos, i, "CODPROD", TipoFIT.Numero, 60, true) + delimit +
                        fd.get("CODBARRA", "", TipoFIT.Texto, 14, false) + delimit +
                        fd.get(dstProdutos, i, "DESCRICAO", TipoFIT.Texto, 60, true) + delimit +
                        fd.get(dstProdutos, i, "CODNCM", TipoFIT.Numero, 8, false) + delimit +
                        delimit +
                        delimit +
                        fd.get(dstProdutos, i, "CODCFOP", TipoFIT.Numero, 4, true) + delimit +
                        fd.get(dstProdutos, i, "UNIDADE", TipoFIT.Texto, 6, true) + delimit +
                        fd.get(dstProdutos, i, "QTDE", 4, TipoFIT.Numero, 12, true) + delimit +
                        fd.get(dstProdutos, i, "PRECOVEND", 4, TipoFIT.Numero, 16, true) + delimit +
                        fd.get(dstProdutos, i, "VLRTOTAL", 2, TipoFIT.Numero, 15, true) + delimit +

                        PrdTributaveis(dstProdutos, i) +
                        PrdTributadaIntegralmente((t.Codigo == "00" ? true : false), t, dstProdutos, i) +
                        PrdTributadaSubstituicao((t.Codigo == "10" ? true : false), t, dstProdutos, i) +
                        PrdTributaveisReducao((t.Codigo == "20" ? true : false), t, dstProdutos, i) +
                        PrdIsenta((t.Codigo == "30" ? true : false), t, dstProdutos, i) +
                        PrdNaoTributado(naoTrib, t) +
                        PrdComDiferimento((t.Codigo == "51" ? true : false), t, dstProdutos, i) +
                        PrdSubstTributaria((t.Codigo == "60" ? true : false), t, dstProdutos, i) +
                        PrdSubstTributariaRedBase((t.Codigo == "70" ? true : false), t, dstProdutos, i) +
                        OutrosIndicadores() + 
                        endln;
                }
            }

            NrLinha++;
            // The products total written in NFE-TOTAL is goods plus services, computed here rather
            // than read from a single column.
            decimal Mercadorias = ConvertValue.ToDecimal("TOTVLRMERCADORIAS", dstNota);
            decimal Servicos = ConvertValue.ToDecimal("TOTVLRSERVICOS", dstNota);
            arquivo = arquivo +
                "NFE-TOTAL|" +
                fd.get("Id. Nota", IdNfFat.ToString(), TipoFIT.Numero, 20, true) + delimit +
                fd.get(dstNota, 0, "TOTBASEICMS", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTVLRICMS", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTBASEICMSSUBST", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTVLRICMSSUBST", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Tot. Nota", Mercadorias+Servicos, 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTVLRFRETE", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTVLRSEGURO", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "VLRDESCGERAL", 2, TipoFIT.Numero, 15, true) + delimit +
                delimit +
                fd.get(dstNota, 0, "TOTVLRIPI", 2, TipoFIT.Numero, 15, true) + delimit +
                delimit +
                delimit +
                fd.get(dstNota, 0, "TOTVLROUTRASDESP", 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get(dstNota, 0, "TOTVLRNOTA", 2, TipoFIT.Numero, 15, true) + delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                delimit +
                endln;
            // The trailer line counts itself. For a note with two products, the count is header,
            // NFE, retirada, transporte, dados adicionais, two products, total, plus one here, for
            // a total of 9.
            NrLinha++;

            // The line count is formatted to nine digits, including this trailer line.
            arquivo = arquivo +
            "TRAILLER|" + 
            fd.get("Nr. Linhas",NrLinha.ToString(),TipoFIT.Numero,9,true) +
            endln;

            // Only this call writes to disk; before it, the whole file exists only in memory.
            GeraArquivo(arquivo);
        }

        /// <summary>
        /// Writes a single NFE-CANC record with no header or trailer and an empty second field. It
        /// leaves NrLinha untouched, and like Nota it writes nothing if FIT_Erros already holds
        /// errors.
        /// </summary>
        public void Cancelamento(int IdNfFat, string Motivo, string Usuario)
        {
            string arquivo = "NFE-CANC|" +
                fd.get("Id. Nota", IdNfFat.ToString(), TipoFIT.Numero, 20, true) + delimit + delimit +
                fd.get("Motivo", Motivo, TipoFIT.Texto, 256, true) + delimit +
                fd.get("Usuário",Usuario,TipoFIT.Texto,256,true) +
                endln;
            GeraArquivo(arquivo);
        }

        /// <summary>
        /// Always filled for every item: an empty bar code, unit, quantity with four decimals, unit
        /// price with four decimals, then three empty fields. That gives seven delimiters in all.
        /// </summary>
        private string PrdTributaveis(DataSet dst, int idx)
        {
            string t =
                fd.get("CODBARRA", "", TipoFIT.Texto, 14, false) + delimit +
                fd.get(dst, idx, "UNIDADE", TipoFIT.Texto, 6, true) + delimit +
                fd.get(dst, idx, "QTDE", 4, TipoFIT.Numero, 12, true) + delimit +
                fd.get(dst, idx, "PRECOVEND", 4, TipoFIT.Numero, 16, true) + delimit +
                delimit +
                delimit +
                delimit;
            return t;
        }
        /// <summary>
        /// Each filled group ends every field with a delimiter, so the empty replacement has
        /// exactly as many delimiters. Here six fields are filled, and "".PadLeft(6, '|') gives six
        /// empty ones.
        /// </summary>
        private string PrdTributadaIntegralmente(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* INTEGRAL */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;

                return t;
            }
            else return "".PadLeft(6, delimit[0]);

        }
        /// <summary>
        /// Twelve fields (origin, code, 0, ICMS base, rate and value, 0, MVA, reduction, ST base,
        /// rate and value) match the twelve delimiters of the empty form.
        /// </summary>
        private string PrdTributadaSubstituicao(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* SUBSTITUICAO */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                "0" + delimit +
                fd.get("Perc MVA", ConvertValue.ToDecimal("PERCALIQSUBTRIB", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Perc Reduc ICMS", ConvertValue.ToDecimal("PERCREDUC", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Valor da Base Calculo do ICMS ST", ConvertValue.ToDecimal("BASESUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Alíquota do ICMS Subst.Trib.", ConvertValue.ToDecimal("ALIQSUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Valor do ICMS ST", ConvertValue.ToDecimal("VLRSUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;

                return t;
            }
            else return "".PadLeft(12, delimit[0]);
        }
        /// <summary>
        /// Seven fields with the reduction percentage ahead of base, rate and value; the empty form
        /// has seven delimiters.
        /// </summary>
        private string PrdTributaveisReducao(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* TRIBUTAVEIS COM REDUCAO */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Perc Reduc ICMS", ConvertValue.ToDecimal("PERCREDUC", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;

                return t;
            }
            else return "".PadLeft(7, delimit[0]);
        }
        /// <summary>
        /// Eight fields, with MVA and reduction ahead of base, rate and value; the empty form has
        /// eight delimiters.
        /// </summary>
        private string PrdIsenta(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* ISENTA COM ST) */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Perc MVA", ConvertValue.ToDecimal("PERCALIQSUBTRIB", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Perc Reduc ICMS", ConvertValue.ToDecimal("PERCREDUC", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;

                return t;
            }
            else return "".PadLeft(8, delimit[0]);

        }
        /// <summary>
        /// Two fields, origin and code, used for codes 40, 41 and 50; the empty form is two
        /// delimiters.
        /// </summary>
        private string PrdNaoTributado(bool Usar, _Trib tb)
        {
            if (Usar)
            {
                string t = tb.Origem + delimit +
                tb.Codigo + delimit;
                return t;
            }
            else
            {
                return delimit + delimit;
            }
        }
        /// <summary>
        /// Same seven-field shape as PrdTributaveisReducao, with reduction, base, rate and value;
        /// the empty form has seven delimiters.
        /// </summary>
        private string PrdComDiferimento(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {

                /* COM DIFERIMENTO */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Perc Reduc ICMS", ConvertValue.ToDecimal("PERCREDUC", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;
                return t;
            }
            else return "".PadLeft(7, delimit[0]);

        }
        /// <summary>
        /// Four fields (origin, code, ST base and ST value) without the "0" field the other groups
        /// carry; the empty form has four delimiters.
        /// </summary>
        private string PrdSubstTributaria(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* COM SUBST TRIBUTARIA (RESP ST) */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                fd.get("BaseSubTrib", ConvertValue.ToDecimal("BASESUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("VlrSubTrib", ConvertValue.ToDecimal("VLRSUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;
                return t;
            }
            else return "".PadLeft(4, delimit[0]);
        }
        /// <summary>
        /// Thirteen fields: origin, code, 0, reduction, base, rate and value, then "4", MVA, one
        /// empty field, ST base, ST rate and ST value. The empty form has thirteen delimiters.
        /// </summary>
        private string PrdSubstTributariaRedBase(bool Usar, _Trib tb, DataSet dst, int idx)
        {
            if (Usar)
            {
                /* COM SUBST TRIB E REDUCAO DE BASE */
                string t = tb.Origem + delimit +
                tb.Codigo + delimit +
                "0" + delimit +
                fd.get("Perc Reduc ICMS", ConvertValue.ToDecimal("PERCREDUC", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val Base ICMS", ConvertValue.ToDecimal("BASEICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Aliquota ICMS", ConvertValue.ToDecimal("ALIQICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Val ICMS", ConvertValue.ToDecimal("VLRICMS", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                "4" + delimit +
                fd.get("Perc MVA", ConvertValue.ToDecimal("PERCALIQSUBTRIB", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                delimit +
                fd.get("Valor da Base Calculo do ICMS ST", ConvertValue.ToDecimal("BASESUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Alíquota do ICMS Subst.Trib.", ConvertValue.ToDecimal("ALIQSUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit +
                fd.get("Valor do ICMS ST", ConvertValue.ToDecimal("VLRSUBST", idx, dst), 2, TipoFIT.Numero, 15, true) + delimit;
                return t;
            }
            else return "".PadLeft(13, delimit[0]);
        }
        /// <summary>
        /// Closes every product record with 75 empty fields; the record then ends directly with
        /// endln.
        /// </summary>
        private string OutrosIndicadores()
        {
            return "".PadLeft(75, delimit[0]);
        }

        /// <summary>
        /// Splits a three-character situation code into its first character and the remaining two;
        /// for example "010" gives Origem "0" and Codigo "10". Any other length records an error
        /// and leaves both properties null, so no tax group is filled for that item.
        /// </summary>
        private class _Trib
        {
            private string o, c;
            public _Trib(string Trib, int NrLinha)
            {
                if (Trib.Length != 3)
                {
                    FIT_Erros.AddErro("NFE-PRODUTO: SitTrib", NrLinha, "Situação Tributária inválida:" + Trib);
                    return;
                }
                Origem = Trib[0].ToString();
                // Remove(0, 1) drops only the origin character and keeps the two-digit code that
                // Nota compares against.
                Codigo = Trib.Remove(0, 1);
            }
            public string Origem
            {
                set { o = value; }
                get { return o; }
            }
            public string Codigo
            {
                set { c = value; }
                get { return c; }
            }
        }
        #endregion
    }

}
