/*
 * Wraps a Java TimedPoint, which holds float x and y fields and a long timestamp, and forwards its
 * distance, velocity and set operations to Java. The three properties map directly onto the Java
 * fields, so every get and set crosses JNI and the Java object is the only place the values are
 * stored. DistanceTo and VelocityFrom take another TimedPoint and return a float computed on the
 * Java side; Set takes two floats and returns a TimedPoint wrapper. Each virtual method also has a
 * cached delegate and an n_ callback, so calls made from Java can reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/TimedPoint", DoNotGenerateAcw=true)]
	public class TimedPoint : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='timestamp']"
		[Register ("timestamp")]
		public long Timestamp {
			get {
				// J is the JNI descriptor for Java long, which matches the C# long with no
				// conversion.
				const string __id = "timestamp.J";
				// Read from the Java field afresh on every access.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "timestamp.J";
				try {
					// Writes the value straight into the Java field; a primitive needs no
					// reference, so the finally block has nothing to clean up.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='x']"
		[Register ("x")]
		public float X {
			get {
				// F is the JNI descriptor for Java float.
				const string __id = "x.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				// Writes to the same x field that the getter reads, so a set is visible to Java at
				// once.
				const string __id = "x.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/field[@name='y']"
		[Register ("y")]
		public float Y {
			get {
				const string __id = "y.F";
				// Works like X, keyed by the y field.
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "y.F";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup table shared by every TimedPoint wrapper, used by the field properties as well as
		/// the method calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/signaturepad/utils/TimedPoint", typeof (TimedPoint));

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
		/// Wraps an existing Java TimedPoint, such as the one Set or ControlTimedPoints.C1 returns.
		/// </summary>
		protected TimedPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/constructor[@name='TimedPoint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimedPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java object already exists when Handle is set, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creates an instance of the Java class registered for the actual runtime type,
				// which may be a managed subclass.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='distanceTo' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("distanceTo", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F", "GetDistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public unsafe virtual float DistanceTo (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint point)
		{
			// The descriptor takes one TimedPoint and returns F, a primitive float.
			const string __id = "distanceTo.(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null point is sent as a zero handle; what happens with null is decided by the Java
			// method.
			__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			try {
				// The float comes back directly as a primitive, so no reference needs to be
				// released.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			} finally {
				// Keeps point reachable while Java uses its handle.
				GC.KeepAlive (point);
			}
		}

		static Delegate cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register connector on DistanceTo.
		/// </summary>
		static Delegate GetDistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			if (cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_DistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_distanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static float n_DistanceTo_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because these references belong to the JNI caller.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint point = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_point, JniHandleOwnership.DoNotTransfer);
			// Runs DistanceTo, which may be a managed override, and returns its float unchanged to
			// Java.
			float __ret = __this.DistanceTo (point);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='set' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("set", "(FF)Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;", "GetSet_FFHandler")]
		public unsafe virtual global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint Set (float x, float y)
		{
			const string __id = "set.(FF)Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// x, then y, in the (FF) order; for example, Set(3.5f, 7f) puts 3.5 in slot 0 and 7 in
			// slot 1.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			try {
				// Wraps the TimedPoint that the Java method returns and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_set_FF;
#pragma warning disable 0169
		static Delegate GetSet_FFHandler ()
		{
			if (cb_set_FF == null)
				cb_set_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_Set_FF);
			return cb_set_FF;
		}

		static IntPtr n_Set_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Set (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='TimedPoint']/method[@name='velocityFrom' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("velocityFrom", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F", "GetVelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public unsafe virtual float VelocityFrom (global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint start)
		{
			// Same descriptor shape as distanceTo: one TimedPoint in, float out.
			const string __id = "velocityFrom.(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)F";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null start is sent to Java as a zero handle.
			__args [0] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
			try {
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			} finally {
				// Keeps start reachable until the Java call has returned.
				GC.KeepAlive (start);
			}
		}

		static Delegate cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		static Delegate GetVelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			// Creates the delegate on first request only.
			if (cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_VelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_velocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static float n_VelocityFrom_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_start)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint start = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_start, JniHandleOwnership.DoNotTransfer);
			// Calls VelocityFrom, which may be a managed override, and returns the float to Java.
			float __ret = __this.VelocityFrom (start);
			return __ret;
		}
#pragma warning restore 0169
	}
}
