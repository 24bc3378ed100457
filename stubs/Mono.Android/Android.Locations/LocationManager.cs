// Stand-in for the Android host's android.location.LocationManager (Mono.Android): plain; 034 only names it (an alias), so it has no members.
using Android.Runtime;

namespace Android.Locations {
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object {
	}
}
