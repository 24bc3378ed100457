/*
 * Wraps a Java object that implements the settlement handler interface so that C# can call its
 * doSettlement through ICLSettlementHandler. Construction validates the Java type and holds the
 * object's concrete class with a global reference. DoSettlement resolves its method ID from that
 * class on first use, then converts both strings to Java, makes the call and frees them. The n_
 * method handles calls coming from Java, turning the two Java strings into managed ones for the
 * managed implementation.
 */
using System;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Settlement {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='ICLSettlementHandler']"
	[Register ("com/jalrania/android/sdk/settlement/ICLSettlementHandler", DoNotGenerateAcw=true)]
	internal class ICLSettlementHandlerInvoker : Java.Lang.Object, ICLSettlementHandler {
		/// <summary>
		/// Keyed by the interface name, and used only for the type check and the Threshold type.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/settlement/ICLSettlementHandler", typeof (ICLSettlementHandlerInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			// Dispatch is judged against the concrete class of the wrapped object.
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICLSettlementHandler GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSettlementHandler> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs: a handle that does not implement the interface
		/// raises an InvalidCastException naming its real class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.jalrania.android.sdk.settlement.ICLSettlementHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded delete followed by zeroing, so repeated disposal leaves nothing to release
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so that it
			// outlives this call, and the local one is freed straight away.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}
		static Delegate cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDoSettlement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoSettlement_Ljava_lang_String_Ljava_lang_String_);
			return cb_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_DoSettlement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Converts both Java strings without taking over their references; a Java null arrives
			// as null despite the !.
			ICLSettlementHandler __this = Java.Lang.Object.GetObject<ICLSettlementHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DoSettlement (p0!, p1!);
		}

		IntPtr id_doSettlement_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='ICLSettlementHandler']/method[@name='doSettlement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		public unsafe void DoSettlement (string? p0, string? p1)
		{
			// Looked up on the first call only; later calls reuse the cached ID.
			if (id_doSettlement_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_doSettlement_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doSettlement", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string becomes a local Java reference, and null gives a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_doSettlement_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local references are freed right after the call, so repeated calls do not fill
			// the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
