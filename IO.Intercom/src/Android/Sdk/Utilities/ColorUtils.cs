/*
 * Exposes the static color helpers of a Java class to C# by forwarding each call through JNI and
 * returning the Java result unchanged. Every wrapper packs its arguments into a stack buffer of
 * JniArgumentValue, looks the Java method up in the shared static _members table by a
 * name-plus-signature key, and invokes it. Object arguments travel as their JNI handles, and a
 * null one is sent as a zero handle, which Java sees as null. No color is computed on the managed
 * side, so how any int, null view or null config is treated is decided by the Java code. The peer
 * properties below all read from _members, which is set when the type is first used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/ColorUtils", DoNotGenerateAcw=true)]
	public class ColorUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved; ThresholdClass returns
		/// the same handle, so the two always name the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table; every instance returns the one static
		/// object, so lookups are shared rather than repeated per object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class this binding maps to, taken from _members so it cannot differ
		/// from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type registered in _members, which is always ColorUtils itself, even when
		/// the instance is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type once per type; the string must match the
		/// Java class exactly, or every lookup made through it fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/ColorUtils", typeof (ColorUtils));



		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the incoming reference or leaves it with the caller.
		/// </summary>
		protected ColorUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/constructor[@name='ColorUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ColorUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, creating another Java object would replace it, so
			// the constructor returns and keeps the existing one.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed rather than typeof(ColorUtils), so a managed subclass starts
				// its own Java class; "()V" selects the no-argument Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set between Start and Finish so the Java object is already tied to
				// this wrapper while its constructor runs; TransferLocalRef makes the wrapper take
				// over the local reference.
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='darkenColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("darkenColor", "(I)I", "")]
		public unsafe static int DarkenColor (int color)
		{
			try {

				// One-slot stack buffer that is freed on return, so there is nothing native to
				// release; the finally block stays empty because an int holds no JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// The key joins the Java method name and its JNI signature, one int in and one int
				// out; a change to either half makes the lookup fail at call time. The value is
				// not touched on this side: an input of 0 reaches Java as 0, and whatever int Java
				// returns is returned as it is.
				int __result = _members.StaticMethods.InvokeInt32Method ("darkenColor.(I)I", __args);
				return __result;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='lightenColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("lightenColor", "(I)I", "")]
		public unsafe static int LightenColor (int color)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// Marshalling is the same as in DarkenColor and only the key differs, so any
				// difference between the two results comes from the Java side.
				int __result = _members.StaticMethods.InvokeInt32Method ("lightenColor.(I)I", __args);
				return __result;
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='newGreyscaleFilter' and count(parameter)=0]"
		[Register ("newGreyscaleFilter", "()Landroid/graphics/ColorFilter;", "")]
		public unsafe static global::Android.Graphics.ColorFilter NewGreyscaleFilter ()
		{
			try {

				// There are no arguments, so null is passed instead of a buffer; Java hands back a
				// local reference to a ColorFilter.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("newGreyscaleFilter.()Landroid/graphics/ColorFilter;", null);
				// GetObject takes ownership of that local reference and returns a managed
				// ColorFilter; a zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='primaryOrDarkColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.intercom.android.sdk.identity.AppConfig']]"
		[Register ("primaryOrDarkColor", "(Landroid/content/Context;Lio/intercom/android/sdk/identity/AppConfig;)I", "")]
		public unsafe static int PrimaryOrDarkColor (global::Android.Content.Context context, global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each reference argument is cast to Java.Lang.Object to read its Handle; a null
				// context or appConfig goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				int __result = _members.StaticMethods.InvokeInt32Method ("primaryOrDarkColor.(Landroid/content/Context;Lio/intercom/android/sdk/identity/AppConfig;)I", __args);
				return __result;
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java call has returned, so a
				// collection during the call cannot release the Java objects behind the handles.
				GC.KeepAlive (context);
				GC.KeepAlive (appConfig);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setImageColorWhiteOrBlack' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='boolean']]"
		[Register ("setImageColorWhiteOrBlack", "(Landroid/widget/ImageView;Z)V", "")]
		public unsafe static void SetImageColorWhiteOrBlack (global::Android.Widget.ImageView view, bool shouldRenderDarkImage)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The bool is sent as a JNI boolean, which matches the Z in the signature.
				__args [1] = new JniArgumentValue (shouldRenderDarkImage);
				// This is a void call, so any change to the view happens in Java and no result
				// comes back.
				_members.StaticMethods.InvokeVoidMethod ("setImageColorWhiteOrBlack.(Landroid/widget/ImageView;Z)V", __args);
			} finally {
				GC.KeepAlive (view);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setImageSrcColorWhiteOrDark' and count(parameter)=2 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='boolean']]"
		[Register ("setImageSrcColorWhiteOrDark", "(Landroid/widget/ImageView;Z)V", "")]
		public unsafe static void SetImageSrcColorWhiteOrDark (global::Android.Widget.ImageView view, bool shouldRenderDarkImage)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (shouldRenderDarkImage);
				// The argument layout matches SetImageColorWhiteOrBlack; only the Java method in
				// the key differs.
				_members.StaticMethods.InvokeVoidMethod ("setImageSrcColorWhiteOrDark.(Landroid/widget/ImageView;Z)V", __args);
			} finally {
				GC.KeepAlive (view);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setTextColorPrimaryOrBlack' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='io.intercom.android.sdk.identity.AppConfig']]"
		[Register ("setTextColorPrimaryOrBlack", "(Landroid/widget/TextView;Lio/intercom/android/sdk/identity/AppConfig;)V", "")]
		public unsafe static void SetTextColorPrimaryOrBlack (global::Android.Widget.TextView textView, global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				// The TextView comes first and the AppConfig second, as the signature requires;
				// the ...OrDark variant below uses the same order.
				_members.StaticMethods.InvokeVoidMethod ("setTextColorPrimaryOrBlack.(Landroid/widget/TextView;Lio/intercom/android/sdk/identity/AppConfig;)V", __args);
			} finally {
				GC.KeepAlive (textView);
				GC.KeepAlive (appConfig);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setTextColorPrimaryOrDark' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='io.intercom.android.sdk.identity.AppConfig']]"
		[Register ("setTextColorPrimaryOrDark", "(Landroid/widget/TextView;Lio/intercom/android/sdk/identity/AppConfig;)V", "")]
		public unsafe static void SetTextColorPrimaryOrDark (global::Android.Widget.TextView textView, global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setTextColorPrimaryOrDark.(Landroid/widget/TextView;Lio/intercom/android/sdk/identity/AppConfig;)V", __args);
			} finally {
				GC.KeepAlive (textView);
				GC.KeepAlive (appConfig);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setTextColorWhiteOrBlack' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='boolean']]"
		[Register ("setTextColorWhiteOrBlack", "(Landroid/widget/TextView;Z)V", "")]
		public unsafe static void SetTextColorWhiteOrBlack (global::Android.Widget.TextView textView, bool shouldRenderDarkText)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JniArgumentValue (shouldRenderDarkText);
				// This uses the same view-plus-flag layout as the image setters, applied to a
				// TextView.
				_members.StaticMethods.InvokeVoidMethod ("setTextColorWhiteOrBlack.(Landroid/widget/TextView;Z)V", __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='setTextColorWhiteOrDark' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='boolean']]"
		[Register ("setTextColorWhiteOrDark", "(Landroid/widget/TextView;Z)V", "")]
		public unsafe static void SetTextColorWhiteOrDark (global::Android.Widget.TextView textView, bool shouldRenderDarkText)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JniArgumentValue (shouldRenderDarkText);
				_members.StaticMethods.InvokeVoidMethod ("setTextColorWhiteOrDark.(Landroid/widget/TextView;Z)V", __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='updateInnerBorderColor' and count(parameter)=2 and parameter[1][@type='io.intercom.android.sdk.identity.AppConfig'] and parameter[2][@type='android.view.View']]"
		[Register ("updateInnerBorderColor", "(Lio/intercom/android/sdk/identity/AppConfig;Landroid/view/View;)V", "")]
		public unsafe static void UpdateInnerBorderColor (global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig, global::Android.Views.View view)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// appConfig comes first here, the reverse of the text setters, because that is the
				// order in the JNI signature; swapping them would put each handle in the other's
				// slot.
				__args [0] = new JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateInnerBorderColor.(Lio/intercom/android/sdk/identity/AppConfig;Landroid/view/View;)V", __args);
			} finally {
				GC.KeepAlive (appConfig);
				GC.KeepAlive (view);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='whiteOrBlackColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("whiteOrBlackColor", "(Landroid/content/Context;Z)I", "")]
		public unsafe static int WhiteOrBlackColor (global::Android.Content.Context context, bool shouldRenderDarkText)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (shouldRenderDarkText);
				// Returns the int the Java method produces from the context and the flag; the
				// context is only forwarded and never read on this side.
				int __result = _members.StaticMethods.InvokeInt32Method ("whiteOrBlackColor.(Landroid/content/Context;Z)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (context);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='ColorUtils']/method[@name='whiteOrDarkColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("whiteOrDarkColor", "(Landroid/content/Context;Z)I", "")]
		public unsafe static int WhiteOrDarkColor (global::Android.Content.Context context, bool shouldRenderDarkText)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (shouldRenderDarkText);
				// This has the same layout as WhiteOrBlackColor but a different Java method;
				// context is held alive until the int result is in hand.
				int __result = _members.StaticMethods.InvokeInt32Method ("whiteOrDarkColor.(Landroid/content/Context;Z)I", __args);
				return __result;
			} finally {
				GC.KeepAlive (context);
			}
		}
	}
}
