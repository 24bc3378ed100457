/*
 * Asks for the latest mobile app update of a package name; the reply gives the update id, version
 * code, publish version, path, description and an error message.
 */
using cyleTec.DomainModels.CommerceSystem;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetLastVersionParameter
    {
        public string PackageName { get; set; }
    }

    public class GetLastVersionResult
    {
        public Guid MobileAppUpdateId { get; set; }
        public string VersionCode { get; set; }
        public string PublishVersion { get; set; }
        public string Path { get; set; }
        public string ErrorMessage { get; set; }
        public string Description { get; set; }
    }
}
