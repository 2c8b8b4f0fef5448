/*
 * Extends SignedXml so that "#id" references also resolve to elements carrying a wsu:Id attribute;
 * this fallback runs only when the base lookup finds nothing.
 */
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Soldaza
{
    public class SignedXmlWithId : SignedXml
    {
        public SignedXmlWithId(XmlDocument xml) : base(xml) { }

        public SignedXmlWithId(XmlElement xmlElement) : base(xmlElement) { }

        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            var elem = base.GetIdElement(doc, id);
            if (elem == null)
            {
                XmlNamespaceManager nsManager = new XmlNamespaceManager(doc.NameTable);
                nsManager.AddNamespace("wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");

                elem = doc.SelectSingleNode("//*[@wsu:Id=" + XPathLiteral(id) + "]", nsManager) as XmlElement;
            }

            return elem;
        }

        /// <summary>
        /// Wraps the id in double quotes if it has none, otherwise in single quotes, otherwise
        /// builds concat(), e.g. a"b'c becomes concat("a",'"',"b'c").
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (!value.Contains("\"")) return "\"" + value + "\"";
            if (!value.Contains("'")) return "'" + value + "'";
            return "concat(\"" + value.Replace("\"", "\",'\"',\"") + "\")";
        }

    }
}
