/*
 * Wraps a Java SvgPathBuilder: it exposes two static Character constants, the builder's last point
 * and stroke width, and its conversion to an SVG string given a minimum x and y. There is no
 * public constructor, so a wrapper is only ever made around an existing Java object handle.
 * Constants and getters are read from Java on every access, and this class caches nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/SvgPathBuilder", DoNotGenerateAcw=true)]
	public class SvgPathBuilder : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/field[@name='SVG_MOVE']"
		[Register ("SVG_MOVE")]
		public static Java.Lang.Character SvgMove {
			get {
				const string __id = "SVG_MOVE.Ljava/lang/Character;";
				// Static field read, so no instance is passed; the Character is fetched again on
				// every get.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Returns a Java.Lang.Character wrapper, not a C# char; a null Java field yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/field[@name='SVG_RELATIVE_CUBIC_BEZIER_CURVE']"
		[Register ("SVG_RELATIVE_CUBIC_BEZIER_CURVE")]
		public static Java.Lang.Character SvgRelativeCubicBezierCurve {
			get {
				const string __id = "SVG_RELATIVE_CUBIC_BEZIER_CURVE.Ljava/lang/Character;";
				// Read in the same way as SvgMove, keyed by its own field descriptor.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup table shared by the static fields and the instance methods of this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/signaturepad/utils/SvgPathBuilder", typeof (SvgPathBuilder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// The only constructor: it takes on an existing Java SvgPathBuilder handle, with transfer
		/// deciding who owns that reference.
		/// </summary>
		protected SvgPathBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='getLastPoint' and count(parameter)=0]"
		public unsafe Java.Lang.Object LastPoint {
			[Register ("getLastPoint", "()Ljava/lang/Object;", "GetGetLastPointHandler")]
			get {
				const string __id = "getLastPoint.()Ljava/lang/Object;";
				// The nonvirtual call runs SvgPathBuilder's own getLastPoint even if a Java
				// subclass overrides it. The result is typed only as Java.Lang.Object, so callers
				// need JavaCast or a type check to use it as anything more specific.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='getStrokeWidth' and count(parameter)=0]"
		public unsafe Java.Lang.Integer StrokeWidth {
			[Register ("getStrokeWidth", "()Ljava/lang/Integer;", "GetGetStrokeWidthHandler")]
			get {
				const string __id = "getStrokeWidth.()Ljava/lang/Integer;";
				// Returns a boxed Java Integer rather than an int; when the Java method returns
				// null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='SvgPathBuilder']/method[@name='toSvgString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("toSvgString", "(II)Ljava/lang/String;", "GetToSvgString_IIHandler")]
		public unsafe virtual string ToSvgString (int xMin, int yMin)
		{
			const string __id = "toSvgString.(II)Ljava/lang/String;";

			// xMin goes in slot 0 and yMin in slot 1, following the (II) order in the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (xMin);
			__args [1] = new JniArgumentValue (yMin);
			try {
				// Converts the returned Java string to a managed string and frees its local
				// reference; a Java null becomes null.
				string __rsval = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
			}
		}

		static Delegate cb_toSvgString_II;
#pragma warning disable 0169
		static Delegate GetToSvgString_IIHandler ()
		{
			// Built once and then reused for every Java call of toSvgString.
			if (cb_toSvgString_II == null)
				cb_toSvgString_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ToSvgString_II);
			return cb_toSvgString_II;
		}

		static IntPtr n_ToSvgString_II (IntPtr jnienv, IntPtr native__this, int xMin, int yMin)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgPathBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.SvgPathBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls ToSvgString, which may be a managed override, and hands the result back to
			// Java as a new Java string.
			return JNIEnv.NewString (__this.ToSvgString (xMin, yMin));
		}
#pragma warning restore 0169

	}
}
