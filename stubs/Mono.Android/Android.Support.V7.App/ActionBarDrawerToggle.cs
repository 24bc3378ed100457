// Stand-in for the Android support library's android.support.v7.app.ActionBarDrawerToggle: plain; 034 only names it (an alias), so it has no members.
using Android.Runtime;

namespace Android.Support.V7.App {
	[Register ("android/support/v7/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public partial class ActionBarDrawerToggle : Java.Lang.Object {
	}
}
