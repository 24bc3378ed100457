// Stand-in for the Android support library's android.support.v4.app.FragmentActivity: plain, owns a support fragment manager.
using System;
using Android.Runtime;

namespace Android.Support.V4.App {
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity {
		FragmentManager supportFragmentManager;

		public FragmentActivity () { }

		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FragmentManager SupportFragmentManager { get { return supportFragmentManager ??= new FragmentManager (this, null); } }

		public virtual Java.Lang.Object LastCustomNonConfigurationInstance { get; internal set; }

		public virtual Java.Lang.Object OnRetainCustomNonConfigurationInstance () { return null; }

		public virtual void SupportInvalidateOptionsMenu () { InvalidateOptionsMenu (); }

		// The added fragments (and theirs) with an options menu add their items to the activity's and get its taps.
		public override bool OnCreatePanelMenu (int featureId, Android.Views.IMenu menu) { var shown = base.OnCreatePanelMenu (featureId, menu); foreach (var fragment in SupportFragmentManager.Fragments) fragment.PerformCreateOptionsMenu (menu, MenuInflater); return shown; }

		public override bool OnPreparePanel (int featureId, Android.Views.View view, Android.Views.IMenu menu) { var shown = base.OnPreparePanel (featureId, view, menu); foreach (var fragment in SupportFragmentManager.Fragments) fragment.PerformPrepareOptionsMenu (menu); return shown; }

		public override bool OnMenuItemSelected (int featureId, Android.Views.IMenuItem item) { return base.OnMenuItemSelected (featureId, item) || System.Linq.Enumerable.Any (SupportFragmentManager.Fragments, f => f.PerformOptionsItemSelected (item)); }

		// The added fragments pause and resume with the activity (those resumed when added stay as they are).
		protected override void OnPause () { base.OnPause (); foreach (var fragment in SupportFragmentManager.Fragments) if (fragment.IsResumed) { fragment.OnPause (); fragment.IsResumed = false; } }

		protected override void OnPostResume () { base.OnPostResume (); foreach (var fragment in SupportFragmentManager.Fragments) if (fragment.IsAdded && !fragment.IsResumed) { fragment.OnResume (); fragment.IsResumed = true; } }
	}
}
