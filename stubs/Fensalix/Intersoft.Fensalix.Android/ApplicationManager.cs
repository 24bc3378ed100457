// Stand-in for the Fensalix framework's Android application manager (finds the view context registered for a navigation target): written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Android
{
    public static class ApplicationManager
    {
        static List<Type> viewContextTypes;
        static readonly List<Assembly> preservedAssemblies = new List<Assembly>();

        internal static void AddAssembly(Assembly assembly)
        {
            lock (preservedAssemblies)
            {
                if (!preservedAssemblies.Contains(assembly))
                    preservedAssemblies.Add(assembly);
                viewContextTypes = null;
            }
        }

        /// <summary>The concrete view contexts (activities and fragments that show a view model) of the loaded assemblies.</summary>
        static IList<Type> ViewContextTypes
        {
            get
            {
                if (viewContextTypes == null)
                {
                    var assemblies = AppDomain.CurrentDomain.GetAssemblies().Concat(preservedAssemblies).Distinct();
                    var types = new List<Type>();
                    foreach (var assembly in assemblies)
                    {
                        if (assembly.IsDynamic)
                            continue;
                        Type[] exported;
                        try { exported = assembly.GetTypes(); }
                        catch (ReflectionTypeLoadException e) { exported = e.Types.Where(t => t != null).ToArray(); }
                        types.AddRange(exported.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && typeof(ISupportViewModel).IsAssignableFrom(t)));
                    }
                    viewContextTypes = types;
                }
                return viewContextTypes;
            }
        }

        /// <summary>The view-model type a view context shows: the type argument of its generic view-context base.</summary>
        public static Type GetViewModelType(Type viewContextType)
        {
            for (var type = viewContextType; type != null && type != typeof(object); type = type.BaseType)
            {
                if (!type.IsGenericType)
                    continue;
                var argument = type.GetGenericArguments().FirstOrDefault(a => typeof(IViewModel).IsAssignableFrom(a));
                if (argument != null)
                    return argument;
            }
            return null;
        }

        public static Type FindViewContextType(NavigationTarget navigationTarget, Type excludedType, bool ignoreDeviceKind)
        {
            return FindViewContextType(navigationTarget, excludedType == null ? new Type[0] : new[] { excludedType }, ignoreDeviceKind);
        }

        /// <summary>
        /// The view context whose view-model type is the target's (else one that derives from it), leaving out those that
        /// derive from an excluded type; the app's own before those of an assembly it keeps; among several, the one
        /// registered (RegisterNavigation) for this device kind, then one registered for none.
        /// </summary>
        public static Type FindViewContextType(NavigationTarget navigationTarget, Type[] excludedTypes, bool ignoreDeviceKind)
        {
            if (navigationTarget == null || navigationTarget.Type == null)
                return null;

            var candidates = ViewContextTypes
                .Where(t => GetViewModelType(t) == navigationTarget.Type)
                .Where(t => excludedTypes == null || !excludedTypes.Any(x => x != null && x.IsAssignableFrom(t)))
                .ToList();
            // A view model that no view context shows itself is shown by those of the view models that derive from it
            // (AppViewModel's logout navigates to LoginViewModel: HomeActivity shows HomeViewModel, a LoginViewModel).
            if (candidates.Count == 0)
                candidates = ViewContextTypes
                    .Where(t => GetViewModelType(t) != null && navigationTarget.Type.IsAssignableFrom(GetViewModelType(t)))
                    .Where(t => excludedTypes == null || !excludedTypes.Any(x => x != null && x.IsAssignableFrom(t)))
                    .ToList();
            var app = AndroidApplication.Current;
            if (app != null && candidates.Any(t => t.Assembly == app.GetType().Assembly))
                candidates = candidates.Where(t => t.Assembly == app.GetType().Assembly).ToList();

            if (candidates.Count <= 1 || ignoreDeviceKind)
                return candidates.FirstOrDefault();

            var deviceKind = AndroidUtility.GetDeviceKind();
            Func<Type, RegisterNavigationAttribute[]> registrations = t => t.GetCustomAttributes(typeof(RegisterNavigationAttribute), false).Cast<RegisterNavigationAttribute>().ToArray();

            return candidates.FirstOrDefault(t => registrations(t).Any(r => r.DeviceKind == deviceKind))
                ?? candidates.FirstOrDefault(t => registrations(t).All(r => r.DeviceKind == null))
                ?? candidates.First();
        }
    }
}
