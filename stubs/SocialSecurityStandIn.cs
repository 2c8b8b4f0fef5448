// Stands in for the two social-security web services the library's RSZComm calls (the presence
// registration of workers on a workplace), in the simulation environment
// https://services-sim.socialsecurity.be/ that the library's example redirects to
// http://127.0.0.1:8735/ (SOAP 1.1, WS-Security):
//   POST /SecurityTokenService/v1   the token service: checks the signature of the request with the
//        certificate it carries (wsse:BinarySecurityToken), reads the expeditor number
//        (auth:Value) and answers a SAML 1.0 assertion with an AssertionID for that certificate.
//   POST /PresenceRegistration/v1   SOAPAction .../registerPresences or .../cancelPresences: the
//        request must carry an assertion this stand-in issued and be signed with its certificate.
//        registerPresences stores each presence that has a worker (INSS), an employer
//        (CompanyID), a workplace (WorkplaceId) and a date, and answers its new id and status,
//        echoing the submitted entry with its reference; an entry lacking any of these is
//        answered with an error list. cancelPresences cancels a stored id of the same expeditor;
//        an id it does not hold (or one already cancelled) is answered with an error.
// A broken request (no valid signature, an expired timestamp, an unknown token) gets a SOAP fault
// (HTTP 500, faultstring). The presences live in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public sealed class SocialSecurityStandIn
    {
        public const string DefaultPrefix = "http://127.0.0.1:8735/";

        public const string StatusRegistered = "REGISTERED";
        public const string StatusCancelled = "CANCELLED";
        /// <summary>How long an issued assertion may be used.</summary>
        public static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);
        /// <summary>Clock difference allowed when checking a request's timestamp.</summary>
        public static readonly TimeSpan ClockSkew = TimeSpan.FromMinutes(5);

        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string Wst = "http://docs.oasis-open.org/ws-sx/ws-trust/200512";
        const string Auth = "http://schemas.xmlsoap.org/ws/2006/12/authorization";
        const string Saml = "urn:oasis:names:tc:SAML:1.0:assertion";
        const string Ds = "http://www.w3.org/2000/09/xmldsig#";
        const string PresenceReg = "http://socialsecurity.be/presenceregistration/v1";
        const string Schemas = "http://socialsecurity.be/presenceregistration/schemas/v1";
        const string ActionRegister = PresenceReg + "/registerPresences";
        const string ActionCancel = PresenceReg + "/cancelPresences";

        /// <summary>An assertion this stand-in issued.</summary>
        sealed class Token
        {
            public X509Certificate2 Certificate;
            public long Expeditor;
            public DateTime NotOnOrAfter;
        }

        /// <summary>A stored presence registration.</summary>
        public sealed class Presence
        {
            public long Id;
            public long Expeditor;
            public string INSS, CompanyID, WorkplaceId, ClientReference;
            public DateTime Date;
            public string Status;
            public string CancellationReason;
        }

        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();
        readonly Dictionary<string, Token> tokens = new Dictionary<string, Token>();
        readonly Dictionary<long, Presence> presences = new Dictionary<long, Presence>();
        long lastId = 100000;
        Thread loop;

        public static SocialSecurityStandIn Start(string baseAddress = DefaultPrefix)
        {
            SocialSecurityStandIn s = new SocialSecurityStandIn();
            s.listener.Prefixes.Add(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/");
            s.listener.Start();
            s.loop = new Thread(s.Listen) { IsBackground = true, Name = "SocialSecurityStandIn" };
            s.loop.Start();
            return s;
        }

        public void Stop()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        /// <summary>A request the service refuses as a whole; answered as a SOAP fault.</summary>
        sealed class FaultException : Exception
        {
            public readonly string Code;
            public FaultException(string code, string message) : base(message) { Code = code; }
        }

        void Answer(HttpListenerContext ctx)
        {
            int status = 200;
            XDocument answer;
            try
            {
                if (ctx.Request.HttpMethod != "POST") throw new FaultException("soapenv:Client", "Only POST is served");
                XmlDocument request = new XmlDocument { PreserveWhitespace = true };
                using (Stream input = ctx.Request.InputStream)
                {
                    try { request.Load(input); }
                    catch (XmlException ex) { throw new FaultException("soapenv:Client", "The request is not well-formed XML: " + ex.Message); }
                }
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                XElement result;
                if (path.Equals("/SecurityTokenService/v1", StringComparison.OrdinalIgnoreCase))
                    result = IssueToken(request);
                else if (path.Equals("/PresenceRegistration/v1", StringComparison.OrdinalIgnoreCase))
                {
                    if (action == ActionRegister) result = RegisterPresences(request);
                    else if (action == ActionCancel) result = CancelPresences(request);
                    else throw new FaultException("soapenv:Client", "Unknown SOAPAction \"" + action + "\"");
                }
                else
                {
                    status = 404;
                    throw new FaultException("soapenv:Client", "No service at " + path);
                }
                answer = Envelope(result);
            }
            catch (Exception ex)
            {
                if (status == 200) status = 500;
                FaultException fe = ex as FaultException;
                answer = Envelope(new XElement(XName.Get("Fault", Soap),
                    new XElement("faultcode", fe != null ? fe.Code : "soapenv:Server"),
                    new XElement("faultstring", ex.Message)));
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(answer.Declaration + answer.ToString(SaveOptions.DisableFormatting));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception) { }
        }

        static XDocument Envelope(XElement body)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                    new XElement(XName.Get("Body", Soap), body)));
        }

        #region Token service

        XElement IssueToken(XmlDocument request)
        {
            XmlElement security = Security(request);
            XmlElement bst = Child(security, Wsse, "BinarySecurityToken");
            if (bst == null || string.IsNullOrWhiteSpace(bst.InnerText)) throw new FaultException("wsse:InvalidSecurityToken", "The request carries no certificate (wsse:BinarySecurityToken)");
            X509Certificate2 cert;
            try { cert = new X509Certificate2(Convert.FromBase64String(bst.InnerText.Trim())); }
            catch (Exception ex) { throw new FaultException("wsse:InvalidSecurityToken", "The certificate cannot be read: " + ex.Message); }
            CheckTimestamp(security);
            CheckSignature(request, security, cert, "#" + bst.GetAttribute("Id", Wsu));

            XmlElement rst = Body(request).ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "RequestSecurityToken" && e.NamespaceURI == Wst);
            if (rst == null) throw new FaultException("soapenv:Client", "The body holds no wst:RequestSecurityToken");
            XmlElement value = rst.GetElementsByTagName("Value", Auth).OfType<XmlElement>().FirstOrDefault();
            long expeditor;
            if (value == null || !long.TryParse(value.InnerText.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out expeditor) || expeditor <= 0)
                throw new FaultException("wst:InvalidRequest", "The request carries no valid expeditor number (auth:Value)");

            DateTime now = DateTime.UtcNow;
            string assertionId = "_" + Guid.NewGuid().ToString("N");
            Token token = new Token { Certificate = cert, Expeditor = expeditor, NotOnOrAfter = now + TokenLifetime };
            lock (sync) { tokens[assertionId] = token; }

            XNamespace saml = Saml, wst = Wst, ds = Ds;
            string subject = cert.SubjectName.Name;
            return new XElement(wst + "RequestSecurityTokenResponse", new XAttribute(XNamespace.Xmlns + "wst", Wst),
                new XElement(wst + "TokenType", Saml),
                new XElement(wst + "RequestedSecurityToken",
                    new XElement(saml + "Assertion", new XAttribute(XNamespace.Xmlns + "saml", Saml),
                        new XAttribute("MajorVersion", "1"), new XAttribute("MinorVersion", "0"),
                        new XAttribute("AssertionID", assertionId),
                        new XAttribute("Issuer", "SecurityTokenService stand-in"),
                        new XAttribute("IssueInstant", Utc(now)),
                        new XElement(saml + "Conditions", new XAttribute("NotBefore", Utc(now)), new XAttribute("NotOnOrAfter", Utc(token.NotOnOrAfter))),
                        new XElement(saml + "AttributeStatement",
                            new XElement(saml + "Subject",
                                new XElement(saml + "NameIdentifier", new XAttribute("Format", "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName"), subject),
                                new XElement(saml + "SubjectConfirmation",
                                    new XElement(saml + "ConfirmationMethod", "urn:oasis:names:tc:SAML:1.0:cm:holder-of-key"),
                                    new XElement(ds + "KeyInfo", new XAttribute(XNamespace.Xmlns + "ds", Ds),
                                        new XElement(ds + "X509Data", new XElement(ds + "X509Certificate", Convert.ToBase64String(cert.RawData)))))),
                            new XElement(saml + "Attribute", new XAttribute("AttributeName", "expeditor"), new XAttribute("AttributeNamespace", "urn:be:socialsecurity"),
                                new XElement(saml + "AttributeValue", expeditor.ToString(CultureInfo.InvariantCulture)))))));
        }

        #endregion

        #region Presence registration

        /// <summary>The token of the assertion in the header, after checking timestamp and signature.</summary>
        Token Authenticate(XmlDocument request)
        {
            XmlElement security = Security(request);
            XmlElement assertion = Child(security, Saml, "Assertion");
            if (assertion == null) throw new FaultException("wsse:InvalidSecurityToken", "The request carries no SAML assertion");
            string id = assertion.GetAttribute("AssertionID");
            Token token;
            lock (sync) { tokens.TryGetValue(id, out token); }
            if (token == null) throw new FaultException("wsse:InvalidSecurityToken", "Unknown assertion " + id);
            if (DateTime.UtcNow >= token.NotOnOrAfter) throw new FaultException("wsse:InvalidSecurityToken", "Assertion " + id + " has expired");
            CheckTimestamp(security);
            XmlElement signature = Child(security, Ds, "Signature");
            XmlElement keyIdentifier = signature?.GetElementsByTagName("KeyIdentifier", Wsse).OfType<XmlElement>().FirstOrDefault();
            if (keyIdentifier == null || keyIdentifier.InnerText.Trim() != id)
                throw new FaultException("wsse:InvalidSecurityToken", "The signature does not refer to the assertion " + id);
            CheckSignature(request, security, token.Certificate, null);
            return token;
        }

        XElement RegisterPresences(XmlDocument request)
        {
            Token token = Authenticate(request);
            XmlElement list = Operation(request, "RegisterPresencesRequest");
            XNamespace sch = Schemas;
            XElement response = new XElement(XName.Get("RegisterPresencesResponse", PresenceReg),
                new XAttribute(XNamespace.Xmlns + "v1", PresenceReg), new XAttribute(XNamespace.Xmlns + "sch", Schemas));
            foreach (XmlElement entry in list.ChildNodes.OfType<XmlElement>())
            {
                XElement submitted = XElement.Parse(entry.OuterXml);
                List<string> errors = new List<string>();
                if (entry.LocalName != "PresenceRegistrationSubmitted" || entry.NamespaceURI != Schemas)
                    errors.Add("Unknown element " + entry.LocalName);
                string inss = Text(entry, "INSS"), company = Text(entry, "CompanyID"), workplace = Text(entry, "WorkplaceId");
                string reference = Text(entry, "ClientPresenceRegistrationReference"), dateText = Text(entry, "RegistrationDate");
                if (inss == null) errors.Add("The worker (INSS) is missing");
                if (company == null) errors.Add("The employer (CompanyID) is missing");
                if (workplace == null) errors.Add("The workplace (WorkplaceId) is missing");
                DateTime date = DateTime.MinValue;
                if (dateText == null) errors.Add("The date (RegistrationDate) is missing");
                else if (!DateTime.TryParseExact(dateText, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date == DateTime.MinValue)
                    errors.Add("The date (RegistrationDate) '" + dateText + "' is not a date");
                if (reference == null) errors.Add("The reference (ClientPresenceRegistrationReference) is missing");

                if (errors.Count > 0)
                {
                    response.Add(new XElement(sch + "PresenceRegistrationError", submitted,
                        new XElement(sch + "ErrorList", errors.Select(e => new XElement(sch + "ErrorDescription", e)))));
                    continue;
                }
                Presence p;
                lock (sync)
                {
                    p = new Presence { Id = ++lastId, Expeditor = token.Expeditor, INSS = inss, CompanyID = company, WorkplaceId = workplace, Date = date, ClientReference = reference, Status = StatusRegistered };
                    presences[p.Id] = p;
                }
                response.Add(new XElement(sch + "PresenceRegistration", submitted,
                    new XElement(sch + "PresenceRegistrationId", p.Id),
                    new XElement(sch + "LastValidation",
                        new XElement(sch + "Status", p.Status),
                        new XElement(sch + "ValidationDate", Utc(DateTime.UtcNow)))));
            }
            return response;
        }

        XElement CancelPresences(XmlDocument request)
        {
            Token token = Authenticate(request);
            XmlElement list = Operation(request, "CancelPresencesRequest");
            XNamespace sch = Schemas;
            XElement response = new XElement(XName.Get("CancelPresencesResponse", PresenceReg),
                new XAttribute(XNamespace.Xmlns + "v1", PresenceReg), new XAttribute(XNamespace.Xmlns + "sch", Schemas));
            foreach (XmlElement entry in list.ChildNodes.OfType<XmlElement>())
            {
                string idText = Text(entry, "PresenceRegistrationId");
                long id;
                string error = null;
                Presence p = null;
                if (idText == null || !long.TryParse(idText, NumberStyles.None, CultureInfo.InvariantCulture, out id))
                {
                    id = 0;
                    error = "The presence registration id (PresenceRegistrationId) is missing or not a number";
                }
                else
                {
                    lock (sync)
                    {
                        if (!presences.TryGetValue(id, out p) || p.Expeditor != token.Expeditor)
                            error = "No presence registration with id " + id;
                        else if (p.Status == StatusCancelled)
                            error = "The presence registration " + id + " is already cancelled";
                        else
                        {
                            p.Status = StatusCancelled;
                            p.CancellationReason = Text(entry, "CancellationReason");
                        }
                    }
                }
                if (error != null)
                {
                    response.Add(new XElement(sch + "PresenceRegistrationError",
                        new XElement(sch + "PresenceRegistrationId", id),
                        new XElement(sch + "ErrorList", new XElement(sch + "ErrorDescription", error))));
                    continue;
                }
                response.Add(new XElement(sch + "PresenceRegistration",
                    new XElement(sch + "PresenceRegistrationSubmitted",
                        new XElement(sch + "INSS", p.INSS),
                        new XElement(sch + "CompanyID", p.CompanyID),
                        new XElement(sch + "WorkplaceId", p.WorkplaceId),
                        new XElement(sch + "RegistrationDate", p.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                        new XElement(sch + "ClientPresenceRegistrationReference", p.ClientReference)),
                    new XElement(sch + "PresenceRegistrationId", p.Id),
                    new XElement(sch + "LastValidation",
                        new XElement(sch + "Status", p.Status),
                        new XElement(sch + "ValidationDate", Utc(DateTime.UtcNow)))));
            }
            return response;
        }

        static XmlElement Operation(XmlDocument request, string name)
        {
            XmlElement op = Body(request).ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name && e.NamespaceURI == PresenceReg);
            if (op == null) throw new FaultException("soapenv:Client", "The body holds no v1:" + name);
            return op;
        }

        /// <summary>Trimmed text of the child in the schemas namespace, or null when absent or empty.</summary>
        static string Text(XmlElement parent, string name)
        {
            XmlElement e = Child(parent, Schemas, name);
            string t = e?.InnerText.Trim();
            return string.IsNullOrEmpty(t) ? null : t;
        }

        #endregion

        #region WS-Security

        static XmlElement Child(XmlElement parent, string ns, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name && e.NamespaceURI == ns);
        }

        static XmlElement Body(XmlDocument request)
        {
            XmlElement env = request.DocumentElement;
            XmlElement body = env != null && env.LocalName == "Envelope" && env.NamespaceURI == Soap ? Child(env, Soap, "Body") : null;
            if (body == null) throw new FaultException("soapenv:Client", "The request is not a SOAP 1.1 envelope with a body");
            return body;
        }

        static XmlElement Security(XmlDocument request)
        {
            Body(request);
            XmlElement header = Child(request.DocumentElement, Soap, "Header");
            XmlElement security = header == null ? null : Child(header, Wsse, "Security");
            if (security == null) throw new FaultException("wsse:InvalidSecurity", "The request has no wsse:Security header");
            return security;
        }

        static void CheckTimestamp(XmlElement security)
        {
            XmlElement ts = Child(security, Wsu, "Timestamp");
            DateTime created, expires;
            if (ts == null || Child(ts, Wsu, "Created") == null || Child(ts, Wsu, "Expires") == null
                || !DateTime.TryParse(Child(ts, Wsu, "Created").InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out created)
                || !DateTime.TryParse(Child(ts, Wsu, "Expires").InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out expires))
                throw new FaultException("wsse:InvalidSecurity", "The request has no valid wsu:Timestamp");
            DateTime now = DateTime.UtcNow;
            if (created > now + ClockSkew) throw new FaultException("wsu:MessageExpired", "The request's timestamp lies in the future");
            if (expires + ClockSkew < now) throw new FaultException("wsu:MessageExpired", "The request has expired");
        }

        /// <summary>
        /// Checks the ds:Signature in the header with the certificate's key; it must cover the
        /// timestamp, the body and, when given, the certificate token.
        /// </summary>
        static void CheckSignature(XmlDocument request, XmlElement security, X509Certificate2 cert, string tokenReference)
        {
            XmlElement signature = Child(security, Ds, "Signature");
            if (signature == null) throw new FaultException("wsse:FailedCheck", "The request is not signed");
            WsuSignedXml signed = new WsuSignedXml(request);
            bool valid;
            try
            {
                signed.LoadXml(signature);
                valid = signed.CheckSignature(cert.PublicKey.Key);
            }
            catch (Exception ex) { throw new FaultException("wsse:FailedCheck", "The signature cannot be checked: " + ex.Message); }
            if (!valid) throw new FaultException("wsse:FailedCheck", "The signature is not valid");

            List<string> uris = signed.SignedInfo.References.OfType<Reference>().Select(r => r.Uri).ToList();
            List<string> needed = new List<string> { "#" + Child(security, Wsu, "Timestamp").GetAttribute("Id", Wsu), "#" + IdOf(Body(request)) };
            if (tokenReference != null) needed.Add(tokenReference);
            foreach (string uri in needed)
                if (uri.Length < 2 || !uris.Contains(uri)) throw new FaultException("wsse:FailedCheck", "The signature does not cover " + (uri.Length < 2 ? "an element without id" : uri));
        }

        static string IdOf(XmlElement e)
        {
            string id = e.GetAttribute("Id", Wsu);
            if (id == "") id = e.GetAttribute("Id");
            if (id == "") id = e.GetAttribute("id");
            if (id == "") id = e.GetAttribute("ID");
            return id;
        }

        /// <summary>Resolves references to wsu:Id as well as to Id / id / ID.</summary>
        sealed class WsuSignedXml : SignedXml
        {
            public WsuSignedXml(XmlDocument doc) : base(doc) { }

            public override XmlElement GetIdElement(XmlDocument doc, string id)
            {
                XmlElement e = base.GetIdElement(doc, id);
                if (e != null) return e;
                foreach (XmlElement candidate in doc.GetElementsByTagName("*"))
                    if (candidate.GetAttribute("Id", Wsu) == id) return candidate;
                return null;
            }
        }

        #endregion

        static string Utc(DateTime t)
        {
            return t.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
        }
    }
}
