using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Soldaza;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>The library's presence registration (RSZComm) against the in-process stand-in of the social-security services.</summary>
    public class RSZCommTests
    {
        const string StandInAddress = "http://127.0.0.1:8735/";

        /// <summary>Sends RSZComm's simulation addresses to the stand-in, as the example does.</summary>
        class ToStandIn : IWebRequestCreate
        {
            public WebRequest Create(Uri uri) { return (HttpWebRequest)WebRequest.Create(new Uri(new Uri(StandInAddress), uri.PathAndQuery)); }
        }

        [Fact]
        public void RegisterGivesIdsOrErrorsAndUnregisterCancelsOnlyWhatIsSent()
        {
            WebRequest.RegisterPrefix("https://services-sim.socialsecurity.be/", new ToStandIn());
            SocialSecurityStandIn standIn = SocialSecurityStandIn.Start(StandInAddress);
            try
            {
                RSZComm rsz = new RSZComm("", "", 123456, true);
                rsz.CertificateLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-certificate.pfx");
                rsz.CertificatePassword = "test";
                RegistrationData complete = new RegistrationData { INSS = "85073003361", CompanyID = "0123456749", WorkplaceId = "W0000123", RegistrationDate = new DateTime(2024, 5, 6) };
                RegistrationData noWorker = new RegistrationData { CompanyID = "0123456749", WorkplaceId = "W0000123", RegistrationDate = new DateTime(2024, 5, 6) };

                rsz.Register(new List<RegistrationData> { complete, noWorker });
                Assert.Equal("REGISTERED", complete.Status);
                Assert.True(complete.RegistrationId > 0);
                Assert.Equal("The worker (INSS) is missing", noWorker.Status);
                Assert.Equal(0L, noWorker.RegistrationId);

                // An entry marked "NO" is not sent, so the answer leaves it as it was.
                noWorker.CancellationReason = "NO";
                Assert.Throws<Exception>(() => rsz.Unregister(new List<RegistrationData> { noWorker }));
                rsz.Unregister(new List<RegistrationData> { complete, noWorker });
                Assert.Equal("CANCELLED", complete.Status);
                Assert.Equal("The worker (INSS) is missing", noWorker.Status);

                rsz.Unregister(new List<RegistrationData> { complete });
                Assert.Equal("The presence registration " + complete.RegistrationId + " is already cancelled", complete.Status);
            }
            finally
            {
                standIn.Stop();
            }
        }
    }
}
