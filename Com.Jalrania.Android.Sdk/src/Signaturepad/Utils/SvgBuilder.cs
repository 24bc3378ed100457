/*
 * Lets managed code feed a Java SvgBuilder Bezier curves with stroke widths, turn what it has
 * collected into a string with Build, and reset it with Clear, each call forwarded through JNI.
 * The wrapper keeps no fields of its own, so whatever Append collects for Build and Clear resets
 * lives only in the Java object. Each virtual method is paired with a cached delegate and an n_
 * callback, which let calls made from Java reach a managed subclass override. Instances are
 * created through the ()V constructor or by wrapping an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgBuilder']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/SvgBuilder", DoNotGenerateAcw=true)]
	public class SvgBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Per-class JNI lookup table shared by every SvgBuilder wrapper; each call below resolves
		/// its method ID through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/signaturepad/utils/SvgBuilder", typeof (SvgBuilder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, which uses it for field and method
		/// access.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java SvgBuilder is wrapped, for example the builder that Append
		/// returns.
		/// </summary>
		protected SvgBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgBuilder']/constructor[@name='SvgBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SvgBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java peer already exists, so no second Java object is made
			// for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// After this the wrapper owns the new Java object's reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgBuilder']/method[@name='append' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.Bezier'] and parameter[2][@type='float']]"
		[Register ("append", "(Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;F)Lcom/jalrania/android/sdk/signaturepad/utils/SvgBuilder;", "GetAppend_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_FHandler")]
		public unsafe virtual global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder Append (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier curve, float strokeWidth)
		{
			// In the descriptor, F is Java float and matches strokeWidth; the return type is
			// SvgBuilder, so calls can be chained on the result.
			const string __id = "append.(Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;F)Lcom/jalrania/android/sdk/signaturepad/utils/SvgBuilder;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// curve may be null; it then reaches Java as a null Bezier.
			__args [0] = new JniArgumentValue ((curve == null) ? IntPtr.Zero : ((global::Java.Lang.Object) curve).Handle);
			// strokeWidth is passed by value, so it needs no keep-alive.
			__args [1] = new JniArgumentValue (strokeWidth);
			try {
				// If the Java method returns this same Java object, GetObject hands back the
				// existing registered wrapper rather than making a second one.
				global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder __rsval = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Only curve is passed as a raw handle, so only curve must stay reachable until
				// the call returns.
				GC.KeepAlive (curve);
			}
		}

		static Delegate cb_append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register connector on Append, not called directly.
		/// </summary>
		static Delegate GetAppend_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_FHandler ()
		{
			if (cb_append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F == null)
				cb_append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_Append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F);
			return cb_append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F;
		}

		static IntPtr n_Append_Lcom_jalrania_android_sdk_signaturepad_utils_Bezier_F (IntPtr jnienv, IntPtr native__this, IntPtr native_curve, float strokeWidth)
		{
			// DoNotTransfer leaves both incoming references with the JNI caller.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier curve = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (native_curve, JniHandleOwnership.DoNotTransfer);
			// Calls Append, which may be a managed override, and returns the builder to Java as a
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (curve, strokeWidth));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgBuilder']/method[@name='build' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("build", "(IIII)Ljava/lang/String;", "GetBuild_IIIIHandler")]
		public unsafe virtual string Build (int width, int height, int xMin, int yMin)
		{
			const string __id = "build.(IIII)Ljava/lang/String;";
			
			// Four int slots in Java order. For example, Build(200, 100, 10, 5) puts width=200,
			// height=100, xMin=10 and yMin=5 in slots 0 to 3; swapping two slots here would
			// silently pass the wrong values to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (xMin);
			__args [3] = new JniArgumentValue (yMin);
			try {
				// GetString copies the Java string into a managed string and frees the local
				// reference; a Java null gives null.
				string __rsval = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		static Delegate cb_build_IIII;
#pragma warning disable 0169
		static Delegate GetBuild_IIIIHandler ()
		{
			// The delegate takes six parameters: the JNI environment, the object handle and the
			// four ints.
			if (cb_build_IIII == null)
				cb_build_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_Build_IIII);
			return cb_build_IIII;
		}

		static IntPtr n_Build_IIII (IntPtr jnienv, IntPtr native__this, int width, int height, int xMin, int yMin)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result and returns it to the Java
			// caller as a local reference.
			return JNIEnv.NewString (__this.Build (width, height, xMin, yMin));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgBuilder']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public unsafe virtual void Clear ()
		{
			const string __id = "clear.()V";
			
			try {
				// clear takes no arguments and returns nothing, so null stands in for the argument
				// block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Sends a Java call of clear to Clear, which may be a managed subclass override.
			__this.Clear ();
		}
#pragma warning restore 0169
	}
}
