// Stand-in for the Android host's android.app.Notification (Mono.Android): plain, keeps what its builder set.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object {
		public Notification () { }

		public string Title { get; set; }

		public string Text { get; set; }

		public int SmallIcon { get; set; }

		public bool AutoCancel { get; set; }

		public string ChannelId { get; set; }

		public PendingIntent ContentIntent { get; set; }
	}
}
