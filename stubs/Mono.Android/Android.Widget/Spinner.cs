// Stand-in for the Android host's android.widget.Spinner (Mono.Android): plain, keeps its selected position.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : ViewGroup {
		public Spinner (Context context) : base (context) { }

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Spinner (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int SelectedItemPosition { get; private set; } = -1;

		public virtual void SetSelection (int position) { SelectedItemPosition = position; }

		public virtual ISpinnerAdapter Adapter { get; set; }

		public event EventHandler<AdapterView.ItemSelectedEventArgs> ItemSelected;
	}
}
