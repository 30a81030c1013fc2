// Stands in for the NF-e web service: serves SOAP 1.1 on http://127.0.0.1:<port>/svcNFe.asmx (port 12089, or the first argument), and every
// two seconds transmits the generated invoices of the database in Config.xml beside it (or the second argument).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Draberix.Database;

namespace NFeService
{
    public static class Program
    {
        public const string NS = "http://tempuri.org/";
        private const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XSI = "http://www.w3.org/2001/XMLSchema-instance";

        public static int Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 12089;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            listener.Prefixes.Add("http://localhost:" + porta + "/");
            listener.Start();
            Console.WriteLine("NFeService: http://127.0.0.1:" + porta + "/svcNFe.asmx");

            ServicoNFe servico = new ServicoNFe();
            DatabaseConnection banco = new DatabaseConnection(null, args.Length > 1 ? args[1] : null, null);
            Timer transmissao = banco.Status != enmDatabaseStatus.Sucesso ? null : new Timer(_ =>
            {
                lock (servico)
                {
                    try
                    {
                        servico.Transmitir(banco);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("NFeService: transmissão falhou: " + ex.Message);
                    }
                }
            }, null, 0, 2000);
            while (listener.IsListening)
            {
                HttpListenerContext contexto = listener.GetContext();
                try
                {
                    lock (servico) Atender(servico, contexto);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("NFeService: " + ex.Message);
                }
                finally
                {
                    contexto.Response.Close();
                }
            }
            GC.KeepAlive(transmissao);
            return 0;
        }

        private static void Atender(ServicoNFe servico, HttpListenerContext contexto)
        {
            HttpListenerRequest pedido = contexto.Request;
            if (pedido.HttpMethod == "POST" && pedido.Url.AbsolutePath.EndsWith("/ConsultaNFe", StringComparison.OrdinalIgnoreCase))
            {
                string formulario = new StreamReader(pedido.InputStream).ReadToEnd();
                Enviar(contexto.Response, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(servico.PaginaConsulta(formulario)));
                return;
            }
            if (!pedido.Url.AbsolutePath.EndsWith("/svcNFe.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Enviar(contexto.Response, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                return;
            }
            if (pedido.HttpMethod != "POST")
            {
                Enviar(contexto.Response, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(
                    "NFeService (stand-in): Enviar, Consultar, Cancelar, Remover, Inutilizar, EnviarCartaCorrecao, ObterCartaCorrecao"));
                return;
            }

            string operacao = "";
            byte[] resposta;
            int codigo = 200;
            try
            {
                XmlDocument envelope = new XmlDocument();
                envelope.Load(pedido.InputStream);
                XmlNamespaceManager nsm = new XmlNamespaceManager(envelope.NameTable);
                nsm.AddNamespace("soap", SOAP);
                XmlElement corpo = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm) as XmlElement;
                if (corpo == null || corpo.NamespaceURI != NS)
                {
                    throw new InvalidOperationException("Pedido SOAP sem operação.");
                }
                operacao = corpo.LocalName;
                Resposta partes = servico.Executar(operacao, corpo);
                resposta = EscreverResposta(operacao, partes);
                Console.WriteLine("NFeService: " + operacao + " -> " + Convert.ToString(partes[0].Value));
            }
            catch (Exception ex)
            {
                codigo = 500;
                resposta = EscreverFalha(ex.Message);
                Console.WriteLine("NFeService: " + operacao + " falhou: " + ex.Message);
            }
            Enviar(contexto.Response, codigo, "text/xml; charset=utf-8", resposta);
        }

        private static void Enviar(HttpListenerResponse resposta, int codigo, string tipo, byte[] conteudo)
        {
            resposta.StatusCode = codigo;
            resposta.ContentType = tipo;
            resposta.ContentLength64 = conteudo.Length;
            resposta.OutputStream.Write(conteudo, 0, conteudo.Length);
        }

        private static byte[] Envelope(Action<XmlWriter> corpo)
        {
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings cfg = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(ms, cfg))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SOAP);
                w.WriteAttributeString("xmlns", "xsi", null, XSI);
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("Body", SOAP);
                corpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        private static byte[] EscreverResposta(string operacao, Resposta partes)
        {
            return Envelope(w =>
            {
                w.WriteStartElement(operacao + "Response", NS);
                foreach (KeyValuePair<string, object> parte in partes)
                {
                    EscreverValor(w, parte.Key == "" ? operacao + "Result" : parte.Key, parte.Value);
                }
                w.WriteEndElement();
            });
        }

        private static byte[] EscreverFalha(string mensagem)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("Fault", SOAP);
                w.WriteElementString("faultcode", "", "soap:Server");
                w.WriteElementString("faultstring", "", mensagem);
                w.WriteEndElement();
            });
        }

        /// <summary>
        /// Writes one element in the service namespace. A null value is left out, as XmlSerializer
        /// does with a null string; DBNull is written as xsi:nil; an Action writes the children.
        /// </summary>
        public static void EscreverValor(XmlWriter w, string nome, object valor)
        {
            if (valor == null)
            {
                return;
            }
            w.WriteStartElement(nome, NS);
            if (valor is DBNull)
            {
                w.WriteAttributeString("nil", XSI, "true");
            }
            else if (valor is Action<XmlWriter>)
            {
                ((Action<XmlWriter>)valor)(w);
            }
            else if (valor is bool)
            {
                w.WriteString(XmlConvert.ToString((bool)valor));
            }
            else if (valor is int)
            {
                w.WriteString(XmlConvert.ToString((int)valor));
            }
            else if (valor is DateTime)
            {
                w.WriteString(XmlConvert.ToString((DateTime)valor, XmlDateTimeSerializationMode.Local));
            }
            else
            {
                w.WriteString(valor.ToString());
            }
            w.WriteEndElement();
        }
    }
}
