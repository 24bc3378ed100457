// Stand-in for the Android support library's android.support.v4.app.FragmentManager: keeps the added fragments by container
// and the back stack; a commit applies its operations at once (the host has no looper) and runs the fragments' lifecycle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object {
		readonly FragmentActivity activity;
		readonly Fragment parent;
		readonly List<Fragment> added = new List<Fragment> ();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction> ();

		public const int PopBackStackInclusive = 1;

		internal FragmentManager (FragmentActivity activity, Fragment parent) { this.activity = activity; this.parent = parent; }

		public virtual IList<Fragment> Fragments { get { return added.ToList (); } }

		public virtual int BackStackEntryCount { get { return backStack.Count; } }

		public virtual bool IsDestroyed { get; internal set; }

		public event EventHandler BackStackChanged;

		public virtual FragmentTransaction BeginTransaction () { return new FragmentTransaction (this); }

		public virtual Fragment FindFragmentById (int id) { return added.LastOrDefault (f => f.Id == id); }

		public virtual Fragment FindFragmentByTag (string tag) { return added.LastOrDefault (f => f.Tag == tag); }

		public virtual bool ExecutePendingTransactions () { return false; }

		public virtual void PopBackStack () { PopBackStackImmediate (); }

		public virtual void PopBackStack (string name, int flags)
		{
			if (name == null && (flags & PopBackStackInclusive) != 0) {
				while (backStack.Count > 0)
					PopBackStackImmediate ();
				return;
			}
			PopBackStackImmediate ();
		}

		public virtual void PopBackStack (int id, int flags) { PopBackStack (null, flags); }

		public virtual bool PopBackStackImmediate ()
		{
			if (backStack.Count == 0)
				return false;
			var transaction = backStack [backStack.Count - 1];
			backStack.RemoveAt (backStack.Count - 1);
			transaction.Reverse ();
			OnBackStackChanged ();
			return true;
		}

		internal void AddToBackStack (FragmentTransaction transaction) { backStack.Add (transaction); OnBackStackChanged (); }

		void OnBackStackChanged ()
		{
			var handler = BackStackChanged;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}

		internal void Add (Fragment fragment, int containerId, string tag)
		{
			if (added.Contains (fragment))
				return;
			added.Add (fragment);
			fragment.PerformAdd (activity, this, parent, containerId, tag);
			InvalidateOptionsMenu (fragment);
		}

		// A fragment with an options menu came or went: the activity's menu is made again.
		void InvalidateOptionsMenu (Fragment fragment) { if (fragment.HasOptionsMenu && activity != null) activity.InvalidateOptionsMenu (); }

		internal void Remove (Fragment fragment)
		{
			if (!added.Remove (fragment))
				return;
			fragment.PerformRemove ();
			InvalidateOptionsMenu (fragment);
		}

		internal IList<Fragment> InContainer (int containerId) { return added.Where (f => f.Id == containerId).ToList (); }
	}
}
