// Stands in for the NF-e web service: the web methods of Service1, with the invoices kept in memory and made-up keys and protocols.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NFeService
{
    public partial class ServicoNFe
    {
        private const string CNPJ_EMITENTE = "11222333000181";
        private readonly Dictionary<string, NotaRegistrada> notas = new Dictionary<string, NotaRegistrada>();
        private readonly Random aleatorio = new Random();
        private long ultimoProtocolo = DateTime.Now.Ticks / 10000000 % 10000000000;

        public Resposta Executar(string operacao, XmlElement pedido)
        {
            switch (operacao)
            {
                case "Enviar": return Enviar(Filho(pedido, "nota"));
                case "Consultar": return Consultar(Inteiro(pedido, "numero"), Texto(pedido, "serie"), Texto(pedido, "tipoConsulta"));
                case "Cancelar": return Cancelar(Inteiro(pedido, "numero"), Texto(pedido, "serie"), Texto(pedido, "justificativa"));
                case "Remover": return Remover(Inteiro(pedido, "numero"), Texto(pedido, "serie"));
                case "Inutilizar": return Inutilizar(Filho(pedido, "dados"));
                case "EnviarCartaCorrecao": return EnviarCartaCorrecao(Filho(pedido, "evento"));
                case "ObterCartaCorrecao": return ObterCartaCorrecao(Inteiro(pedido, "numero"), Texto(pedido, "serie"), Texto(pedido, "protocolo"));
                default: throw new InvalidOperationException("Operação desconhecida: " + operacao);
            }
        }

        private Resposta Enviar(XmlElement nota)
        {
            XmlElement itens = Filho(nota, "Itens");
            return Autorizar(Inteiro(nota, "Numero"), Texto(nota, "Serie"), Inteiro(nota, "IdNotaFiscalEmissao"), itens == null ? 0 : itens.ChildNodes.Count,
                Decimal(Filho(nota, "Total"), "VlrTotal"), Math.Max(1, Inteiro(nota, "TipoEmissao")));
        }

        private Resposta Autorizar(int numero, string serie, int idNFFat, int itens, decimal total, int tipoEmissao)
        {
            NotaRegistrada registrada = Buscar(numero, serie);
            if (registrada != null && registrada.Status != 3)
            {
                string motivo = registrada.Status == 8 ? "206|Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ" : "204|Rejeição: Duplicidade de NF-e";
                return new Resposta { { "", registrada.Status }, { "chaveAcesso", registrada.ChaveAcesso }, { "protocolo", registrada.Protocolo }, { "mensagem", motivo } };
            }

            registrada = new NotaRegistrada { Numero = numero, Serie = serie, IdNFFat = idNFFat };
            notas[Chave(numero, serie)] = registrada;
            if (numero <= 0 || itens == 0 || total <= 0)
            {
                registrada.Status = 3;
                registrada.Retorno = "225|Rejeição: Falha no Schema XML da NF-e (sem número, sem itens ou sem valor)";
                return new Resposta { { "", 3 }, { "mensagem", registrada.Retorno } };
            }

            registrada.Status = 7;
            registrada.ChaveAcesso = GerarChave(numero, serie, tipoEmissao);
            registrada.Protocolo = NovoProtocolo();
            return new Resposta { { "", 7 }, { "chaveAcesso", registrada.ChaveAcesso }, { "protocolo", registrada.Protocolo }, { "mensagem", "100|Autorizado o uso da NF-e" } };
        }

        private Resposta Consultar(int numero, string serie, string tipoConsulta)
        {
            NotaRegistrada nota = Buscar(numero, serie);
            if (nota == null)
            {
                return new Resposta { { "", 0 }, { "xml", "217|Rejeição: NF-e não consta na base de dados da SEFAZ" }, { "mensagem", "NF-e " + numero + " série " + serie + " não transmitida." } };
            }
            string mensagem = nota.Status == 7 ? "100|Autorizado o uso da NF-e" : nota.Status == 10 ? "101|Cancelamento de NF-e homologado"
                : nota.Status == 8 ? "102|Inutilização de número homologado" : nota.Retorno;
            string retorno = nota.Status == 7 ? "" : mensagem;
            if (tipoConsulta == "chaveAcesso" && nota.ChaveAcesso != null)
            {
                mensagem += "|" + nota.ChaveAcesso;
            }
            return new Resposta { { "", nota.Status }, { "xml", retorno }, { "mensagem", mensagem } };
        }

        private Resposta Cancelar(int numero, string serie, string justificativa)
        {
            NotaRegistrada nota = Buscar(numero, serie);
            // Only the 15-character minimum of the justification is checked here, while SEFAZ also
            // rejects a cancellation justification longer than 255 characters.
            string erro = nota == null || nota.Status == 3 ? "217|Rejeição: NF-e não consta na base de dados da SEFAZ"
                : nota.Status == 10 ? "218|Rejeição: NF-e já está cancelada na base de dados da SEFAZ"
                : nota.Status == 8 ? "206|Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ"
                : (justificativa ?? "").Trim().Length < 15 ? "Rejeição: Justificativa do cancelamento com menos de 15 caracteres" : null;
            if (erro != null)
            {
                return new Resposta { { "", false }, { "mensagem", erro } };
            }
            nota.Status = 10;
            return new Resposta { { "", true }, { "mensagem", "101|Cancelamento de NF-e homologado|Protocolo " + NovoProtocolo() } };
        }

        private Resposta Remover(int numero, string serie)
        {
            NotaRegistrada nota = Buscar(numero, serie);
            if (nota != null && nota.Status != 3)
            {
                return new Resposta { { "", false }, { "mensagem", "NF-e " + numero + " não está pendente e não pode ser removida." } };
            }
            notas.Remove(Chave(numero, serie));
            return new Resposta { { "", true }, { "mensagem", nota == null ? "NF-e não consta no serviço." : "NF-e removida do serviço." } };
        }

        private Resposta Inutilizar(XmlElement dados)
        {
            bool algumInutilizado = false;
            List<string> mensagens = new List<string>();
            string retorno = "";
            List<Action<XmlWriter>> itens = new List<Action<XmlWriter>>();
            foreach (XmlNode no in dados == null ? new XmlDocument().ChildNodes : dados.ChildNodes)
            {
                XmlElement item = no as XmlElement;
                if (item == null)
                {
                    continue;
                }
                int numero = Inteiro(item, "numero");
                string serie = Texto(item, "serie");
                NotaRegistrada nota = Buscar(numero, serie);
                string protocolo = "";
                string motivo;
                bool autorizado;
                if (nota != null && (nota.Status == 7 || nota.Status == 10))
                {
                    motivo = "241|Rejeição: Um número da faixa já foi utilizado";
                    autorizado = false;
                }
                else if (nota != null && nota.Status == 8)
                {
                    motivo = "256|Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ";
                    autorizado = true;
                }
                else
                {
                    protocolo = NovoProtocolo();
                    notas[Chave(numero, serie)] = new NotaRegistrada { Numero = numero, Serie = serie, Status = 8, Protocolo = protocolo, IdNFFat = Inteiro(item, "idNFFat") };
                    motivo = "102|Inutilização de número homologado";
                    autorizado = true;
                }
                algumInutilizado |= autorizado;
                string[] partes = motivo.Split('|');
                mensagens.Add(partes[0] == "102" ? "" : partes[0] + " - " + partes[1]);
                retorno = protocolo + "|" + partes[1] + "|" + partes[0];

                itens.Add(w =>
                {
                    foreach (string campo in new[] { "serie", "justificativa", "modelo", "numero" })
                    {
                        Program.EscreverValor(w, campo, Texto(item, campo));
                    }
                    string id = Texto(item, "idNFFat");
                    Program.EscreverValor(w, "idNFFat", string.IsNullOrEmpty(id) ? (object)DBNull.Value : id);
                    Program.EscreverValor(w, "Retorno_autorizado", autorizado);
                });
            }

            Action<XmlWriter> lista = w => itens.ForEach(i => Program.EscreverValor(w, "stcDadosInutilizacao", i));
            string mensagem = string.Join("|", mensagens);
            return new Resposta { { "", algumInutilizado }, { "dados", lista }, { "mensagem", mensagem.Replace("|", "") == "" ? "" : mensagem }, { "retorno", retorno } };
        }

        private Resposta EnviarCartaCorrecao(XmlElement evento)
        {
            int numero = Inteiro(evento, "NRNOTA");
            string serie = Texto(evento, "SERIE");
            string correcao = (Texto(evento, "CORRECAO") ?? "").Trim();
            NotaRegistrada nota = Buscar(numero, serie);
            string erro = nota == null ? "217|Rejeição: NF-e não consta na base de dados da SEFAZ"
                : nota.Status != 7 ? "580|Rejeição: O evento exige uma NF-e autorizada"
                : correcao.Length < 15 || correcao.Length > 1000 ? "Rejeição: A correção deve ter de 15 a 1000 caracteres"
                : null;
            if (erro != null)
            {
                return new Resposta { { "", false }, { "evento", EscreverCarta(evento, null, numero, serie) }, { "erro", erro }, { "motivo", erro.Substring(erro.IndexOf('|') + 1) } };
            }

            CartaRegistrada carta = new CartaRegistrada
            {
                Sequencia = nota.Cartas.Count + 1, Correcao = correcao, Registro = DateTime.Now, Protocolo = NovoProtocolo(),
                IdNFFat = Inteiro(evento, "IDNFFAT"), Usuario = Inteiro(evento, "USUARIO")
            };
            nota.Cartas.Add(carta);
            return new Resposta { { "", true }, { "evento", EscreverCarta(evento, carta, numero, serie) }, { "erro", "" }, { "motivo", "135|Evento registrado e vinculado a NF-e" } };
        }

        private Resposta ObterCartaCorrecao(int numero, string serie, string protocolo)
        {
            NotaRegistrada nota = Buscar(numero, serie);
            CartaRegistrada carta = null;
            if (nota != null && nota.Cartas.Count > 0)
            {
                carta = string.IsNullOrEmpty(protocolo) ? nota.Cartas[nota.Cartas.Count - 1] : nota.Cartas.Find(c => c.Protocolo == protocolo);
            }
            if (carta == null)
            {
                return new Resposta { { "", false }, { "mensagem", "Carta de correção da NF-e " + numero + " série " + serie + " não encontrada no serviço." } };
            }
            return new Resposta { { "", true }, { "evento", EscreverCarta(null, carta, numero, serie) }, { "xml", XmlDaCarta(nota, carta) }, { "mensagem", "" } };
        }

        private static Action<XmlWriter> EscreverCarta(XmlElement evento, CartaRegistrada carta, int numero, string serie)
        {
            return w =>
            {
                Program.EscreverValor(w, "CORRECAO", carta != null ? carta.Correcao : Texto(evento, "CORRECAO"));
                Program.EscreverValor(w, "DHREGEVENTO", carta != null ? carta.Registro : (object)(Texto(evento, "DHREGEVENTO") ?? "0001-01-01T00:00:00"));
                Program.EscreverValor(w, "IDNFFAT", carta != null ? carta.IdNFFat : Inteiro(evento, "IDNFFAT"));
                Program.EscreverValor(w, "NRNOTA", numero);
                Program.EscreverValor(w, "PROTOCOLO", carta != null ? carta.Protocolo : Texto(evento, "PROTOCOLO"));
                Program.EscreverValor(w, "SERIE", ParaInteiro(serie));
                Program.EscreverValor(w, "USUARIO", carta != null ? carta.Usuario : Inteiro(evento, "USUARIO"));
            };
        }

        private static string XmlDaCarta(NotaRegistrada nota, CartaRegistrada carta)
        {
            StringWriter texto = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(texto, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                string ns = "http://www.portalfiscal.inf.br/nfe";
                w.WriteStartElement("procEventoNFe", ns);
                w.WriteStartElement("infEvento", ns);
                w.WriteElementString("chNFe", ns, nota.ChaveAcesso);
                w.WriteElementString("tpEvento", ns, "110110");
                w.WriteElementString("nSeqEvento", ns, carta.Sequencia.ToString());
                w.WriteElementString("xCorrecao", ns, carta.Correcao);
                w.WriteElementString("xCondUso", ns, "A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularização de erro ocorrido na emissão de documento fiscal, desde que o erro não esteja relacionado com: I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da operação ou da prestação; II - a correção de dados cadastrais que implique mudança do remetente ou do destinatário; III - a data de emissão ou de saída.");
                w.WriteElementString("cStat", ns, "135");
                w.WriteElementString("dhRegEvento", ns, XmlConvert.ToString(carta.Registro, XmlDateTimeSerializationMode.Local));
                w.WriteElementString("nProt", ns, carta.Protocolo);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return texto.ToString();
        }

        private NotaRegistrada Buscar(int numero, string serie)
        {
            NotaRegistrada nota;
            return notas.TryGetValue(Chave(numero, serie), out nota) ? nota : null;
        }

        private static string Chave(int numero, string serie)
        {
            return numero + "/" + ParaInteiro(serie);
        }

        private string NovoProtocolo()
        {
            ultimoProtocolo++;
            return "135" + DateTime.Now.ToString("yy") + ultimoProtocolo.ToString("D10");
        }

        private string GerarChave(int numero, string serie, int tipoEmissao)
        {
            // Every key carries state code 35, one fixed CNPJ and the current year and month,
            // whereas a real NF-e key takes these from the issuing company and the invoice's date
            // of issue; only the layout and the mod-11 check digit follow the NF-e standard.
            string chave = "35" + DateTime.Now.ToString("yyMM") + CNPJ_EMITENTE + "55" + ParaInteiro(serie).ToString("D3")
                + numero.ToString("D9") + tipoEmissao.ToString().Substring(0, 1) + aleatorio.Next(0, 100000000).ToString("D8");
            int soma = 0;
            for (int i = chave.Length - 1, peso = 2; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
            {
                soma += (chave[i] - '0') * peso;
            }
            int digito = 11 - soma % 11;
            return chave + (digito >= 10 ? 0 : digito);
        }

        private static XmlElement Filho(XmlElement pai, string nome)
        {
            if (pai == null)
            {
                return null;
            }
            foreach (XmlNode no in pai.ChildNodes)
            {
                if (no is XmlElement && no.LocalName == nome)
                {
                    return (XmlElement)no;
                }
            }
            return null;
        }

        private static string Texto(XmlElement pai, string nome)
        {
            XmlElement filho = Filho(pai, nome);
            return filho == null || filho.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true" ? null : filho.InnerText;
        }

        private static int Inteiro(XmlElement pai, string nome)
        {
            return ParaInteiro(Texto(pai, nome));
        }

        private static decimal Decimal(XmlElement pai, string nome)
        {
            string texto = Texto(pai, nome);
            return string.IsNullOrEmpty(texto) ? 0 : XmlConvert.ToDecimal(texto);
        }

        private static int ParaInteiro(string texto)
        {
            int valor;
            return int.TryParse((texto ?? "").Trim(), out valor) ? valor : 0;
        }
    }
}
