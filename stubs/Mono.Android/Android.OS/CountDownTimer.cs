// Stand-in for the Android host's android.os.CountDownTimer (Mono.Android): plain, Start calls OnFinish once the time has passed (on a timer thread; no ticks).
using System;
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/CountDownTimer", DoNotGenerateAcw = true)]
	public abstract partial class CountDownTimer : Java.Lang.Object {
		readonly long millisInFuture;
		System.Threading.Timer timer;

		protected CountDownTimer (long millisInFuture, long countDownInterval) { this.millisInFuture = millisInFuture; }

		protected CountDownTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnTick (long millisUntilFinished);

		public abstract void OnFinish ();

		public CountDownTimer Start ()
		{
			lock (this) {
				Cancel ();
				timer = new System.Threading.Timer (_ => Finish (), null, Math.Max (0, millisInFuture), System.Threading.Timeout.Infinite);
			}
			return this;
		}

		public void Cancel ()
		{
			lock (this) {
				if (timer != null)
					timer.Dispose ();
				timer = null;
			}
		}

		void Finish ()
		{
			lock (this) {
				if (timer == null)
					return;
				timer.Dispose ();
				timer = null;
			}
			OnFinish ();
		}
	}
}
