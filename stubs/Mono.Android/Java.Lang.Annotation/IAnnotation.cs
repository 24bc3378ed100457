// Stand-in for the Android host's java.lang.annotation.Annotation peer (Mono.Android): plain, with no Java VM behind it.
using Android.Runtime;

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject {
		Java.Lang.Class AnnotationType ();
	}
}
