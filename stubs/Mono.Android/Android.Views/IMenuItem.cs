// Stand-in for the Android host's android.view.MenuItem (Mono.Android): plain.
using System;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public partial interface IMenuItem : IJavaObject {
		int ItemId { get; }
		int GroupId { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		bool IsChecked { get; }
		bool IsCheckable { get; }
		string TitleFormatted { get; }
		IMenuItem SetTitle (string title);
		IMenuItem SetVisible (bool visible);
		IMenuItem SetEnabled (bool enabled);
		IMenuItem SetChecked (bool @checked);
		IMenuItem SetCheckable (bool checkable);
		IMenuItem SetIcon (int iconRes);
		IMenuItem SetIcon (Android.Graphics.Drawables.Drawable icon);
		void SetShowAsAction (ShowAsAction actionEnum);
		View ActionView { get; }
		IMenuItem SetActionView (View view);
		bool IsActionViewExpanded { get; }
		bool ExpandActionView ();
	}
}
