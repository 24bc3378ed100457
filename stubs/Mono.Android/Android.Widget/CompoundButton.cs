// Stand-in for the Android host's android.widget.CompoundButton (Mono.Android): plain, keeps its checked state and raises CheckedChange when it changes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button {
		public CompoundButton (Context context) : base (context) { }

		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		bool isChecked;

		public virtual bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				var handler = CheckedChange;
				if (handler != null)
					handler (this, new CheckedChangeEventArgs (value));
			}
		}

		public virtual void Toggle () { Checked = !Checked; }

		public Android.Graphics.Drawables.Drawable ButtonDrawable { get; private set; }

		public virtual void SetButtonDrawable (Android.Graphics.Drawables.Drawable drawable) { ButtonDrawable = drawable; }

		public virtual void SetButtonDrawable (int resId) { }

		public override bool PerformClick () { Toggle (); return base.PerformClick (); }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public partial class CheckedChangeEventArgs : EventArgs {
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }

			public bool IsChecked { get; private set; }
		}
	}
}
