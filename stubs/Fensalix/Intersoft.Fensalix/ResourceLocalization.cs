// Stand-in for the Fensalix framework's member-style view of a resource (IObservableResource.Localization): written from its callers.
using System.Dynamic;

namespace Intersoft.Fensalix
{
    /// <summary>Reads each member name as a resource key of the resource it wraps.</summary>
    public class ResourceLocalization : DynamicObject
    {
        private readonly IObservableResource _resource;

        public ResourceLocalization(IObservableResource resource)
        {
            _resource = resource;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = _resource.GetString(binder.Name);
            return true;
        }
    }
}
