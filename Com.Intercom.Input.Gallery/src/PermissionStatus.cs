/*
 * Binds the Java PermissionStatus class, exposing its four permission states as integer constants
 * that Register attributes map to the Java field names.
 */
using Android.Runtime;
using System;

namespace Com.Intercom.Input.Gallery {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intercom.input.gallery']/class[@name='PermissionStatus']"
	[global::Android.Runtime.RegisterAttribute ("com/intercom/input/gallery/PermissionStatus", DoNotGenerateAcw=true)]
	public abstract class PermissionStatus : global::Java.Lang.Object {

		[Register ("DENIED_PERMANENTLY")]
		public const int DeniedPermanently = 2;

		[Register ("DENIED_TEMPORARILY")]
		public const int DeniedTemporarily = 1;

		[Register ("GRANTED")]
		public const int Granted = 0;

		[Register ("NEVER_ASKED")]
		public const int NeverAsked = 3;

		/// <summary>
		/// With an internal constructor, code outside this assembly can neither instantiate nor
		/// subclass this abstract type.
		/// </summary>
		internal PermissionStatus ()
		{
		}
	}
}
