// Stand-in for the Android host's menu item (the support library's MenuItemImpl): plain, keeps what is set on it.
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	internal sealed class PlainMenuItem : Java.Lang.Object, IMenuItem {
		internal PlainMenuItem (int groupId, int itemId, string title) { GroupId = groupId; ItemId = itemId; TitleFormatted = title; }

		public int ItemId { get; private set; }
		public int GroupId { get; private set; }
		public bool IsVisible { get; private set; } = true;
		public bool IsEnabled { get; private set; } = true;
		public bool IsChecked { get; private set; }
		public bool IsCheckable { get; private set; }
		public string TitleFormatted { get; private set; }
		public int IconResource { get; private set; }
		public Android.Graphics.Drawables.Drawable Icon { get; private set; }
		public ShowAsAction ShowAsAction { get; private set; }
		public View ActionView { get; set; }
		public bool IsActionViewExpanded { get; private set; }

		public IMenuItem SetTitle (string title) { TitleFormatted = title; return this; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public IMenuItem SetEnabled (bool enabled) { IsEnabled = enabled; return this; }
		public IMenuItem SetChecked (bool @checked) { IsChecked = @checked; return this; }
		public IMenuItem SetCheckable (bool checkable) { IsCheckable = checkable; return this; }
		public IMenuItem SetIcon (int iconRes) { IconResource = iconRes; return this; }
		public IMenuItem SetIcon (Android.Graphics.Drawables.Drawable icon) { Icon = icon; return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) { ShowAsAction = actionEnum; }
		public IMenuItem SetActionView (View view) { ActionView = view; return this; }

		/// <summary>Shows the action view in the bar in place of the item, when the item collapses to it (a search item's search view).</summary>
		public bool ExpandActionView () { return IsActionViewExpanded = ActionView != null && (ShowAsAction & ShowAsAction.CollapseActionView) != 0; }
	}
}
