using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Provides the manager class for view contexts. This serves as the registry for view contexts associated with view models.
    /// </summary>
    public static class ViewContextManager
    {
        #region Private Member Section

        /// <summary>
        /// Keyed by view model type, valued by view context type; created lazily by Activities and
        /// Fragments, so use those properties rather than these fields.
        /// </summary>
        public static Dictionary<Type, Type> _activities;
        public static Dictionary<Type, Type> _fragments;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the registry of available activity types based on its navigation target. If there are not yet any registry items, an empty dictionary is returned.
        /// </summary>
        /// <value>The activities.</value>
        public static Dictionary<Type, Type> Activities
        {
            get
            {
                // Lazy creation without locking; registration is expected from one thread.
                if (_activities == null)
                {
                    _activities = new Dictionary<Type, Type>();
                }
                return _activities;
            }
        }

        /// <summary>
        /// Gets the registry of available fragment types based on its navigation target. If there are not yet any registry items, an empty dictionary is returned.
        /// </summary>
        /// <value>The fragments.</value>
        public static Dictionary<Type, Type> Fragments
        {
            get
            {
                if (_fragments == null)
                {
                    _fragments = new Dictionary<Type, Type>();
                }
                return _fragments;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Registers an activity view context to a view model.
        /// </summary>
        public static void RegisterActivity<TViewModel, TViewContext>()
        {
            // Registering the same view model again replaces the earlier mapping instead of
            // throwing.
            Activities[typeof(TViewModel)] = typeof(TViewContext);
        }

        /// <summary>
        /// Registers a fragment view context to a view model.
        /// </summary>
        public static void RegisterFragment<TViewModel, TViewContext>()
        {
            Fragments[typeof(TViewModel)] = typeof(TViewContext);
        }

        /// <summary>
        /// Resolves the type of the view context based on a navigation target. The view context may be a kind of Fragment or Activity.
        /// </summary>
        /// <param name="navigationTarget">The navigation target.</param>
        /// <param name="excludedType">Type of the excluded.</param>
        /// <param name="ignoreDeviceKind">if set to <c>true</c> [ignore device kind].</param>
        /// <returns>The resolved view context type.</returns>
        public static Type ResolveViewContextType(NavigationTarget navigationTarget, Type excludedType = null, bool ignoreDeviceKind = false)
        {
            // Excluding Activity switches the lookup to the fragment registry; any other excluded
            // type still uses the activity registry.
            if (excludedType != null && excludedType == typeof(global::Android.App.Activity))
            {
                if (Fragments.ContainsKey(navigationTarget.Type))
                {
                    return Fragments[navigationTarget.Type];
                }
            }
            else
            {
                if (Activities.ContainsKey(navigationTarget.Type))
                {
                    return Activities[navigationTarget.Type];
                }
            }
            // Explicit registrations take priority; only unregistered view models fall back to the
            // application-wide search.
            return ApplicationManager.FindViewContextType(navigationTarget, excludedType, ignoreDeviceKind);
        }

        /// <summary>
        /// Resolves the type of the view context based on a navigation target. The view context may be a kind of Fragment or Activity.
        /// </summary>
        /// <param name="navigationTarget">The navigation target.</param>
        /// <param name="excludedTypes">Array of excluded types.</param>
        /// <param name="ignoreDeviceKind">if set to <c>true</c> [ignore device kind].</param>
        /// <returns>The resolved view context type.</returns>
        public static Type ResolveViewContextType(NavigationTarget navigationTarget, Type[] excludedTypes, bool ignoreDeviceKind = false)
        {
            // excludedTypes must not be null, or Contains throws.
            bool excludeActivity = excludedTypes.Contains(typeof(global::Android.App.Activity));
            if (excludeActivity)
            {
                if (Fragments.ContainsKey(navigationTarget.Type))
                {
                    return Fragments[navigationTarget.Type];
                }
            }
            else
            {
                if (Activities.ContainsKey(navigationTarget.Type))
                {
                    return Activities[navigationTarget.Type];
                }
            }
            return ApplicationManager.FindViewContextType(navigationTarget, excludedTypes, ignoreDeviceKind);
        }

        #endregion
    }
}
