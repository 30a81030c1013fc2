/*
 * Key/value settings kept as child elements of an XML root. A missing file starts as an empty
 * Config root held in memory. Key wraps an element's text, or null when the element is absent.
 * EditKey creates the element when needed and writes a bool as S or N. Nothing reaches disk until
 * Save. The key is used both as an XPath and as an element name, so a plain element name fits
 * both.
 */
using System;
using System.IO;
using System.Xml;
using Draberix.Class;

namespace Draberix.Params
{
    public class Param
    {
        private string arquivo;
        private XmlDocument xml = new XmlDocument();

        public Param(string arquivoXml)
        {
            arquivo = arquivoXml;
            if (File.Exists(arquivo))
                xml.Load(arquivo);
            else
                xml.AppendChild(xml.CreateElement("Config"));
        }

        public ConvertValue Key(string chave)
        {
            XmlNode no = xml.DocumentElement.SelectSingleNode(chave);
            return new ConvertValue(no == null ? null : no.InnerText);
        }

        public void EditKey(string chave, object valor)
        {
            XmlNode no = xml.DocumentElement.SelectSingleNode(chave) ?? xml.DocumentElement.AppendChild(xml.CreateElement(chave));
            no.InnerText = valor is bool ? ((bool)valor ? "S" : "N") : Convert.ToString(valor);
        }

        public void Save()
        {
            xml.Save(arquivo);
        }
    }
}
