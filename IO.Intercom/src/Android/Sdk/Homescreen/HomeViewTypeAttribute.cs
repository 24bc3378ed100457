/*
 * A marker attribute that stands for the Java HomeViewType annotation. It has no members, so
 * applying it only tags the target.
 */
using System;

namespace IO.Intercom.Android.Sdk.Homescreen
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/annotation[@name='io.intercom.android.sdk.homescreen.HomeViewType']"
	[global::Android.Runtime.Annotation ("io.intercom.android.sdk.homescreen.HomeViewType")]
	public class HomeViewTypeAttribute : global::System.Attribute {

		public HomeViewTypeAttribute ()
		{
		}
	}
}
