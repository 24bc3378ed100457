// Stand-in for the Android host's android.widget.Filter (Mono.Android): plain, a filter pass runs at once on the calling thread (no worker thread).
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Widget {
	[Register ("android/widget/Filter", DoNotGenerateAcw = true)]
	public abstract partial class Filter : Java.Lang.Object {
		protected Filter () { }

		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract FilterResults PerformFiltering (ICharSequence constraint);

		protected abstract void PublishResults (ICharSequence constraint, FilterResults results);

		public virtual ICharSequence ConvertResultToStringFormatted (Java.Lang.Object resultValue)
		{
			return resultValue == null ? new Java.Lang.String (string.Empty) : new Java.Lang.String (resultValue.ToString ());
		}

		public void InvokeFilter (ICharSequence constraint)
		{
			PublishResults (constraint, PerformFiltering (constraint));
		}

		[Register ("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
		public partial class FilterResults : Java.Lang.Object {
			public int Count { get; set; }
			public Java.Lang.Object Values { get; set; }
		}
	}
}
