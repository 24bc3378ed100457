// Stand-in for the Android support library's android.support.v4.app.FragmentTransaction: records add, replace, remove, show and hide
// and applies them on commit; one added to the back stack is undone by the manager's pop.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object {
		readonly FragmentManager manager;
		readonly List<Action> operations = new List<Action> ();
		readonly List<Action> undo = new List<Action> ();
		bool addToBackStack;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment) { return Add (containerViewId, fragment, null); }

		public virtual FragmentTransaction Add (int containerViewId, Fragment fragment, string tag)
		{
			operations.Add (() => { manager.Add (fragment, containerViewId, tag); undo.Add (() => manager.Remove (fragment)); });
			return this;
		}

		public virtual FragmentTransaction Add (Fragment fragment, string tag) { return Add (0, fragment, tag); }

		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment) { return Replace (containerViewId, fragment, null); }

		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag)
		{
			operations.Add (() => {
				foreach (var old in manager.InContainer (containerViewId)) {
					if (old == fragment)
						continue;
					manager.Remove (old);
					var removed = old;
					undo.Add (() => manager.Add (removed, containerViewId, removed.Tag));
				}
				manager.Add (fragment, containerViewId, tag);
				undo.Insert (0, () => manager.Remove (fragment));
			});
			return this;
		}

		public virtual FragmentTransaction Remove (Fragment fragment)
		{
			operations.Add (() => { var id = fragment.Id; var tag = fragment.Tag; manager.Remove (fragment); undo.Add (() => manager.Add (fragment, id, tag)); });
			return this;
		}

		public virtual FragmentTransaction Show (Fragment fragment) { operations.Add (() => { fragment.IsHidden = false; fragment.OnHiddenChanged (false); }); return this; }

		public virtual FragmentTransaction Hide (Fragment fragment) { operations.Add (() => { fragment.IsHidden = true; fragment.OnHiddenChanged (true); }); return this; }

		public virtual FragmentTransaction Detach (Fragment fragment) { return Remove (fragment); }

		public virtual FragmentTransaction Attach (Fragment fragment) { return Add (fragment.Id, fragment, fragment.Tag); }

		public virtual FragmentTransaction AddToBackStack (string name) { addToBackStack = true; return this; }

		public virtual FragmentTransaction SetCustomAnimations (int enter, int exit) { return this; }

		public virtual FragmentTransaction SetCustomAnimations (int enter, int exit, int popEnter, int popExit) { return this; }

		public virtual FragmentTransaction SetTransition (int transit) { return this; }

		public virtual FragmentTransaction AddSharedElement (Android.Views.View sharedElement, string name) { return this; }

		public virtual int Commit ()
		{
			foreach (var operation in operations)
				operation ();
			if (addToBackStack)
				manager.AddToBackStack (this);
			return 0;
		}

		public virtual int CommitAllowingStateLoss () { return Commit (); }

		public virtual void CommitNow () { Commit (); }

		internal void Reverse ()
		{
			for (var i = undo.Count - 1; i >= 0; i--)
				undo [i] ();
		}
	}
}
