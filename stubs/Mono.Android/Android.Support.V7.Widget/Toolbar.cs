// Stand-in for the support library's android.support.v7.widget.Toolbar (Xamarin.Android.Support.v7.AppCompat): plain, keeps its title, logo, insets and menu; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget {
	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : ViewGroup {
		IMenu menu;

		public Toolbar (Context context) : base (context) { }

		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Toolbar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Title { get; set; }

		public virtual string Subtitle { get; set; }

		public virtual Android.Graphics.Drawables.Drawable Logo { get; set; }

		public virtual Android.Graphics.Drawables.Drawable NavigationIcon { get; set; }

		public virtual IMenu Menu { get { return menu ?? (menu = new PlainMenu (Context)); } }

		public virtual int ContentInsetLeft { get; private set; }

		public virtual int ContentInsetRight { get; private set; }

		public virtual void SetContentInsetsAbsolute (int contentInsetLeft, int contentInsetRight) { ContentInsetLeft = contentInsetLeft; ContentInsetRight = contentInsetRight; }

		public virtual void SetTitleTextColor (int color) { }

		// menu item click: PerformMenuItemClick raises MenuItemClick (the host's tap on a toolbar item)
		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
		public virtual bool PerformMenuItemClick (IMenuItem item)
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

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}
}
