// Stand-in for the Fensalix framework's Android social service initializer: written from its callers (034's and 037's AppInitializer preserve its assembly; the app service registers the social network service itself).
namespace Intersoft.Fensalix.Services.Social.Android
{
    /// <summary>Registers nothing: the app service adds ISocialNetworkService and registers its networks itself.</summary>
    public class ServiceInitializer : IServiceInitializer
    {
        public virtual void InitializeServices(IApplicationHost host)
        {
        }
    }
}
