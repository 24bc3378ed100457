// Stand-in for the Android host's android.app.NotificationChannel (Mono.Android): plain, keeps its id, name, importance and description.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object {
		public NotificationChannel (string id, Java.Lang.ICharSequence name, NotificationImportance importance) : this (id, name == null ? null : name.ToString (), importance) { }

		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }

		public string Id { get; private set; }

		public string Name { get; private set; }

		public NotificationImportance Importance { get; private set; }

		public string Description { get; set; }
	}
}
