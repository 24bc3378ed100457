// Stand-in for the Android host's android.widget.Toast (Mono.Android): plain; a shown toast is kept as the last one (its text) until the screen is read, nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {
	public enum ToastLength { Short = 0, Long = 1 }

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object {
		public Toast (Context context) { }

		public static string LastShownText { get; set; }

		public string Text { get; set; }
		public ToastLength Duration { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) { return new Toast (context) { Text = text, Duration = duration }; }

		public static Toast MakeText (Context context, int resId, ToastLength duration) { return MakeText (context, context == null ? resId.ToString () : context.GetString (resId), duration); }

		public virtual void Show () { LastShownText = Text; }

		public virtual void Cancel () { }
	}
}
