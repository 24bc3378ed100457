// Stand-in for the Android host's android.view.ActionMode (Mono.Android): plain; Activity.StartActionMode hands back one that keeps its menu and title and tells its callback when it is finished.
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/ActionMode", DoNotGenerateAcw = true)]
	public abstract partial class ActionMode : Java.Lang.Object {
		protected ActionMode () { }

		public abstract IMenu Menu { get; }
		public virtual string Title { get; set; }
		public virtual string Subtitle { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public abstract void Finish ();
		public virtual void Invalidate () { }

		[Register ("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject {
			bool OnActionItemClicked (ActionMode mode, IMenuItem item);
			bool OnCreateActionMode (ActionMode mode, IMenu menu);
			void OnDestroyActionMode (ActionMode mode);
			bool OnPrepareActionMode (ActionMode mode, IMenu menu);
		}

		/// <summary>Starts an action mode for the callback (what Activity.StartActionMode does).</summary>
		internal static ActionMode Start (Android.Content.Context context, ICallback callback)
		{
			if (callback == null)
				return null;
			var mode = new PlainActionMode (context, callback);
			if (!callback.OnCreateActionMode (mode, mode.Menu))
				return null;
			callback.OnPrepareActionMode (mode, mode.Menu);
			return mode;
		}

		sealed class PlainActionMode : ActionMode {
			readonly ICallback callback;
			readonly IMenu menu;
			bool finished;

			internal PlainActionMode (Android.Content.Context context, ICallback callback) { this.callback = callback; menu = new PlainMenu (context); }

			public override IMenu Menu { get { return menu; } }

			public override void Finish ()
			{
				if (finished)
					return;
				finished = true;
				callback.OnDestroyActionMode (this);
			}
		}
	}
}
