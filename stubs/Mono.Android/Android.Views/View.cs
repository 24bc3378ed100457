// Stand-in for the Android host's android.view.View (Mono.Android): plain, keeps what is set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		public View (Context context) { Context = context; }

		public View (Context context, IAttributeSet attrs) : this (context) { }

		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; private set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual int Id { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public event EventHandler Click;
		public virtual bool PerformClick () { var handler = Click; if (handler == null) return false; handler (this, EventArgs.Empty); return true; }

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject {
			void OnClick (View v);
		}
	}
}
