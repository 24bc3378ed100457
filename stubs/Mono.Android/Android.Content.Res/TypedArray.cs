// Stand-in for the Android host's android.content.res.TypedArray (Mono.Android): plain, no layout XML is read, so each attribute has its default.
using Android.Runtime;

namespace Android.Content.Res {
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public partial class TypedArray : Java.Lang.Object {
		public TypedArray () { }

		public virtual int GetInteger (int index, int defValue) { return defValue; }

		public virtual void Recycle () { }
	}
}
