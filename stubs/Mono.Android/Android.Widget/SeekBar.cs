// Stand-in for the Android host's android.widget.SeekBar (Mono.Android): plain, keeps its progress and raises ProgressChanged when it changes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : AbsSeekBar {
		public SeekBar (Context context) : base (context) { }

		public SeekBar (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public SeekBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected SeekBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		/// <summary>What a drag of the thumb does: sets the progress as coming from the user.</summary>
		public virtual void DragTo (int progress) { SetProgress (progress, true); }

		internal override void OnProgressRefresh (bool fromUser)
		{
			var handler = ProgressChanged;
			if (handler != null)
				handler (this, new ProgressChangedEventArgs (this, Progress, fromUser));
		}

		public partial class ProgressChangedEventArgs : EventArgs {
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }

			public SeekBar SeekBar { get; private set; }
			public int Progress { get; private set; }
			public bool FromUser { get; private set; }
		}
	}
}
