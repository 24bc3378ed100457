// Stand-in for the Android host's android.os.AsyncTask (Mono.Android): plain; the host has no looper, so Execute runs the
// background step and then the post-execute step at once, on the calling thread, in Android's order.
using System;
using Android.Runtime;

namespace Android.OS {
	public enum AsyncTaskStatus { Pending, Running, Finished }

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask : Java.Lang.Object {
		protected AsyncTask () { }

		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AsyncTaskStatus Status { get; private set; }

		public bool IsCancelled { get; private set; }

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params);

		protected virtual void OnPreExecute () { }

		protected virtual void OnPostExecute (Java.Lang.Object result) { }

		protected virtual void OnCancelled () { }

		public AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			Status = AsyncTaskStatus.Running;
			OnPreExecute ();
			var result = DoInBackground (@params);
			Status = AsyncTaskStatus.Finished;
			if (IsCancelled)
				OnCancelled ();
			else
				OnPostExecute (result);
			return this;
		}

		public bool Cancel (bool mayInterruptIfRunning)
		{
			if (Status == AsyncTaskStatus.Finished)
				return false;
			IsCancelled = true;
			return true;
		}
	}
}
