// Stand-in for the Android support library's android.support.v4.app.NotificationCompat (Xamarin.Android.Support.Compat, bound by no part): plain, the builder keeps what is set and builds a Notification holding it.
using System;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App {
	public partial class NotificationCompat : Java.Lang.Object {
		public partial class Builder : Java.Lang.Object {
			readonly Notification notification = new Notification ();

			public Builder (Context context) { Context = context; }

			public Context Context { get; private set; }

			public virtual Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public virtual Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public virtual Builder SetContentText (string text) { notification.Text = text; return this; }
			public virtual Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public virtual Builder SetSmallIcon (int icon) { notification.SmallIcon = icon; return this; }
			public virtual Builder SetChannelId (string channelId) { notification.ChannelId = channelId; return this; }

			public virtual Notification Build ()
			{
				return new Notification { AutoCancel = notification.AutoCancel, Title = notification.Title, Text = notification.Text, ContentIntent = notification.ContentIntent, SmallIcon = notification.SmallIcon, ChannelId = notification.ChannelId };
			}
		}
	}
}
