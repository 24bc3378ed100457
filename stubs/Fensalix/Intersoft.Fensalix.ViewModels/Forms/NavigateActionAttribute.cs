// Stand-in for the Fensalix framework's form-metadata [NavigateAction] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class NavigateActionAttribute : Attribute
    {
        public NavigateActionAttribute(Type viewModelType) { ViewModelType = viewModelType; }
        public Type ViewModelType { get; set; }
    }
}
