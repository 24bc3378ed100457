// Stand-in for the Fensalix framework's IApplicationContext: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IApplicationContext
    {
        /// <summary>The platform's application object (on Android, the IApplicationHost).</summary>
        object Context { get; }
        DeviceInfo Device { get; }
        PlatformInfo Platform { get; }
    }
}
