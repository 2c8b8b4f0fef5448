using System;
using System.Globalization;
using System.Xml.Linq;

namespace Soldaza
{
    /// <summary>
    /// One presence on a workplace, as RSZComm registers and cancels it. The caller fills the
    /// presence data (worker, employer, workplace, date); RSZComm fills InternalReference before
    /// sending and Status / RegistrationId from the answer.
    /// </summary>
    public class RegistrationData
    {
        public const string PresenceRegistrationSchemasNamespace = "http://socialsecurity.be/presenceregistration/schemas/v1";

        /// <summary>Social security number (national register number) of the worker.</summary>
        public string INSS { get; set; }
        /// <summary>Enterprise number of the worker's employer.</summary>
        public string CompanyID { get; set; }
        /// <summary>Id of the workplace the presence is registered on (RSZWorkplaceId).</summary>
        public string WorkplaceId { get; set; }
        /// <summary>Day of the presence.</summary>
        public DateTime RegistrationDate { get; set; }

        /// <summary>Set by RSZComm.Register; the answer is matched back by it.</summary>
        public string InternalReference { get; set; }
        /// <summary>Status of the last Register / Unregister, or the joined error descriptions.</summary>
        public string Status { get; set; }
        /// <summary>Id given by the service on registration; 0 when the registration failed.</summary>
        public long RegistrationId { get; set; }
        /// <summary>Reason sent with a cancellation; "NO" leaves the entry out of Unregister.</summary>
        public string CancellationReason { get; set; }

        /// <summary>
        /// One entry of a RegisterPresencesRequest. Presence data that is not filled in is left
        /// out, so the service answers it with an error for that entry.
        /// </summary>
        public XElement GetRegistrationXml()
        {
            XNamespace ns = PresenceRegistrationSchemasNamespace;
            XElement xml = new XElement(ns + "PresenceRegistrationSubmitted");
            if (!string.IsNullOrWhiteSpace(INSS)) xml.Add(new XElement(ns + "INSS", INSS));
            if (!string.IsNullOrWhiteSpace(CompanyID)) xml.Add(new XElement(ns + "CompanyID", CompanyID));
            if (!string.IsNullOrWhiteSpace(WorkplaceId)) xml.Add(new XElement(ns + "WorkplaceId", WorkplaceId));
            xml.Add(new XElement(ns + "RegistrationDate", RegistrationDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            xml.Add(new XElement(ns + "ClientPresenceRegistrationReference", InternalReference));
            return xml;
        }

        /// <summary>
        /// One entry of a CancelPresencesRequest, or null when CancellationReason is "NO" (then
        /// nothing is added to the request).
        /// </summary>
        public XElement GetCancellationXml()
        {
            if (CancellationReason == "NO") return null;
            XNamespace ns = PresenceRegistrationSchemasNamespace;
            XElement xml = new XElement(ns + "PresenceRegistrationCancellation",
                new XElement(ns + "PresenceRegistrationId", RegistrationId));
            if (!string.IsNullOrWhiteSpace(CancellationReason)) xml.Add(new XElement(ns + "CancellationReason", CancellationReason));
            return xml;
        }
    }
}
