// Stand-in for the Android host's android.app.NotificationManager (Mono.Android): plain, shows nothing; keeps the notifications posted, by id.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object {
		public NotificationManager () { }

		public IDictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification> ();

		public virtual void Notify (int id, Notification notification) { lock (Posted) Posted[id] = notification; }

		public virtual void CancelAll () { lock (Posted) Posted.Clear (); }

		public IDictionary<string, NotificationChannel> Channels { get; } = new Dictionary<string, NotificationChannel> ();
		public virtual void CreateNotificationChannel (NotificationChannel channel) { lock (Channels) Channels[channel.Id] = channel; }
	}
}
