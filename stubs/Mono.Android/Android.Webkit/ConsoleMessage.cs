// Stand-in for the Android host's android.webkit.ConsoleMessage (Mono.Android): a page script's console line, as given.
using System;
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
	public partial class ConsoleMessage : Java.Lang.Object {
		readonly string message;
		readonly string sourceId;
		readonly int lineNumber;

		public ConsoleMessage (string message, string sourceId, int lineNumber) { this.message = message; this.sourceId = sourceId; this.lineNumber = lineNumber; }

		protected ConsoleMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Message () { return message; }

		public virtual string SourceId () { return sourceId; }

		public virtual int LineNumber () { return lineNumber; }
	}
}
