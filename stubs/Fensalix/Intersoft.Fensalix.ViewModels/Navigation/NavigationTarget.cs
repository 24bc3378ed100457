// Stand-in for the Fensalix framework's navigation target: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>The view model type to open and the parameter handed to it.</summary>
    public class NavigationTarget
    {
        public NavigationTarget(Type viewModelType) : this(viewModelType, null) { }

        public NavigationTarget(Type viewModelType, NavigationParameter parameter)
        {
            ViewModelType = viewModelType;
            Parameter = parameter ?? new NavigationParameter();
        }

        public Type ViewModelType { get; set; }
        public NavigationParameter Parameter { get; set; }
    }
}
