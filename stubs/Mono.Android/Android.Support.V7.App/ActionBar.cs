// Stand-in for the Android support library's android.support.v7.app.ActionBar: plain, keeps its title and flags.
using Android.Runtime;

namespace Android.Support.V7.App {
	[Register ("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object {
		public virtual string Title { get; set; }
		public virtual string Subtitle { get; set; }
		public virtual bool IsShowing { get; private set; } = true;
		public virtual bool DisplayHomeAsUpEnabled { get; private set; }

		public virtual void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { DisplayHomeAsUpEnabled = showHomeAsUp; }
		public virtual void SetHomeButtonEnabled (bool enabled) { }
		public virtual void SetDisplayShowTitleEnabled (bool showTitle) { }
		public virtual void Show () { IsShowing = true; }
		public virtual void Hide () { IsShowing = false; }
	}
}
