/*
 * Lets managed code read and write the c1 and c2 TimedPoint fields of a Java ControlTimedPoints
 * object and call its set method, all through JNI. Field access goes through the shared _members
 * lookup table on every get and set, so the wrapper holds no copies and always reflects the Java
 * object. Calls from managed code to set leave through InvokeVirtualObjectMethod. Calls from Java
 * come back through a cached delegate and the n_Set callback, so a managed subclass can override
 * Set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints", DoNotGenerateAcw=true)]
	public class ControlTimedPoints : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/field[@name='c1']"
		[Register ("c1")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint C1 {
			get {
				// The id joins the Java field name with its JNI type descriptor; if it does not
				// match the Java class, the lookup fails at runtime, not at build time.
				const string __id = "c1.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				// Reads the field from the Java object on every get, so nothing is cached in
				// managed code.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// which releases it; a null Java field yields a null TimedPoint.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "c1.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				// Makes a JNI local reference to the value's Java object for SetValue to store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees it even if SetValue throws;
					// the Java field holds its own reference, so the stored object is unaffected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/field[@name='c2']"
		[Register ("c2")]
		public global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint C2 {
			get {
				const string __id = "c2.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				// Reads the field the same way C1 does, keyed by the c2 descriptor instead.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "c2.Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One lookup table per class, shared by every instance; it resolves the Java class and the
		/// field and method IDs named by the id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints", typeof (ControlTimedPoints));

		/// <summary>
		/// Raw handle of the Java class reference that _members holds.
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
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds, so the base can tell this class apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected ControlTimedPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/constructor[@name='ControlTimedPoints' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ControlTimedPoints () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java itself creates
			// an instance of a managed subclass, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing GetType() instead of a fixed type makes a managed subclass create an
				// instance of its own registered Java class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The wrapper takes over the new local reference, and from here Handle is nonzero.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.utils']/class[@name='ControlTimedPoints']/method[@name='set' and count(parameter)=2 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint'] and parameter[2][@type='com.jalrania.android.sdk.signaturepad.utils.TimedPoint']]"
		[Register ("set", "(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints;", "GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler")]
		public unsafe virtual Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints Set (Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c1, Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c2)
		{
			// The descriptor names both TimedPoint parameters and the ControlTimedPoints return
			// type and must match the Java method exactly, or the method lookup fails.
			const string __id = "set.(Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;Lcom/jalrania/android/sdk/signaturepad/utils/TimedPoint;)Lcom/jalrania/android/sdk/signaturepad/utils/ControlTimedPoints;";
			// Two argument slots on the stack, in Java parameter order: c1, then c2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument goes to Java as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((c1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c1).Handle);
			__args [1] = new JniArgumentValue ((c2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c2).Handle);
			try {
				// Wraps whatever ControlTimedPoints the Java method returns and takes over its
				// local reference; a Java null comes back as null.
				global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints __rsval = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Only raw handles were passed, so c1 and c2 must stay reachable until the JNI
				// call returns; otherwise the collector could finalize them mid-call.
				GC.KeepAlive (c1);
				GC.KeepAlive (c2);
			}
		}

		/// <summary>
		/// Delegate for calls of set that come from Java, built on first request and then reused.
		/// </summary>
		static Delegate cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register connector on Set;
		/// nothing calls it directly, which is why the unused-member warning is silenced.
		/// </summary>
		static Delegate GetSet_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Handler ()
		{
			// Builds the delegate only once; JNINativeWrapper wraps n_Set so that managed
			// exceptions are handled at the JNI boundary.
			if (cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ == null)
				cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_);
			return cb_set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_;
		}

		static IntPtr n_Set_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_Lcom_jalrania_android_sdk_signaturepad_utils_TimedPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c1, IntPtr native_c2)
		{
			// DoNotTransfer is used because the JNI caller still owns these references, so the
			// wrappers must not release them.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.ControlTimedPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c1 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_c1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint c2 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Utils.TimedPoint> (native_c2, JniHandleOwnership.DoNotTransfer);
			// Calls Set, which may be a managed override, and hands its result back to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (c1, c2));
			return __ret;
		}
#pragma warning restore 0169

	}
}
