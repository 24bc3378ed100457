// Stand-in for the Android host's android.animation.ValueAnimator (Mono.Android): plain, nothing animates; Start jumps to the end value and raises one Update.
using System;
using Android.Runtime;

namespace Android.Animation {
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Animator {
		object[] values;

		public ValueAnimator () { }

		public static ValueAnimator OfInt (params int[] values) { var a = new ValueAnimator (); a.SetIntValues (values); return a; }

		public static ValueAnimator OfFloat (params float[] values) { var a = new ValueAnimator (); a.SetFloatValues (values); return a; }

		public virtual void SetIntValues (params int[] values) { this.values = Array.ConvertAll (values, v => (object) v); }

		public virtual void SetFloatValues (params float[] values) { this.values = Array.ConvertAll (values, v => (object) v); }

		public long Duration { get; private set; }

		public virtual ValueAnimator SetDuration (long duration) { Duration = duration; return this; }

		public ITimeInterpolator Interpolator { get; set; }

		public virtual void SetInterpolator (ITimeInterpolator value) { Interpolator = value; }

		public object AnimatedValue { get; private set; }

		public long CurrentPlayTime { get; set; }

		public bool IsRunning { get; private set; }

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		public virtual void Start ()
		{
			IsRunning = true;
			CurrentPlayTime = Duration;
			AnimatedValue = values == null || values.Length == 0 ? null : values[values.Length - 1];
			var handler = Update;
			if (handler != null)
				handler (this, new AnimatorUpdateEventArgs (this));
			IsRunning = false;
		}

		public virtual void End () { IsRunning = false; }

		public virtual void Cancel () { IsRunning = false; }

		public partial class AnimatorUpdateEventArgs : EventArgs {
			public AnimatorUpdateEventArgs (ValueAnimator animation) { Animation = animation; }
			public ValueAnimator Animation { get; private set; }
		}
	}
}
