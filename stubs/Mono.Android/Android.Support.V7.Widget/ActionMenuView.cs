// Stand-in for the support library's android.support.v7.widget.ActionMenuView (Xamarin.Android.Support.v7.AppCompat): plain, keeps its menu; PerformItemClick raises MenuItemClick (the host's tap).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/ActionMenuView", DoNotGenerateAcw = true)]
	public partial class ActionMenuView : Android.Widget.LinearLayout {
		IMenu menu;

		public ActionMenuView (Context context) : base (context) { }

		public ActionMenuView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected ActionMenuView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual IMenu Menu { get { return menu ?? (menu = new PlainMenu (Context)); } }

		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

		public virtual bool PerformItemClick (IMenuItem item)
		{
			var handler = MenuItemClick;
			if (handler == null)
				return false;
			var e = new MenuItemClickEventArgs (true, item);
			handler (this, e);
			return e.Handled;
		}

		public partial class MenuItemClickEventArgs : EventArgs {
			public MenuItemClickEventArgs (bool handled, IMenuItem item) { Handled = handled; Item = item; }

			public bool Handled { get; set; }

			public IMenuItem Item { get; private set; }
		}
	}
}
