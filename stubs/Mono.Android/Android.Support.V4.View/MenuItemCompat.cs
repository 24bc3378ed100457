// Stand-in for the support library's android.support.v4.view.MenuItemCompat (Xamarin.Android.Support.Compat): plain, reads the item's action view.
using Android.Views;

namespace Android.Support.V4.View {
	public static class MenuItemCompat {
		public static global::Android.Views.View GetActionView (IMenuItem item)
		{
			return item != null ? item.ActionView : null;
		}
	}
}
