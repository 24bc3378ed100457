/*
 * Models a store's custom web domain with its SSL files and status, and derives the checkout host
 * name from it. HasSubdomain splits the domain into dot-separated labels and treats a two-letter
 * final label after a short one as a single suffix. CheckoutDomain uses that answer to choose a
 * hyphen or a dot after the checkout prefix. CSRModel separately builds the subject string for a
 * certificate signing request.
 */
using System.Linq;
using System.Runtime.Serialization;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class OnlineStoreDomain : EntityBase
    {
        public string DomainName { get; set; }

        public bool IsPrimary { get; set; }

        public string DomainStatus { get; set; }

        public string SSLStatus { get; set; }

        public string CSRFile { get; set; }

        public string CertificateFile { get; set; }

        public string CertificatePassword { get; set; }

        public bool HasCheckoutSubDomain { get; set; }

        public string CheckoutSubDomain { get; set; }

        /// <summary>
        /// A blank CheckoutSubDomain falls back to "checkout". For "shop.example.com", which has a
        /// subdomain, this yields "checkout-shop.example.com"; for "example.com" it yields
        /// "checkout.example.com".
        /// </summary>
        [IgnoreDataMember]
        public string CheckoutDomain
        {
            get { return (string.IsNullOrEmpty(CheckoutSubDomain) ? "checkout" : CheckoutSubDomain) + (HasSubdomain() ? "-" : ".") + DomainName; }
        }

        /// <summary>
        /// True only for the exact lowercase status "active"; any other value, including null,
        /// reads as false.
        /// </summary>
        [IgnoreDataMember]
        public bool EnableSSL { get { return SSLStatus == "active"; } }

        /// <summary>
        /// DomainName must not be null. "example.co.id" drops "id" because it has two letters and
        /// "co" has at most three, which leaves 2 labels and returns false. "shop.example.co.id"
        /// leaves 3 and returns true, and "shop.example.com" keeps all 3 and returns true.
        /// </summary>
        public bool HasSubdomain()
        {
            var domainFrags = DomainName.Split('.').ToList();

            if (domainFrags.Count >= 3) // special case where second level tld only uses 3 chars
            {
                var lastTld = domainFrags.LastOrDefault();
                var beforeLastTld = domainFrags[domainFrags.Count - 2];
                if (lastTld.Length == 2 && beforeLastTld.Length <= 3)
                {
                    domainFrags.RemoveAt(domainFrags.Count - 1);
                }
            }

            return domainFrags.Count > 2;
        }
    }

    public class CSRModel
    {
        public string CommonName { get; set; }

        public string[] SubjectAlternativeNames { get; set; }

        public string Organization { get; set; }

        public string OrganizationUnit { get; set; }

        public string Country { get; set; }

        public string State { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Organization and OrganizationUnit are added only when non-empty, but Country, State and
        /// City are always appended, so a null State gives "ST=" with nothing after it. CommonName
        /// and Country go in as given; the rest pass through EscapeDnValue.
        /// </summary>
        public string GetCertificateSubjectString()
        {
            var nameValuePairs = "CN=" + CommonName;
            if (!string.IsNullOrEmpty(Organization)) nameValuePairs += ",O=" + EscapeDnValue(Organization);
            if (!string.IsNullOrEmpty(OrganizationUnit)) nameValuePairs += ",OU=" + EscapeDnValue(OrganizationUnit);
            nameValuePairs += ",C=" + Country;
            nameValuePairs += ",ST=" + EscapeDnValue(State);
            nameValuePairs += ",L=" + EscapeDnValue(City);
            return nameValuePairs;
        }

        /// <summary>
        /// Backslashes are doubled before commas are escaped, so the backslashes added for commas
        /// are not doubled again: "A\B, Inc" becomes "A\\B\, Inc". A null value stays null.
        /// </summary>
        private static string EscapeDnValue(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace(",", "\\,");
        }

        [IgnoreDataMember]
        public string DefaultDomainName
        {
            get { return CommonName.Replace("*.", "www."); }
        }
    }
}
