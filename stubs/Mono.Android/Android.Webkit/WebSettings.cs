// Stand-in for the Android host's android.webkit.WebSettings (Mono.Android): plain, keeps what is set on it.
using System;
using Android.Runtime;

namespace Android.Webkit {
	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object {
		public WebSettings () { }

		public virtual bool AllowContentAccess { get; set; }
		public virtual bool AllowFileAccess { get; set; }
		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool LoadWithOverviewMode { get; set; }
		public virtual bool UseWideViewPort { get; set; }
		public virtual CacheModes CacheMode { get; set; } = CacheModes.Default;
		public RenderPriority Priority { get; private set; } = RenderPriority.Normal;

		public virtual void SetRenderPriority (RenderPriority priority) { Priority = priority; }

		[Register ("android/webkit/WebSettings$RenderPriority", DoNotGenerateAcw = true)]
		public sealed partial class RenderPriority : Java.Lang.Object {
			readonly string name;

			RenderPriority (string name) { this.name = name; }

			public static RenderPriority Normal { get; } = new RenderPriority ("NORMAL");
			public static RenderPriority High { get; } = new RenderPriority ("HIGH");
			public static RenderPriority Low { get; } = new RenderPriority ("LOW");

			public override string ToString () { return name; }
		}
	}
}
