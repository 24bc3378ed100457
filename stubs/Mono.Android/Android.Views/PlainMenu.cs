// Stand-in for the Android host's menu (the support library's MenuBuilder): plain, a menu that keeps its items; the toolbar and action menu stand-ins hand it out.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	internal sealed class PlainMenu : Java.Lang.Object, IMenu {
		readonly List<IMenuItem> items = new List<IMenuItem> ();

		public PlainMenu (Context context) { }

		public int Size () { return items.Count; }

		public IMenuItem GetItem (int index) { return index >= 0 && index < items.Count ? items [index] : null; }

		public IMenuItem FindItem (int id) { return items.Find (i => i.ItemId == id); }

		public void Clear () { items.Clear (); }

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new PlainMenuItem (groupId, itemId, title);
			items.Add (item);
			return item;
		}
	}
}
