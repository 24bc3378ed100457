/*
 * Attaches extra values (two adapters, two flags and a route collection) to any object through
 * private, statically created BindableProperty keys, with a static getter and setter for each.
 * Every accessor passes its key to GetPropertyValue or SetPropertyValue called on the target
 * object. A null target never reaches those calls: getters return null or false, and setters do
 * nothing. The keys are private, so outside code reaches these entries only through the methods
 * below.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.Android
{
    public static class MapUIProperties
    {
        #region Properties

        /// <summary>
        /// Each key is registered once, when the class is first used, with the name string, the
        /// value type and a third argument; accessors must use the matching key, or they read or
        /// write a different entry.
        /// </summary>
        private static readonly BindableProperty MarkerAdapterProperty = BindableProperty.Register("MarkerAdapter",
                                                                                                   typeof(
                                                                                                       MarkerAdapter),
                                                                                                   null);
        private static readonly BindableProperty PolylineAdapterProperty = BindableProperty.Register("PolylineAdapter",
                                                                                                     typeof(
                                                                                                         PolylineAdapter),
                                                                                                     null);
        private static readonly BindableProperty IsRotatingProperty = BindableProperty.Register("IsRotating",
                                                                                                typeof(bool),
                                                                                                false);
        private static readonly BindableProperty CachedRoutesProperty = BindableProperty.Register("CachedRoutes",
                                                                                                  typeof(
                                                                                                      IEnumerable<
                                                                                                          RouteData>),
                                                                                                  null);
        /// <summary>
        /// Registered like the others, and read and written only through the two methods at the end
        /// of the class.
        /// </summary>
        private static readonly BindableProperty HasPendingCameraInitializationProperty =
            BindableProperty.Register("HasPendingCameraInitialization", typeof(bool), false);
        #endregion

        #region GetValue/SetValue

        public static MarkerAdapter GetMarkerAdapter(object obj)
        {
            // The null check runs before GetPropertyValue is called, so callers may pass an
            // unchecked reference and get null back.
            return obj != null ? obj.GetPropertyValue<MarkerAdapter>(MarkerAdapterProperty) : null;
        }

        public static void SetMarkerAdapter(object obj, MarkerAdapter value)
        {
            // With a null obj the value is silently dropped; a later GetMarkerAdapter on the same
            // null then returns null, not the value passed here.
            if (obj != null)
                obj.SetPropertyValue(MarkerAdapterProperty, value);
        }

        public static PolylineAdapter GetPolylineAdapter(object obj)
        {
            return obj != null ? obj.GetPropertyValue<PolylineAdapter>(PolylineAdapterProperty) : null;
        }

        public static void SetPolylineAdapter(object obj, PolylineAdapter value)
        {
            if (obj != null)
                obj.SetPropertyValue(PolylineAdapterProperty, value);
        }

        public static bool GetIsRotating(object obj)
        {
            // The && short-circuit makes a null obj read as false, which cannot be told apart from
            // a stored false.
            return obj != null && obj.GetPropertyValue<bool>(IsRotatingProperty);
        }

        public static void SetIsRotating(object obj, bool value)
        {
            if (obj != null)
                obj.SetPropertyValue(IsRotatingProperty, value);
        }

        public static IEnumerable<RouteData> GetCachedRoutes(object obj)
        {
            // The enumerable goes back as returned by GetPropertyValue; this method neither
            // enumerates nor wraps it.
            return obj != null ? obj.GetPropertyValue<IEnumerable<RouteData>>(CachedRoutesProperty) : null;
        }

        public static void SetCachedRoutes(object obj, IEnumerable<RouteData> value)
        {
            if (obj != null)
                obj.SetPropertyValue(CachedRoutesProperty, value);
        }

        public static bool GetHasPendingCameraInitialization(object obj)
        {
            // As with GetIsRotating, a null obj yields false without touching the property store.
            return obj != null && obj.GetPropertyValue<bool>(HasPendingCameraInitializationProperty);
        }

        public static void SetHasPendingCameraInitialization(object obj, bool value)
        {
            if (obj != null)
                obj.SetPropertyValue(HasPendingCameraInitializationProperty, value);
        }
        #endregion
    }
}
