// A short example of the library's presence registration: RSZComm registers two presences of
// workers on a workplace, then cancels one of them.
// It runs in simulation mode against the stand-in of the social-security services
// (stubs/SocialSecurityStandIn.cs, by default on http://127.0.0.1:8735/): the simulation addresses
// of RSZComm are redirected there with WebRequest.RegisterPrefix, the URL constants stay as they are.
// The certificate is the self-signed test certificate next to this file (password "test"), made with
//   openssl req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 36500 -subj "/CN=Example expeditor (test certificate)"
//   openssl pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -inkey key.pem -in cert.pem -out test-certificate.pfx -passout pass:test
// (Mono reads only this legacy PBE encryption of a PFX).
// Usage: mono Example.exe [STAND-IN ADDRESS]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Soldaza.Example
{
    /// <summary>Sends the requests for one address to another (same path and query).</summary>
    class RedirectingRequestCreator : IWebRequestCreate
    {
        readonly Uri target;

        public RedirectingRequestCreator(Uri target) { this.target = target; }

        public WebRequest Create(Uri uri)
        {
            // RSZComm casts the request to HttpWebRequest; a http:// address gives one.
            return (HttpWebRequest)WebRequest.Create(new Uri(target, uri.PathAndQuery));
        }
    }

    static class Program
    {
        const string SimulationServices = "https://services-sim.socialsecurity.be/";
        const long ExpeditorNumber = 123456;

        static int Main(string[] args)
        {
            Uri standIn = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:8735/");
            WebRequest.RegisterPrefix(SimulationServices, new RedirectingRequestCreator(standIn));

            RSZComm rsz = new RSZComm("", "", ExpeditorNumber, simulationMode: true);
            rsz.CertificateLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-certificate.pfx");
            rsz.CertificatePassword = "test";

            try
            {
                DateTime today = DateTime.Today;
                List<RegistrationData> presences = new List<RegistrationData>
                {
                    new RegistrationData { INSS = "85073003361", CompanyID = "0123456749", WorkplaceId = "W0000123", RegistrationDate = today },
                    new RegistrationData { INSS = "90022512345", CompanyID = "0123456749", WorkplaceId = "W0000123", RegistrationDate = today },
                };
                Console.WriteLine("Registering " + presences.Count + " presences on workplace W0000123 for " + today.ToString("yyyy-MM-dd") + " (" + SimulationServices + " -> " + standIn + ")");
                rsz.Register(presences);
                foreach (RegistrationData p in presences)
                    Console.WriteLine("  worker " + p.INSS + ": status " + p.Status + ", id " + p.RegistrationId);

                RegistrationData cancel = presences[0];
                cancel.CancellationReason = "Worker did not come";
                Console.WriteLine("Cancelling registration " + cancel.RegistrationId);
                rsz.Unregister(new List<RegistrationData> { cancel });
                Console.WriteLine("  registration " + cancel.RegistrationId + ": status " + cancel.Status);

                RegistrationData incomplete = new RegistrationData { INSS = "85073003361", CompanyID = "0123456749", RegistrationDate = today };
                Console.WriteLine("Registering a presence without a workplace");
                rsz.Register(new List<RegistrationData> { incomplete });
                Console.WriteLine("  worker " + incomplete.INSS + ": status " + incomplete.Status + ", id " + incomplete.RegistrationId);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error: " + ex.Message);
                return 1;
            }
        }
    }
}
