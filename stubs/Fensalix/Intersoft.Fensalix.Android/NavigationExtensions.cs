// Stand-in for the Fensalix framework's Android navigation extensions: written from its callers.
using System;
using System.Linq;

namespace Intersoft.Fensalix.Android
{
    public static class NavigationExtensions
    {
        /// <summary>Whether the view context is registered (RegisterNavigation) as a root view.</summary>
        public static bool IsRootView(this Type viewContextType)
        {
            return viewContextType != null && viewContextType
                .GetCustomAttributes(typeof(RegisterNavigationAttribute), false)
                .Cast<RegisterNavigationAttribute>()
                .Any(a => a.IsRootView);
        }

        public static bool IsRootView(this object viewContext)
        {
            return viewContext != null && IsRootView(viewContext.GetType());
        }
    }
}
