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
	}
}
