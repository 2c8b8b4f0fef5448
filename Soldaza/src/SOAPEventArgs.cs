/*
 * Carries one SOAP message for SOAPEvent: the endpoint, the action (possibly null), the XML text,
 * and whether it is the outgoing request or the reply.
 */
using System;

namespace Soldaza
{
    public class SOAPEventArgs : EventArgs
    {
        public string Url { get; private set; }
        public string SOAPaction { get; private set; }
        public string Xml { get; private set; }
        public bool IsRequest { get; private set; }

        public SOAPEventArgs(string url, string soapaction, string xml, bool isrequest = true)
        {
            Url = url;
            SOAPaction = soapaction;
            Xml = xml;
            IsRequest = isrequest;
        }
    }

}
