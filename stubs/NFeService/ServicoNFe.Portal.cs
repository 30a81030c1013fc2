// Stands in for the NF-e consultation portal (the maker's sign-in site, not rebuilt): answers the POST "CNPJ=<hashed CNPJ>" with a plain page of the invoices kept here whose access key carries that CNPJ.
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace NFeService
{
    public partial class ServicoNFe
    {
        public string PaginaConsulta(string formulario)
        {
            string cnpj = "";
            foreach (string campo in formulario.Split('&'))
            {
                if (campo.StartsWith("CNPJ=", StringComparison.OrdinalIgnoreCase))
                {
                    cnpj = WebUtility.UrlDecode(campo.Substring(5));
                }
            }

            StringBuilder linhas = new StringBuilder();
            foreach (NotaRegistrada nota in notas.Values)
            {
                if (nota.ChaveAcesso != null && Resumo(nota.ChaveAcesso.Substring(6, 14)) == cnpj)
                {
                    linhas.Append("<tr><td>" + nota.Numero + "</td><td>" + ParaInteiro(nota.Serie) + "</td><td>" + (nota.Status == 10 ? "Cancelada" : "Autorizada")
                        + "</td><td>" + nota.ChaveAcesso + "</td><td>" + nota.Protocolo + "</td></tr>");
                }
            }
            return "<html><head><meta charset=\"utf-8\"><title>Consulta NF-e</title></head><body><h3>Notas fiscais eletrônicas do emitente</h3>"
                + (linhas.Length == 0 ? "<p>Nenhuma NF-e encontrada para este emitente.</p>"
                    : "<table border=\"1\"><tr><th>Número</th><th>Série</th><th>Situação</th><th>Chave de acesso</th><th>Protocolo</th></tr>" + linhas + "</table>")
                + "</body></html>";
        }

        private static string Resumo(string texto)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(texto)))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
