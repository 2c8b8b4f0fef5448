/*
 * Sends signed SOAP requests that register or cancel presences in batches of up to 200, and writes
 * each item's outcome back onto the RegistrationData objects passed in. Register and Unregister
 * each start by calling getSAML. getSAML signs a token request with the certificate and posts it
 * to the security token service to obtain a SAML assertion. Each method then fills its request
 * template and adds a one-minute timestamp and that assertion to the WS-Security header. It signs
 * the timestamp and body with the same certificate's private key, naming the assertion in KeyInfo,
 * and posts the result through SendSOAP. SendSOAP raises SOAPEvent before sending and after
 * receiving, and SimulationMode picks the simulation or production endpoints for every call.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Soldaza
{
    public sealed class RSZComm
    {
        /// <summary>
        /// Filled by the first successful getCertificate call and reused for every later signing,
        /// so changing CertificateLocation or CertificatePassword after that has no effect on this
        /// instance.
        /// </summary>
        private X509Certificate2 _x509;

        public string CertificateStore { get; private set; }
        public StoreLocation CertificateStoreLocation { get; set; }
        public string CertificateIdentification { get; private set; }
        public bool SimulationMode { get; private set; }
        public long ExpeditorNumber { get; private set; }

        /// <summary>
        /// Raised by SendSOAP up to twice per call: with the request XML before posting (IsRequest
        /// true) and with the response XML after it arrives (IsRequest false); handlers run
        /// synchronously on the calling thread.
        /// </summary>
        public event EventHandler<SOAPEventArgs> SOAPEvent;

        /// <summary>
        /// The two STS URLs are used by getSAML; the two presence registration URLs are used by
        /// Register and Unregister; SimulationMode picks one of each pair.
        /// </summary>
        public const string STSsimulationUrl = "https://services-sim.socialsecurity.be/SecurityTokenService/v1";
        public const string STSUrl = "https://services.socialsecurity.be/SecurityTokenService/v1";
        public const string PresenceRegSimulationUrl = "https://services-sim.socialsecurity.be/PresenceRegistration/v1";
        public const string PresenceRegUrl = "https://services.socialsecurity.be/PresenceRegistration/v1";

        /// <summary>
        /// File path and password read by getCertificate; both must be set before the first
        /// Register or Unregister call because the loaded certificate is then cached.
        /// </summary>
        public string CertificateLocation = "";
        public string CertificatePassword = "";

        /// <summary>
        /// Only stores the settings; no certificate loading or network access happens until
        /// Register or Unregister runs.
        /// </summary>
        public RSZComm(string certificateStore, string certificateIdentification, long expeditornb, bool simulationMode = false, StoreLocation certificateStoreLocation = StoreLocation.CurrentUser)
        {
            CertificateStore = certificateStore;
            CertificateStoreLocation = certificateStoreLocation;
            CertificateIdentification = certificateIdentification;
            ExpeditorNumber = expeditornb;
            SimulationMode = simulationMode;
        }

        /// <summary>
        /// The sequence is counted, walked twice and searched once per response entry, so it must
        /// yield the same objects each time: InternalReference is set on them here and matched
        /// against the reply later, and a sequence that builds new objects per enumeration would
        /// lose both the reference and the results.
        /// </summary>
        public void Register(IEnumerable<RegistrationData> presences)
        {
            // Exactly 200 items are accepted; an empty sequence is not rejected here and still
            // produces a request.
            if (presences.Count() > 200) throw new Exception("Error: only a maximum of 200 registrations can be passed at a time !");

            DateTime baseDate = DateTime.Now;
            // counter is incremented before it is formatted, so the first item gets suffix 002,
            // the second 003, and with the 200-item limit the highest is 201, which still fits
            // three digits; the shared baseDate prefix plus this suffix keeps references distinct
            // within one call.
            int counter = 1;
            foreach (RegistrationData p in presences)
            {
                counter++;
                p.InternalReference = string.Format("{0:yyyyMMddHHmmsssss}{1:000}", baseDate, counter);
            }

            // Create the header
            XElement SAML = getSAML();
            // Returns the instance already cached by getSAML, so the token request and this
            // message are signed with the same key.
            var cert = getCertificate();

            var xdoc = default(XDocument);
            // Loaded with whitespace preserved so the text that gets signed is the same text later
            // serialized and sent.
            using (var sr = new StringReader(Properties.Resources.request_presencereg))
            {
                xdoc = XDocument.Load(sr, LoadOptions.PreserveWhitespace);
            }

            XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            XNamespace presenceregistration = "http://socialsecurity.be/presenceregistration/v1";
            XNamespace presenceregistrationschemas = "http://socialsecurity.be/presenceregistration/schemas/v1";

            // First throws if the template has no wsse:Security element; the header parts are
            // appended to it in this order: timestamp, SAML assertion, then signature.
            var secturitynode = xdoc.Descendants().Where(e => e.Name == XName.Get("Security", wsse.NamespaceName)).First();

            // Add the timestamp
            DateTime now = DateTime.UtcNow;
            // Expires is one minute after Created, both in UTC with milliseconds, e.g. Created
            // 10:00:00.000Z gives Expires 10:01:00.000Z; the wsu:Id "Timestamp" is what the
            // "#Timestamp" signature reference resolves to.
            XElement timestamp = new XElement(wsu + "Timestamp",
                new XAttribute(wsu + "Id", "Timestamp"),
                new XElement(wsu + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                new XElement(wsu + "Expires", now.AddMinutes(1).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))
            );
            secturitynode.Add(timestamp);

            // Add the SAML token
            secturitynode.Add(SAML);

            // Create the body
            var body = xdoc.Descendants().Where(e => e.Name == XName.Get("RegisterPresencesRequest", presenceregistration.NamespaceName)).First();
            // Each item's XML is appended in input order under RegisterPresencesRequest, before
            // signing, so it is covered by the body digest.
            foreach (RegistrationData p in presences)
            {
                body.Add(p.GetRegistrationXml());
            }      

            // KeyInfo identifies the signing key by the SAML assertion's ID instead of embedding
            // the certificate again.
            string samlid = SAML.Attribute("AssertionID").Value;
            XElement securityTokenReferenceSaml = new XElement(wsse + "SecurityTokenReference",
                new XElement(wsse + "KeyIdentifier", new XAttribute("ValueType", "http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.0#SAMLAssertionID"), samlid)
            );

            // The signature is computed on an XmlDocument copy of xdoc and only the resulting
            // Signature element is copied back, so the timestamp and body must not change after
            // ComputeSignature or their digests would no longer match.
            SignedXmlWithId sig = new SignedXmlWithId(XmlUtil.ToXmlDocument(xdoc));
            sig.SigningKey = cert.PrivateKey;
            sig.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            sig.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            sig.KeyInfo.AddClause(new KeyInfoNode(XmlUtil.ToXmlElement(securityTokenReferenceSaml)));

            // Both references are resolved through SignedXmlWithId.GetIdElement, which also
            // matches wsu:Id attributes; ComputeSignature fails if "#body" matches no element in
            // the template.
            Reference reftimestamp = new Reference() { Uri = "#Timestamp" };
            reftimestamp.AddTransform(new XmlDsigExcC14NTransform());
            sig.AddReference(reftimestamp);
            
            Reference refbody = new Reference() { Uri = "#body" };
            refbody.AddTransform(new XmlDsigExcC14NTransform());
            sig.AddReference(refbody);

            sig.ComputeSignature();
            var xsgnonly = XmlUtil.ToXElement(sig.GetXml());
            // Appended last, after the timestamp and assertion it refers to.
            secturitynode.Add(xsgnonly);

            string url = SimulationMode ? PresenceRegSimulationUrl : PresenceRegUrl;

            // Call the service
            using (var stream = SendSOAP(url, xdoc, "http://socialsecurity.be/presenceregistration/v1/registerPresences"))
            {
                // SendSOAP returns a MemoryStream already rewound to its start.
                var resultxml = XDocument.Load(stream);

                // Successful and failed entries are read the same way: the client reference under
                // PresenceRegistrationSubmitted is matched back to an input item, and entries
                // whose reference matches no item are skipped.
                foreach (XElement pe in resultxml.Descendants().Where(e => e.Name == XName.Get("PresenceRegistration", presenceregistrationschemas.NamespaceName) || e.Name == XName.Get("PresenceRegistrationError", presenceregistrationschemas.NamespaceName)))
                {
                    string status = null;
                    long registrationid = 0;
                    string internalid = pe.Element(XName.Get("PresenceRegistrationSubmitted", presenceregistrationschemas.NamespaceName)).Element(XName.Get("ClientPresenceRegistrationReference", presenceregistrationschemas.NamespaceName)).Value;
                    var reg = presences.FirstOrDefault(p => p.InternalReference == internalid);
                    if (reg != null) { 
                        // With an ErrorList the status is the error descriptions joined by commas,
                        // e.g. "A" and "B" give "A,B", and RegistrationId is set to 0; otherwise
                        // the status comes from LastValidation and the registration ID is parsed
                        // from the entry.
                        var errorlist = pe.Descendants().FirstOrDefault(e => e.Name == XName.Get("ErrorList", presenceregistrationschemas.NamespaceName));
                        if (errorlist != null)
                        {
                            status = string.Join(",", errorlist.Descendants(XName.Get("ErrorDescription", presenceregistrationschemas.NamespaceName)).Select(e => e.Value));
                        } else
                        {
                            status = pe.Element(XName.Get("LastValidation", presenceregistrationschemas.NamespaceName)).Element(XName.Get("Status", presenceregistrationschemas.NamespaceName)).Value;
                            registrationid = long.Parse(pe.Element(XName.Get("PresenceRegistrationId", presenceregistrationschemas.NamespaceName)).Value);
                        }
                        reg.Status = status;
                        reg.RegistrationId = registrationid;

                    }
                }
            }
        }

        /// <summary>
        /// Reply entries are matched to items by RegistrationId, so each item needs the ID a
        /// previous Register stored; only Status is updated here.
        /// </summary>
        public void Unregister(IEnumerable<RegistrationData> cancellations)
        {
            // Only items whose CancellationReason is not "NO" count toward the limits, e.g. three
            // items with one "NO" give a count of 2; every item is still passed to
            // GetCancellationXml below.
            int cancellationcount = cancellations.Where(c => c.CancellationReason != "NO").Count();
            if (cancellationcount == 0) throw new Exception("No cancellations were transmitted !");
            if (cancellationcount > 200) throw new Exception("You can only transmit max. 200 cancellations at a time !");

            // Create the header
            XElement SAML = getSAML();
            var cert = getCertificate();

            var xdoc = default(XDocument);
            using (var sr = new StringReader(Properties.Resources.request_cancelreg))
            {
                xdoc = XDocument.Load(sr, LoadOptions.PreserveWhitespace);
            }

            XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            XNamespace presenceregistration = "http://socialsecurity.be/presenceregistration/v1";
            XNamespace presenceregistrationschemas = "http://socialsecurity.be/presenceregistration/schemas/v1";

            var secturitynode = xdoc.Descendants().Where(e => e.Name == XName.Get("Security", wsse.NamespaceName)).First();

            // Add the timestamp
            DateTime now = DateTime.UtcNow;
            XElement timestamp = new XElement(wsu + "Timestamp",
                new XAttribute(wsu + "Id", "Timestamp"),
                new XElement(wsu + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                new XElement(wsu + "Expires", now.AddMinutes(1).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))
            );
            secturitynode.Add(timestamp);

            // Add the SAML token
            secturitynode.Add(SAML);

            // Create the body
            var body = xdoc.Descendants().Where(e => e.Name == XName.Get("CancelPresencesRequest", presenceregistration.NamespaceName)).First();
            foreach (RegistrationData p in cancellations)
            {
                body.Add(p.GetCancellationXml());
            }

            string samlid = SAML.Attribute("AssertionID").Value;
            XElement securityTokenReferenceSaml = new XElement(wsse + "SecurityTokenReference",
                new XElement(wsse + "KeyIdentifier", new XAttribute("ValueType", "http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.0#SAMLAssertionID"), samlid)
            );

            // Signed exactly as in Register: timestamp and body, with KeyInfo naming the SAML
            // assertion ID.
            SignedXmlWithId sig = new SignedXmlWithId(XmlUtil.ToXmlDocument(xdoc));
            sig.SigningKey = cert.PrivateKey;
            sig.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            sig.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            sig.KeyInfo.AddClause(new KeyInfoNode(XmlUtil.ToXmlElement(securityTokenReferenceSaml)));

            Reference reftimestamp = new Reference() { Uri = "#Timestamp" };
            reftimestamp.AddTransform(new XmlDsigExcC14NTransform());
            sig.AddReference(reftimestamp);
            
            Reference refbody = new Reference() { Uri = "#body" };
            refbody.AddTransform(new XmlDsigExcC14NTransform());
            sig.AddReference(refbody);

            sig.ComputeSignature();
            var xsgnonly = XmlUtil.ToXElement(sig.GetXml());
            secturitynode.Add(xsgnonly);

            string url = SimulationMode ? PresenceRegSimulationUrl : PresenceRegUrl;

            // Call the service
            using (var stream = SendSOAP(url, xdoc, "http://socialsecurity.be/presenceregistration/v1/cancelPresences"))
            {
                var resultxml = XDocument.Load(stream);

                foreach (XElement pe in resultxml.Descendants().Where(e => e.Name == XName.Get("PresenceRegistration", presenceregistrationschemas.NamespaceName) || e.Name == XName.Get("PresenceRegistrationError", presenceregistrationschemas.NamespaceName)))
                {
                    string status = null;
                    // Takes the first PresenceRegistrationId anywhere inside the entry; First or
                    // long.Parse throws if it is missing or not numeric.
                    long regid = long.Parse(pe.Descendants(XName.Get("PresenceRegistrationId", presenceregistrationschemas.NamespaceName)).First().Value);
                    var reg = cancellations.FirstOrDefault(p => p.RegistrationId == regid);
                    if (reg != null)
                    {
                        var errorlist = pe.Descendants().FirstOrDefault(e => e.Name == XName.Get("ErrorList", presenceregistrationschemas.NamespaceName));
                        if (errorlist != null)
                        {
                            status = string.Join(",", errorlist.Descendants(XName.Get("ErrorDescription", presenceregistrationschemas.NamespaceName)).Select(e => e.Value));
                        }
                        else
                        {
                            status = pe.Element(XName.Get("LastValidation", presenceregistrationschemas.NamespaceName)).Element(XName.Get("Status", presenceregistrationschemas.NamespaceName)).Value;                        
                        }
                        reg.Status = status;
                    }
                }
            }

        }

        /// <summary>
        /// Runs once per Register or Unregister call, so each batch is sent with a newly fetched
        /// assertion; First throws if the reply contains no SAML 1.0 Assertion.
        /// </summary>
        private XElement getSAML()
        {
            var cert = getCertificate();
            var xdoc = default(XDocument);
            using (var sr = new StringReader(Properties.Resources.request_token))
            {
                xdoc = XDocument.Load(sr, LoadOptions.PreserveWhitespace);
            }

            #region Prepare SAML request

            // Add certificate (same as the signature!)
            XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            var secturitynode = xdoc.Descendants().Where(e => e.Name == XName.Get("Security", wsse.NamespaceName)).First();

            // Add timestamp
            DateTime now = DateTime.UtcNow;
            XElement timestamp = new XElement(wsu + "Timestamp",
                new XAttribute(wsu + "Id", "Timestamp"),
                new XElement(wsu + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                new XElement(wsu + "Expires", now.AddMinutes(1).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))
            );
            secturitynode.Add(timestamp);

            // Add certificate
            var certnode = xdoc.Descendants().FirstOrDefault(e => e.Name == XName.Get("BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd"));
            // The certificate's DER bytes in base64; FirstOrDefault returns null if the template
            // lacks the element, and setting Value then throws.
            certnode.Value = Convert.ToBase64String(cert.GetRawCertData());

            // Add expeditor code            
            var expeditorcodenode = xdoc.Descendants().FirstOrDefault(e => e.Name == XName.Get("Value", "http://schemas.xmlsoap.org/ws/2006/12/authorization"));
            // The expeditor number is written as plain decimal digits into the authorization Value
            // element.
            expeditorcodenode.Value = ExpeditorNumber.ToString();

            // Sign required fields (Timestamp + body + CertID)
            SignedXmlWithId sig = new SignedXmlWithId(XmlUtil.ToXmlDocument(xdoc));
            sig.SigningKey = cert.PrivateKey;
            sig.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            sig.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            // No assertion exists yet at this point, so this KeyInfo points at "#CertId" with the
            // X509v3 value type instead of a SAML assertion ID.
            XElement securityTokenReferenceCert = new XElement(wsse + "SecurityTokenReference",
                new XElement(wsse + "Reference",
                    new XAttribute("URI", "#CertId"),
                    new XAttribute("ValueType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3")
                )
            );
            sig.KeyInfo.AddClause(new KeyInfoNode(XmlUtil.ToXmlElement(securityTokenReferenceCert)));

            Reference reftimestamp = new Reference() { Uri = "#Timestamp" };
            reftimestamp.AddTransform(new XmlDsigExcC14NTransform());
            
            Reference refbody = new Reference() { Uri = "#body" };
            refbody.AddTransform(new XmlDsigExcC14NTransform());

            // Three parts are signed here (timestamp, body and the "#CertId" element), each with
            // exclusive canonicalization.
            Reference refcertid = new Reference() { Uri = "#CertId" };
            refcertid.AddTransform(new XmlDsigExcC14NTransform());

            sig.AddReference(reftimestamp);
            sig.AddReference(refbody);
            sig.AddReference(refcertid);

            sig.ComputeSignature();
            var xsignature = XmlUtil.ToXElement(sig.GetXml());
            // The signature is placed directly after the certificate token inside the header.
            certnode.AddAfterSelf(xsignature);

            #endregion Prepare SAML request

            #region Get SAML Response
            string url = SimulationMode ? STSsimulationUrl : STSUrl;
            // No SOAPAction is passed, so SendSOAP sends an empty quoted header value.
            var stream = SendSOAP(url, xdoc);
            var xdocresult = XDocument.Load(stream, LoadOptions.PreserveWhitespace);

            var saml = xdocresult.Descendants().First(e => e.Name == XName.Get("Assertion", "urn:oasis:names:tc:SAML:1.0:assertion"));
            return saml;
            #endregion Get SAML Response
        }

        private X509Certificate2 getCertificate()
        {
            // A failed load leaves _x509 null, so the next call tries to load again.
            if (_x509 != null) return _x509;

            try
            {
                // Loads the certificate and its private key from the file at CertificateLocation
                // using CertificatePassword; that private key signs both the token request and the
                // messages.
                _x509 = new X509Certificate2(CertificateLocation, CertificatePassword);
                return _x509;
            }
            catch (Exception ex)
            {
                // Any load failure is rethrown with the path and the original message, separated
                // by <br/> markers.
                throw new Exception("Error while fetching certificate. Please check that the application user can access the store.<br/>Location=" + CertificateLocation + "<br/>" + ex.Message + "<br/>");
            }
        }

        /// <summary>
        /// Posts xdoc and returns the whole response body buffered in a MemoryStream positioned at
        /// 0; the caller owns the returned stream.
        /// </summary>
        private Stream SendSOAP(string url, XDocument xdoc, string SOAPaction = null)
        {
            #region Trigger SOAPEvent (send request)
            if (this.SOAPEvent != null)
            {
                // The event gets xdoc.ToString(), which is formatted text and can differ in
                // whitespace from the unformatted bytes actually written below.
                var soapargs = new SOAPEventArgs(url, SOAPaction, xdoc.ToString(), true);
                this.SOAPEvent(this, soapargs);
            }
            #endregion Trigger SOAPEvent (send request)

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = @"text/xml;charset=UTF-8";
            request.Method = "POST";
            request.Accept = @"text/xml";
            request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip,deflate");
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // This assignment changes the protocol for every later request in the process, not
            // just this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The header value is always quoted; a null or blank action becomes two quote
            // characters.
            if (string.IsNullOrWhiteSpace(SOAPaction)) 
                request.Headers.Add("SOAPAction", "\"\"");
            else
                request.Headers.Add("SOAPAction", "\"" + SOAPaction + "\"");

            using (var sw = new StreamWriter(request.GetRequestStream(), UTF8Encoding.UTF8))
            {
                // Saved without formatting so whitespace inside the signed timestamp and body goes
                // out exactly as it was signed.
                xdoc.Save(sw, SaveOptions.DisableFormatting);
            }
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException wex)
            {
                // With no response (for example a connection failure) the WebException propagates
                // unchanged; an XML error body becomes an exception carrying its faultstring; any
                // other content type rethrows the WebException.
                if (wex.Response == null)
                {
                    throw wex;
                }
                if (wex.Response.ContentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase))
                {
                    using (var stream = wex.Response.GetResponseStream())
                    {
                        var fault = XDocument.Load(stream);
                        var faultstring = fault.Descendants().FirstOrDefault(e => e.Name.LocalName == "faultstring").Value;
                        throw new Exception("Error received when invoking the method: " + faultstring);
                    }
                }
                throw wex;
            }
            // Buffering lets the body be read twice, once for the response event and once by the
            // caller, with a rewind in between.
            var ms = new MemoryStream();
            using (var response_stream = response.GetResponseStream())
            {
                response_stream.CopyTo(ms);
                ms.Seek(0, SeekOrigin.Begin);
            }

            #region Trigger SOAPEvent (receive response)
            if (this.SOAPEvent != null)
            {
                // The response is parsed here only when there are subscribers; otherwise the
                // buffer is returned unread.
                xdoc = XDocument.Load(ms, LoadOptions.PreserveWhitespace);
                var soapargs = new SOAPEventArgs(url, SOAPaction, xdoc.ToString(), false);
                this.SOAPEvent(this, soapargs);
                ms.Seek(0, SeekOrigin.Begin);
            }
            #endregion Trigger SOAPEvent (receive response)
            return ms;
            
        }
    }
}
