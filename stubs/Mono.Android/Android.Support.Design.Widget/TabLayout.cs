// Stand-in for the design library's android.support.design.widget.TabLayout (Xamarin.Android.Support.Design): plain, keeps its tabs and the selected one,
// each shown by a tab view among its children (its text in a text view); selecting a tab, or a tap on its view, tells the listener.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Support.Design.Widget {
	[Register ("android/support/design/widget/TabLayout", DoNotGenerateAcw = true)]
	public partial class TabLayout : Android.Widget.HorizontalScrollView {
		readonly List<Tab> tabs = new List<Tab> ();
		IOnTabSelectedListener listener;
		Tab selectedTab;

		public TabLayout (Context context) : base (context) { }

		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public const int ModeScrollable = 0;
		public const int ModeFixed = 1;
		public virtual int TabMode { get; set; } = ModeFixed;

		public const int GravityFill = 0;
		public const int GravityCenter = 1;
		public virtual int TabGravity { get; set; } = GravityFill;

		public virtual int SelectedTabIndicatorColor { get; private set; }

		public virtual void SetSelectedTabIndicatorColor (int color) { SelectedTabIndicatorColor = color; }

		public virtual int TabCount { get { return tabs.Count; } }

		public virtual int SelectedTabPosition { get { return selectedTab == null ? -1 : tabs.IndexOf (selectedTab); } }

		public virtual Tab NewTab () { return new Tab (this); }

		public virtual void AddTab (Tab tab) { AddTab (tab, tabs.Count == 0); }

		public virtual void AddTab (Tab tab, bool setSelected)
		{
			tab.Parent = this;
			tabs.Add (tab);
			AddView (tab.View);
			if (setSelected)
				SelectTab (tab);
		}

		public virtual Tab GetTabAt (int index) { return index >= 0 && index < tabs.Count ? tabs [index] : null; }

		public virtual void RemoveAllTabs ()
		{
			foreach (var tab in tabs)
				RemoveView (tab.View);
			tabs.Clear ();
			selectedTab = null;
		}

		public virtual void SetOnTabSelectedListener (IOnTabSelectedListener listener) { this.listener = listener; }

		/// <summary>What a tap on a tab does: reselects it, or unselects the old one and selects it, telling the listener.</summary>
		internal void SelectTab (Tab tab)
		{
			if (tab == selectedTab) {
				if (tab != null && listener != null)
					listener.OnTabReselected (tab);
				return;
			}
			var old = selectedTab;
			selectedTab = tab;
			if (old != null && listener != null)
				listener.OnTabUnselected (old);
			if (tab != null && listener != null)
				listener.OnTabSelected (tab);
		}

		[Register ("android/support/design/widget/TabLayout$Tab", DoNotGenerateAcw = true)]
		public sealed partial class Tab : Java.Lang.Object {
			internal Tab (TabLayout parent)
			{
				Parent = parent;
				View = new TabView (parent.Context, this);
			}

			internal TabLayout Parent { get; set; }

			/// <summary>The view that shows the tab in its layout.</summary>
			public TabView View { get; private set; }

			public string Text { get; private set; }

			public int Position { get { return Parent == null ? -1 : Parent.tabs.IndexOf (this); } }

			public Tab SetText (string text) { Text = text; View.TextView.Text = text; return this; }

			public void Select () { if (Parent != null) Parent.SelectTab (this); }
		}

		/// <summary>A tab's view: its text in a text view; a tap on it selects the tab.</summary>
		[Register ("android/support/design/widget/TabLayout$TabView", DoNotGenerateAcw = true)]
		public sealed partial class TabView : Android.Widget.LinearLayout {
			readonly Tab tab;

			internal TabView (Context context, Tab tab) : base (context)
			{
				this.tab = tab;
				TextView = new Android.Widget.TextView (context);
				AddView (TextView);
			}

			internal Android.Widget.TextView TextView { get; private set; }

			public override bool PerformClick ()
			{
				base.PerformClick ();
				tab.Select ();
				return true;
			}
		}

		[Register ("android/support/design/widget/TabLayout$OnTabSelectedListener", "", "Android.Support.Design.Widget.TabLayout/IOnTabSelectedListenerInvoker")]
		public partial interface IOnTabSelectedListener : IJavaObject {
			void OnTabReselected (Tab tab);
			void OnTabSelected (Tab tab);
			void OnTabUnselected (Tab tab);
		}
	}
}
