// Stand-in for the Fensalix framework's navigation registration attribute: written from its callers.
using System;

// In Intersoft.Fensalix: 037's DiagnosticMasterDetailFragment writes [RegisterNavigation] importing only Intersoft.Fensalix and .v7.
namespace Intersoft.Fensalix
{
    /// <summary>Registers a view context for the device kind it is shown on; a root view clears the task when navigated to.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class RegisterNavigationAttribute : Attribute
    {
        public RegisterNavigationAttribute()
        {
        }

        public RegisterNavigationAttribute(DeviceKind deviceKind)
        {
            DeviceKind = deviceKind;
        }

        public DeviceKind? DeviceKind { get; private set; }

        public bool IsRootView { get; set; }

        public string TargetName { get; set; }
    }
}
