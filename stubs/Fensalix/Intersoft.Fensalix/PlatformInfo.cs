// Stand-in for the Fensalix framework's platform description: written from its callers.
namespace Intersoft.Fensalix
{
    public class PlatformInfo
    {
        public OSKind OperatingSystem { get; set; }
        public string Version { get; set; }
    }
}
