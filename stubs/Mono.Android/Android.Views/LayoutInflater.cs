// Stand-in for the Android host's android.view.LayoutInflater (Mono.Android): plain, inflates no layout XML.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object {
		protected LayoutInflater (Context context) { Context = context; }

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context Context { get; private set; }

		// From/Inflate. No layout XML is read: Inflate hands back an empty FrameLayout that stands for the layout's root
		// (FindViewById on it makes the views code asks for), added to root when attachToRoot.
		public static LayoutInflater From (Context context) { return new PlainLayoutInflater (context); }

		public virtual View Inflate (int resource, ViewGroup root) { return Inflate (resource, root, root != null); }

		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = new global::Android.Widget.FrameLayout (Context ?? root?.Context);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		sealed class PlainLayoutInflater : LayoutInflater {
			public PlainLayoutInflater (Context context) : base (context) { }
		}
	}
}
