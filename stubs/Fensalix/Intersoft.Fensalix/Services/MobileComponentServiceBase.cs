// Stand-in for the Fensalix framework's MobileComponentServiceBase: written from its callers (namespace Intersoft.Fensalix.Services: 021's PeripheralService and 027's provider reach it from their own namespaces, 034's and 036's services import only Intersoft.Fensalix.Services).
using Intersoft.Fensalix.Mobile;
namespace Intersoft.Fensalix.Services
{
    /// <summary>
    /// Base of the device-bound services; a service is supported unless it overrides IsSupported.
    /// </summary>
    public abstract class MobileComponentServiceBase : IMobileComponentService
    {
        /// <summary>The view model (or view) the service works for; Android services find their activity from it.</summary>
        public virtual object Owner { get; set; }

        public virtual void SetOwner(object owner)
        {
            Owner = owner;
        }

        public virtual bool IsSupported()
        {
            return true;
        }
    }
}
