/*
 * Int constants for the home-screen view types, mirroring the static final fields of the Java
 * HomeViewType class: NewConversationCard 0, RecentConversationCard 1, MessengerCard 2,
 * LoadingConversationCard 3, ErrorRow 4. Because they are C# consts, their values are compiled
 * into callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Homescreen
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']"
	[Register ("io/intercom/android/sdk/homescreen/HomeViewType", DoNotGenerateAcw=true)]
	public abstract class HomeViewType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/field[@name='ERROR_ROW']"
		[Register ("ERROR_ROW")]
		public const int ErrorRow = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/field[@name='LOADING_CONVERSATION_CARD']"
		[Register ("LOADING_CONVERSATION_CARD")]
		public const int LoadingConversationCard = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/field[@name='MESSENGER_CARD']"
		[Register ("MESSENGER_CARD")]
		public const int MessengerCard = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/field[@name='NEW_CONVERSATION_CARD']"
		[Register ("NEW_CONVERSATION_CARD")]
		public const int NewConversationCard = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.homescreen']/class[@name='HomeViewType']/field[@name='RECENT_CONVERSATION_CARD']"
		[Register ("RECENT_CONVERSATION_CARD")]
		public const int RecentConversationCard = (int) 1;

		/// <summary>
		/// The constructor is internal, so code outside this assembly can neither create nor
		/// subclass HomeViewType; it serves only as a holder for the constants.
		/// </summary>
		internal HomeViewType () {}
	}

	/// <summary>
	/// An obsolete alias bound to the same Java class. Its private constructor stops anything from
	/// deriving from it.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/homescreen/HomeViewType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'HomeViewType' type. This type will be removed in a future release.")]
	public abstract class HomeViewTypeConsts : global::IO.Intercom.Android.Sdk.Homescreen.HomeViewType {
		private HomeViewTypeConsts () {}
	}
}
