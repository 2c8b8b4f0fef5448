/*
 * Extension methods that convert between LINQ to XML and XmlDocument, letting SignedXml sign
 * XDocument content and the resulting Signature be copied back. Loading keeps whitespace because
 * signature digests depend on the exact text.
 */
using System.Xml;
using System.Xml.Linq;

namespace Soldaza
{
        public static class XmlUtil
        {
            public static XmlDocument ToXmlDocument(this XDocument xDocument)
            {
                var xmlDocument = new XmlDocument();
                // Set before Load because the setting only affects how nodes are read in.
                xmlDocument.PreserveWhitespace = true;
                using (var xmlReader = xDocument.CreateReader())
                {
                    xmlDocument.Load(xmlReader);
                }
                return xmlDocument;
            }
            public static XDocument ToXDocument(this XmlDocument xmlDocument)
            {
                using (var nodeReader = new XmlNodeReader(xmlDocument))
                {
                    nodeReader.MoveToContent();
                    return XDocument.Load(nodeReader, LoadOptions.PreserveWhitespace);
                }
            }
            public static XElement ToXElement(this XmlElement element)
            {
                return XElement.Parse(element.OuterXml, LoadOptions.PreserveWhitespace);
            }
            /// <summary>
            /// Returns the root of a new standalone XmlDocument, reparsed from ToString() output,
            /// which is formatted text.
            /// </summary>
            public static XmlElement ToXmlElement(this XElement element)
            {
                var d = new XmlDocument();
                d.PreserveWhitespace = true;
                d.LoadXml(element.ToString());
                return d.DocumentElement;
            }
        }
}
