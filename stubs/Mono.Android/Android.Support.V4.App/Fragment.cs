// Stand-in for the Android support library's android.support.v4.app.Fragment: plain; the fragment manager that adds it runs
// its lifecycle (OnAttach, OnCreate, OnCreateView, OnViewCreated, OnActivityCreated, OnStart, OnResume) in Android's order.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {
	// The View type, not the namespace Android.Support.V4.View (MenuItemCompat's) that V4 code would see first.
	using View = global::Android.Views.View;

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object {
		public Fragment () { }

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentActivity Activity { get; internal set; }
		public Context Context { get { return Activity; } }
		public Fragment ParentFragment { get; internal set; }
		public FragmentManager FragmentManager { get; internal set; }
		public FragmentManager ChildFragmentManager { get { return childFragmentManager ??= new FragmentManager (Activity, this); } }
		FragmentManager childFragmentManager;
		public View View { get; internal set; }
		public Bundle Arguments { get; set; }
		public string Tag { get; internal set; }
		public int Id { get; internal set; }
		public bool IsAdded { get; internal set; }
		public bool IsDetached { get; internal set; }
		public bool IsRemoving { get; internal set; }
		public bool IsVisible { get { return IsAdded && !IsHidden; } }
		public bool IsHidden { get; internal set; }
		public bool IsResumed { get; internal set; }
		public bool RetainInstance { get; set; }
		public bool HasOptionsMenu { get; private set; }
		public bool UserVisibleHint { get; set; } = true;
		public Android.Content.Res.Resources Resources { get { return Activity == null ? null : Activity.Resources; } }

		public virtual void SetHasOptionsMenu (bool hasMenu) { HasOptionsMenu = hasMenu; if (IsAdded && !IsHidden && Activity != null) Activity.InvalidateOptionsMenu (); }

		// Transitions are kept; none is played.
		public virtual Java.Lang.Object EnterTransition { get; set; }
		public virtual Java.Lang.Object ExitTransition { get; set; }
		public virtual Java.Lang.Object ReturnTransition { get; set; }
		public virtual Java.Lang.Object ReenterTransition { get; set; }
		public virtual Java.Lang.Object SharedElementEnterTransition { get; set; }

		public virtual void OnAttach (Context context) { }
		public virtual void OnAttach (Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnLowMemory () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnHiddenChanged (bool hidden) { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }
		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater) { }
		public virtual void OnPrepareOptionsMenu (IMenu menu) { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }

		public virtual void StartActivity (Intent intent) { if (Activity != null) Activity.StartActivity (intent); }
		public virtual void StartActivityForResult (Intent intent, int requestCode) { if (Activity != null) Activity.StartActivityForResult (intent, requestCode); }
		public virtual string GetString (int resId) { return Activity == null ? null : Activity.GetString (resId); }

		// The activity's options menu: a shown fragment with an options menu adds its items, then its child fragments theirs.
		internal void PerformCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			if (IsHidden) return;
			if (HasOptionsMenu) OnCreateOptionsMenu (menu, inflater);
			foreach (var child in ChildFragmentManager.Fragments) child.PerformCreateOptionsMenu (menu, inflater);
		}

		internal void PerformPrepareOptionsMenu (IMenu menu)
		{
			if (IsHidden) return;
			if (HasOptionsMenu) OnPrepareOptionsMenu (menu);
			foreach (var child in ChildFragmentManager.Fragments) child.PerformPrepareOptionsMenu (menu);
		}

		internal bool PerformOptionsItemSelected (IMenuItem item)
		{
			if (IsHidden) return false;
			if (HasOptionsMenu && OnOptionsItemSelected (item)) return true;
			foreach (var child in ChildFragmentManager.Fragments) if (child.PerformOptionsItemSelected (item)) return true;
			return false;
		}

		/// <summary>Runs the lifecycle up to resumed, as the fragment manager does when the fragment is added to a container.</summary>
		internal void PerformAdd (FragmentActivity activity, FragmentManager manager, Fragment parent, int containerId, string tag)
		{
			Activity = activity; FragmentManager = manager; ParentFragment = parent; Id = containerId; Tag = tag;
			IsAdded = true; IsRemoving = false; IsDetached = false;
			OnAttach ((Context) activity);
			OnAttach ((Activity) activity);
			OnCreate (null);
			var inflater = activity == null ? null : activity.LayoutInflater;
			// A child fragment's view goes into its container in the parent's view (an activity's fragments are shown by the host).
			var container = parent == null || parent.View == null || containerId == 0 ? null : parent.View.FindViewById<ViewGroup> (containerId);
			View = OnCreateView (inflater, container, null);
			if (View != null) {
				if (container != null && View.Parent == null)
					container.AddView (View);
				// The fragments its layout declared come in as its children, in the frames the layout put for them.
				if (inflater != null)
					foreach (var declared in inflater.DeclaredFragments)
						ChildFragmentManager.BeginTransaction ().Add (declared.Key, declared.Value).Commit ();
				OnViewCreated (View, null);
			}
			OnActivityCreated (null);
			OnStart ();
			if (activity == null || activity.IsResumed) { // else it resumes with the activity
				IsResumed = true;
				OnResume ();
			}
		}

		/// <summary>Runs the lifecycle down to detached, as the fragment manager does when the fragment is removed or replaced.</summary>
		internal void PerformRemove ()
		{
			if (!IsAdded)
				return;
			IsRemoving = true;
			if (IsResumed) { OnPause (); IsResumed = false; }
			OnStop ();
			OnDestroyView ();
			var container = View == null ? null : View.Parent as ViewGroup;
			if (container != null)
				container.RemoveView (View);
			View = null;
			OnDestroy ();
			OnDetach ();
			IsAdded = false;
		}
	}
}
