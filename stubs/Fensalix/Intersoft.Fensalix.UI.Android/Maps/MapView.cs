// Stand-in for the Fensalix framework's map view (hosts a Google map and tells its map fragment when the map is ready): written from its callers (030's map activity, fragment and adapters, 031's MapFragment).
using System;
using Android.Content;
using Android.Gms.Maps;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// A view that shows a GoogleMap. The stand-in's map is ready at once (GoogleMap is set when the view is made);
    /// OnCreate tells the MapFragment, as the map's ready callback does on a device.
    /// </summary>
    public class MapView : FrameLayout
    {
        public MapView(Context context)
            : base(context)
        {
            GoogleMap = new GoogleMap();
        }

        public MapView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            GoogleMap = new GoogleMap();
        }

        public MapView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            GoogleMap = new GoogleMap();
        }

        protected MapView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            GoogleMap = new GoogleMap();
        }

        public GoogleMap GoogleMap { get; private set; }

        /// <summary>The fragment told when the map is ready.</summary>
        public IMapFragment MapFragment { get; set; }

        public bool IsCreated { get; private set; }

        public bool IsResumed { get; private set; }

        public void OnCreate(Bundle savedInstanceState)
        {
            IsCreated = true;
            if (MapFragment != null)
                MapFragment.OnMapReady();
        }

        public void OnResume()
        {
            IsResumed = true;
        }

        public void OnPause()
        {
            IsResumed = false;
        }

        public void OnDestroy()
        {
            IsResumed = false;
            IsCreated = false;
        }

        public void OnLowMemory()
        {
        }

        public void OnSaveInstanceState(Bundle outState)
        {
        }
    }
}
