/*
 * Reads an XML file with XmlSerializer into an object of the given type, which the caller casts.
 * The file is opened read-only and closed afterwards.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Draberix.Serialization
{
    public static class Srl
    {
        public static object Deserialize(string arquivo, Type tipo)
        {
            using (FileStream fs = new FileStream(arquivo, FileMode.Open, FileAccess.Read))
            {
                return new XmlSerializer(tipo).Deserialize(fs);
            }
        }
    }
}
