// Stand-in for the Android host's android.app.Activity (Mono.Android): plain, nothing is shown on a screen.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper {
		public Activity () { }

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The stand-in device's task: the started activities, newest last. Starting an activity creates it from the
		// intent's class and runs OnCreate, OnStart and OnResume; Finish runs its end and resumes the one below, handing
		// it the result when it was started for one.
		static readonly System.Collections.Generic.List<Activity> task = new System.Collections.Generic.List<Activity> ();

		public static System.Collections.Generic.IList<Activity> Task { get { lock (task) return task.ToArray (); } }

		public static Activity Current { get { lock (task) return task.Count == 0 ? null : task [task.Count - 1]; } }

		internal static void Launch (Android.Content.Context from, Android.Content.Intent intent, int requestCode, Android.OS.Bundle options)
		{
			var type = intent == null ? null : intent.ComponentType;
			if (type == null || !typeof (Activity).IsAssignableFrom (type) || type.IsAbstract || type.ContainsGenericParameters)
				return;
			var caller = from as Activity;
			if ((intent.Flags & Android.Content.ActivityFlags.ClearTop) != 0) {
				foreach (var old in Task)
					if (old.GetType () == type)
						foreach (var above in Task)
							if (task.IndexOf (above) >= task.IndexOf (old))
								above.Finish ();
			}
			var activity = (Activity) System.Activator.CreateInstance (type);
			activity.Intent = intent;
			activity.caller = caller;
			activity.requestCode = requestCode;
			if (caller != null && caller.IsResumed)
				caller.PerformPause ();
			lock (task)
				task.Add (activity);
			activity.OnCreate (null);
			if (activity.IsFinishing || Current != activity) // finished, or covered by a screen it opened at once
				return;
			activity.OnStart ();
			activity.OnPostCreate (null);
			activity.IsResumed = true;
			activity.OnResume ();
			if (activity.IsResumed)
				activity.OnPostResume ();
		}

		Activity caller;
		int requestCode = -1;
		Result resultCode = Result.Canceled;
		Android.Content.Intent resultData;
		readonly System.Collections.Generic.Dictionary<int, View> views = new System.Collections.Generic.Dictionary<int, View> ();

		public virtual Android.Content.Intent Intent { get; set; }
		public virtual bool IsFinishing { get; private set; }
		public virtual bool IsDestroyed { get; private set; }
		internal bool IsResumed { get; set; }
		public virtual int LayoutResourceId { get; private set; }
		public virtual View ContentView { get; private set; }
		public virtual View CurrentFocus { get; set; }
		public virtual Window Window { get; } = new Window ();
		public virtual string Title { get; set; }
		public virtual Android.App.Application Application { get { return Android.App.Application.Context as Android.App.Application; } }
		public virtual LayoutInflater LayoutInflater { get { return new PlainLayoutInflater (this); } }
		public virtual MenuInflater MenuInflater { get { return new MenuInflater (this); } }
		public virtual Android.Views.IWindowManager WindowManager { get { return new PlainWindowManager (); } }
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo { get { return new Android.Content.PM.ApplicationInfo { PackageName = PackageName }; } }
		public virtual Activity Parent { get { return null; } }

		public virtual LayoutInflater GetLayoutInflater () { return LayoutInflater; }

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Android.Content.Intent intent) { }
		// An intent for the activity on top that it takes without a new instance (single top: an NFC tag's foreground dispatch).
		internal void NewIntent (Android.Content.Intent intent) { OnNewIntent (intent); }
		protected virtual void OnSaveInstanceState (Android.OS.Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data) { }
		public virtual void OnLowMemory () { }
		// No configuration change happens here: nothing is retained, and no instance is handed back.
		public virtual Java.Lang.Object OnRetainNonConfigurationInstance () { return null; }
		public virtual Java.Lang.Object LastNonConfigurationInstance { get { return null; } }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnPrepareOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) { return false; }
		public virtual void InvalidateOptionsMenu () { optionsMenu = null; }

		// The options menu (the action bar's items): made through OnCreatePanelMenu and OnPreparePanel the first time it is
		// asked for after InvalidateOptionsMenu; a tap on an item goes to OnMenuItemSelected.
		IMenu optionsMenu;

		/// <summary>The options menu, for the host program that shows the screen.</summary>
		public IMenu OptionsMenu {
			get {
				if (optionsMenu == null) {
					var menu = new PlainMenu (this);
					OnCreatePanelMenu (0, menu);
					OnPreparePanel (0, null, menu);
					optionsMenu = menu;
				}
				return optionsMenu;
			}
		}

		public virtual bool OnCreatePanelMenu (int featureId, IMenu menu) { return OnCreateOptionsMenu (menu); }
		public virtual bool OnPreparePanel (int featureId, View view, IMenu menu) { return OnPrepareOptionsMenu (menu); }
		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item) { return OnOptionsItemSelected (item); }
		public virtual bool OnTouchEvent (MotionEvent e) { return false; }
		public bool FinishOnTouchOutside { get; private set; }
		public virtual void SetFinishOnTouchOutside (bool finish) { FinishOnTouchOutside = finish; }
		public virtual ActionMode StartActionMode (ActionMode.ICallback callback) { return ActionMode.Start (this, callback); }

		/// <summary>What Back does: finishes the activity.</summary>
		public virtual void OnBackPressed () { Finish (); }

		public virtual void SetContentView (int layoutResID) { LayoutResourceId = layoutResID; }

		public virtual void SetContentView (View view) { ContentView = view; if (view != null && view.Id != 0) views [view.Id] = view; }

		/// <summary>Registers a view under its id, as a layout would; FindViewById hands it back.</summary>
		public virtual void RegisterView (View view) { if (view != null) views [view.Id] = view; }

		/// <summary>The views registered or looked up by id, for the host program that shows the screen.</summary>
		public System.Collections.Generic.IEnumerable<View> RegisteredViews { get { return System.Linq.Enumerable.ToList (views.Values); } }

		public virtual View FindViewById (int id) { return FindViewById<View> (id); }

		/// <summary>The view registered for the id; the first time, a new view of the asked type (no layout is inflated).</summary>
		public virtual T FindViewById<T> (int id) where T : View
		{
			View view;
			if (views.TryGetValue (id, out view))
				return view as T;
			var inContent = ContentView == null ? null : ContentView.FindViewById<T> (id);
			if (inContent != null)
				return inContent;
			if (typeof (T).IsAbstract || typeof (T).GetConstructor (new [] { typeof (Android.Content.Context) }) == null)
				return null;
			var created = (T) System.Activator.CreateInstance (typeof (T), this);
			created.Id = id;
			views [id] = created;
			return created;
		}

		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode) { Launch (this, intent, requestCode, null); }

		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode, Android.OS.Bundle options) { Launch (this, intent, requestCode, options); }

		public virtual void OverridePendingTransition (int enterAnim, int exitAnim) { }

		public virtual bool MoveTaskToBack (bool nonRoot) { return true; }

		public void SetResult (Result resultCode) { this.resultCode = resultCode; }

		public void SetResult (Result resultCode, Android.Content.Intent data) { this.resultCode = resultCode; resultData = data; }

		public void RunOnUiThread (Action action) { action (); }

		public virtual void Recreate () { }

		public virtual Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

		/// <summary>Finishes this activity and those below it in the task.</summary>
		public virtual void FinishAffinity () { foreach (var activity in System.Linq.Enumerable.Reverse (Task)) activity.Finish (); }

		void PerformPause () { IsResumed = false; OnPause (); }

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			bool wasTop;
			lock (task) {
				wasTop = task.Count > 0 && task [task.Count - 1] == this;
				task.Remove (this);
			}
			if (IsResumed)
				PerformPause ();
			OnStop ();
			OnDestroy ();
			IsDestroyed = true;
			var below = Current;
			if (caller != null && requestCode >= 0 && !caller.IsDestroyed)
				caller.OnActivityResult (requestCode, resultCode, resultData);
			if (wasTop && below != null && !below.IsResumed) {
				below.OnRestart ();
				below.OnStart ();
				below.IsResumed = true;
				below.OnResume ();
				if (below.IsResumed)
					below.OnPostResume ();
			}
		}

		sealed class PlainLayoutInflater : LayoutInflater {
			public PlainLayoutInflater (Android.Content.Context context) : base (context) { }
		}

		// The window manager of the stand-in screen: its default display gives DisplayMetrics' values.
		sealed class PlainWindowManager : Java.Lang.Object, Android.Views.IWindowManager {
			public Display DefaultDisplay { get; } = new Display ();
		}
	}
}
