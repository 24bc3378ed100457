/*
 * Empty marker attribute mapped to the Java annotation io.intercom.android.sdk.utilities.Private.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	[global::Android.Runtime.Annotation("io.intercom.android.sdk.utilities.Private")]
	public class PrivateAttribute : global::System.Attribute {
		public PrivateAttribute () {}
	}
}
