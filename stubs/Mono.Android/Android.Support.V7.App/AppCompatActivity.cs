// Stand-in for the Android support library's android.support.v7.app.AppCompatActivity: plain, a fragment activity with an action bar that keeps its title.
using System;
using Android.Runtime;

namespace Android.Support.V7.App {
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity {
		public AppCompatActivity () { }

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ActionBar SupportActionBar { get; } = new ActionBar ();
	}
}
