/*
 * Wraps a Java object with four TimedPoint fields (startPoint, control1, control2, endPoint) and
 * exposes its length, point and set methods to managed code. The field properties read and write
 * the Java fields directly, while method calls go through the shared _members table. Each method
 * also has a static n_ callback and a delegate built on demand and named in its Register
 * attribute, so Java can call into a managed subclass that overrides Length, Point or Set. Object
 * values cross as JNI handles, with local references freed or handed over on each path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/Bezier", DoNotGenerateAcw=true)]
	public class Bezier : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances; resolves the Java class and the field and method IDs from the
		/// "name.signature" strings used below and caches them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/signaturepad/utils/Bezier", typeof (Bezier));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/field[@name='control1']"
		[Register ("control1")]
		public Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Control1 {
			// GetObjectValue returns a new local reference to the field's value; TransferLocalRef
			// hands it to GetObject, which frees it, so repeated reads do not pile up local
			// references.
			get {
				const string __id = "control1.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a local reference just for this write; the finally block
			// frees it even if SetValue throws, and the Java field keeps its own reference to the
			// object.
			set {
				const string __id = "control1.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/field[@name='control2']"
		[Register ("control2")]
		public Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Control2 {
			get {
				// The ID string is the field name, a dot, then its JNI type descriptor; a mistake
				// in either part shows up only when the field is first looked up at run time.
				const string __id = "control2.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "control2.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/field[@name='endPoint']"
		[Register ("endPoint")]
		public Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint EndPoint {
			get {
				const string __id = "endPoint.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "endPoint.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				// Same ownership rule as the other setters: the local reference lives only for the
				// SetValue call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/field[@name='startPoint']"
		[Register ("startPoint")]
		public Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint StartPoint {
			get {
				const string __id = "startPoint.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				return Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "startPoint.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				// A null value is stored in the Java field as whatever handle ToLocalJniHandle
				// yields for null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class for this binding, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds come from _members, so every instance, subclass or not, reports the Java
		/// class and the managed Bezier type of this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Bezier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/constructor[@name='Bezier' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bezier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
				try {
									// A handle is already set when the runtime is activating this
									// peer for a Java object created on the Java side, and then no
									// second Java instance is made.
									if (Handle != IntPtr.Zero)
										return;
					
					// StartCreateInstance and FinishCreateInstance together create and construct
					// the Java object for the no-argument signature, and SetHandle between them
					// binds it to this wrapper and takes ownership of the returned local
					// reference; passing GetType() lets a managed subclass get an object of its
					// own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of length(), filled in on demand by GetLengthHandler.
		/// </summary>
		static Delegate cb_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()F", "GetLengthHandler")]
		public virtual unsafe float Length ()
		{
			const string __id = "length.()F";
			// _members chooses a virtual or a non-virtual JNI call depending on whether this
			// instance's type is Bezier itself, so a managed subclass calling base.Length()
			// reaches Java's length() instead of re-entering its own override; the null argument
			// pointer matches the empty ()F signature.
			float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_point_FFFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='point' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("point", "(FFFFF)D", "GetPoint_FFFFFHandler")]
		public virtual unsafe double Point (float t, float start, float c1, float c2, float end)
		{
			const string __id = "point.(FFFFF)D";
			// Slots follow the Java parameter order of (FFFFF)D: for Point(0.5f, 0f, 1f, 2f, 3f),
			// slot 0 holds 0.5 for t and slot 4 holds 3 for end.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (t);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (c1);
			__args [3] = new JniArgumentValue (c2);
			__args [4] = new JniArgumentValue (end);
			// The Java method is declared to return double although every input is float, so the
			// value passes through with no conversion here.
			double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='Bezier']/method[@name='set' and count(parameter)=4 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[2][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[3][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[4][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;", "GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier Set (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint startPoint, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control1, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control2, global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint endPoint)
		{
			const string __id = "set.(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/Bezier;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null TimedPoint becomes IntPtr.Zero, which JNI hands to Java as null.
			__args [0] = new JniArgumentValue ((startPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startPoint).Handle);
			__args [1] = new JniArgumentValue ((control1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control1).Handle);
			__args [2] = new JniArgumentValue ((control2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control2).Handle);
			__args [3] = new JniArgumentValue ((endPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endPoint).Handle);
			// The result arrives as a local reference, and GetObject with TransferLocalRef frees
			// it after wrapping it.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __rm = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive holds each argument wrapper until the Java call has returned, so a
			// collection in between cannot finalize one and release a handle Java is still
			// reading.
			GC.KeepAlive (startPoint);
			GC.KeepAlive (control1);
			GC.KeepAlive (control2);
			GC.KeepAlive (endPoint);
			return __rm;
		}

		/// <summary>
		/// The Register attribute on Length names this getter; the runtime uses the delegate to
		/// route Java calls of length() into n_Length for managed subclasses.
		/// </summary>
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Length);
			return cb_length;
		}

		/// <summary>
		/// Finds the managed peer for the Java receiver without taking ownership, then calls Length
		/// virtually so a managed override answers.
		/// </summary>
		static float n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}

		static Delegate GetPoint_FFFFFHandler ()
		{
			// Same on-demand pattern as GetLengthHandler; the delegate's parameters are the JNI
			// environment, the receiver and the five floats, ending in the double result.
			if (cb_point_FFFFF == null)
				cb_point_FFFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float, double>) n_Point_FFFFF);
			return cb_point_FFFFF;
		}

		/// <summary>
		/// The floats arrive by value, so only the receiver needs unwrapping.
		/// </summary>
		static double n_Point_FFFFF (IntPtr jnienv, IntPtr native__this, float t, float start, float c1, float c2, float end)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Point (t, start, c1, c2, end);
		}

		static Delegate GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			// The delegate takes six handles, the environment, the receiver and the four points,
			// and returns one handle for the result Bezier.
			if (cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static IntPtr n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startPoint, IntPtr native_control1, IntPtr native_control2, IntPtr native_endPoint)
		{
			// All five handles belong to the Java caller, hence DoNotTransfer: the wrappers must
			// not delete them.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.Bezier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint startPoint = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_startPoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_control1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint control2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_control2, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint endPoint = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_endPoint, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is returned to the Java
			// caller, who then owns it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (startPoint, control1, control2, endPoint));
			return __ret;
		}

	}
}
