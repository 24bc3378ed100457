/*
 * Exposes Java payment types to managed code by wrapping Java objects in managed peers: an enum of
 * routing kinds, debit and credit payment classes, an installment payment class with a settable
 * item set, and an internal wrapper for Java objects that implement a service callback interface.
 * Every call crosses JNI through a static `_members` table per type, which looks up and caches
 * Java fields and methods by strings of the form name.signature. Calls from managed code into Java
 * convert arguments to JNI local references and release them afterwards. Calls from Java into
 * managed code arrive through static n_ methods, whose delegates are built once and handed out by
 * the Get...Handler methods named in Register attributes. Constructors build the Java object in
 * three ordered steps (start, bind handle, finish), so the managed peer and its Java object are
 * linked before the Java constructor completes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLRoutingType", DoNotGenerateAcw=true)]
	public sealed class CLRoutingType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/field[@name='CREDIT_OFF_US']"
		[Register ("CREDIT_OFF_US")]
		public static CLRoutingType CreditOffUs {
			// Each read does a fresh static field lookup through `_members` and wraps the result,
			// so callers get a managed peer of the Java enum constant rather than a value cached
			// in managed code.
			get {
				// The key "CREDIT_OFF_US.Lcom/jalrania/android/sdk/CLRoutingType;" is the field
				// name, a dot, then its JNI type signature (L...; for an object type).
				// TransferLocalRef hands the local reference returned by GetObjectValue to
				// GetObject, so it is not freed separately here.
				return global::Java.Lang.Object.GetObject<CLRoutingType> (_members.StaticFields.GetObjectValue ("CREDIT_OFF_US.Lcom/jalrania/android/sdk/CLRoutingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/field[@name='CREDIT_ON_US']"
		[Register ("CREDIT_ON_US")]
		public static CLRoutingType CreditOnUs {
			get {
				// Same lookup as CreditOffUs; only the field name in the key differs, and it must
				// match the Java constant exactly or the field lookup fails at run time.
				return global::Java.Lang.Object.GetObject<CLRoutingType> (_members.StaticFields.GetObjectValue ("CREDIT_ON_US.Lcom/jalrania/android/sdk/CLRoutingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/field[@name='DEBIT_OFF_US']"
		[Register ("DEBIT_OFF_US")]
		public static CLRoutingType DebitOffUs {
			get {
				// Same pattern as the other constants; the string before the dot selects the Java
				// field.
				return global::Java.Lang.Object.GetObject<CLRoutingType> (_members.StaticFields.GetObjectValue ("DEBIT_OFF_US.Lcom/jalrania/android/sdk/CLRoutingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/field[@name='DEBIT_ON_US']"
		[Register ("DEBIT_ON_US")]
		public static CLRoutingType DebitOnUs {
			get {
				// Same pattern as the other constants; the string before the dot selects the Java
				// field.
				return global::Java.Lang.Object.GetObject<CLRoutingType> (_members.StaticFields.GetObjectValue ("DEBIT_ON_US.Lcom/jalrania/android/sdk/CLRoutingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/field[@name='MAESTRO_OFF_US']"
		[Register ("MAESTRO_OFF_US")]
		public static CLRoutingType MaestroOffUs {
			get {
				// Same pattern as the other constants; the string before the dot selects the Java
				// field.
				return global::Java.Lang.Object.GetObject<CLRoutingType> (_members.StaticFields.GetObjectValue ("MAESTRO_OFF_US.Lcom/jalrania/android/sdk/CLRoutingType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the class reference held by `_members`;
		/// `new` hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base peer machinery this type's member table, so inherited members resolve
		/// fields and methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type that this peer reports to the base machinery when it
		/// resolves calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; `transfer` says whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal CLRoutingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/method[@name='getDesc' and count(parameter)=0]"
		public unsafe string Desc {
			// The Register attribute ties this getter to the Java method getDesc with JNI
			// signature ()Ljava/lang/String; (no arguments, returns a String).
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				// Calls getDesc on the Java constant and turns the returned Java string into a
				// managed string; TransferLocalRef lets GetString release the local reference it
				// receives.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDesc.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/method[@name='isOnUs' and count(parameter)=0]"
		public unsafe bool IsOnUs {
			// The signature ()Z means no arguments and a boolean result, so the key below is
			// "isOnUs.()Z".
			[Register ("isOnUs", "()Z", "GetIsOnUsHandler")]
			get {
				// The result is a JNI boolean read straight from the Java method; no reference is
				// created, so nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isOnUs.()Z", this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/method[@name='getByDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByDesc", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLRoutingType;", "")]
		public static unsafe CLRoutingType GetByDesc (string desc)
		{
			// The managed string is copied into a new Java string whose local reference this
			// method owns and releases in the finally block.
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				// One argument slot on the stack matches the single String parameter in the
				// signature; the order of slots must follow the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_desc);
				// Calls the static Java method getByDesc; what it returns for a text that matches
				// no constant is decided on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByDesc.(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLRoutingType;", __args);
				return global::Java.Lang.Object.GetObject<CLRoutingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the local reference table does not keep
				// the temporary string.
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLRoutingType;", "")]
		public static unsafe CLRoutingType ValueOf (string name)
		{
			// Same flow as GetByDesc, but it calls the enum's valueOf, which matches the Java
			// constant name such as "DEBIT_ON_US" rather than a description text.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// For a standard Java enum, valueOf throws when no constant has the given name,
				// and that Java exception surfaces to the managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/CLRoutingType;", __args);
				return global::Java.Lang.Object.GetObject<CLRoutingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java name string whether or not valueOf succeeded.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/enum[@name='CLRoutingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalrania/android/sdk/CLRoutingType;", "")]
		public static unsafe CLRoutingType[] Values ()
		{
			// values() returns a Java array of the constants; GetArray converts it into a managed
			// CLRoutingType array and takes over the returned local reference.
			return (CLRoutingType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/CLRoutingType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CLRoutingType));
		}

		/// <summary>
		/// Per-type JNI member table keyed by the Java class name; every field, method and
		/// constructor call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLRoutingType", typeof (CLRoutingType));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLDebitPay", DoNotGenerateAcw=true)]
	public class CLDebitPay : global::Com.Jalrania.Android.Sdk.CLRegularPay {


		/// <summary>
		/// Java class handle for CLDebitPay, read from this type's own member table rather than the
		/// base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overridden so inherited CLRegularPay members resolve against the CLDebitPay Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type that this peer reports to the base machinery when it
		/// resolves calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; protected so that only subclasses
		/// and the runtime's peer creation use it.
		/// </summary>
		protected CLDebitPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']/constructor[@name='CLDebitPay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLDebitPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is normally zero here; it is
			// already set when the peer was bound to an existing Java object, and then no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the actual managed type, so a managed subclass of CLDebitPay gets a
			// Java instance of its own Java class rather than the base one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding the handle before FinishCreateInstance lets callbacks from Java during
			// construction find this managed peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor; this must follow SetHandle and use the same
			// signature "()V" as the start step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLDebitPay']/constructor[@name='CLDebitPay' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe CLDebitPay (global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a handle is already bound, as in the no-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection into a Java Set; the local reference it returns
			// belongs to this constructor and is released in the finally block.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_validCardSchemes);
				// The "(Ljava/util/Set;)V" signature selects the Java constructor that takes one
				// Set; the same argument array is passed to both the start and finish steps.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
			} finally {
				// Releases the Set reference even when construction throws.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
				// Keeps the managed collection reachable until the Java constructor has returned,
				// so it is not collected while its Java Set is in use.
				global::System.GC.KeepAlive (validCardSchemes);
			}
		}

		/// <summary>
		/// Member table for CLDebitPay; class_ref, ThresholdClass and the constructors all read
		/// from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLDebitPay", typeof (CLDebitPay));
	}

	/// <summary>
	/// Wraps a Java object that implements the Java interface CLServiceCallback, so it can be used
	/// as an ICLServiceCallback; it also holds the static entry points through which Java calls
	/// reach a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLServiceCallback", DoNotGenerateAcw=true)]
	internal class ICLServiceCallbackInvoker : global::Java.Lang.Object, ICLServiceCallback {

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; method IDs are looked
		/// up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Member table for the interface, returned so the base machinery resolves calls against
		/// CLServiceCallback.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref, not the interface, so each wrapper answers
		/// with its own object's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JNI handle as ICLServiceCallback; `transfer` decides whether the given reference
		/// is taken over or left with the caller.
		/// </summary>
		public static ICLServiceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICLServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement CLServiceCallback is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class and the expected
			// interface, for example "Unable to convert instance of type 'java.lang.String' to
			// type 'com.jalrania.android.sdk.CLServiceCallback'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.CLServiceCallback"));
			return handle;
		}
		/// <summary>
		/// Releases the global class reference before the base class releases the object itself;
		/// resetting to zero afterwards makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so the handle is checked before it is
		/// stored.
		/// </summary>
		public ICLServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until control returns
			// to Java; it is promoted to a global reference so class_ref stays valid for the
			// wrapper's life, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onServiceError; static, so one delegate
		/// serves all instances.
		/// </summary>
		static Delegate cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request; JNINativeWrapper.CreateDelegate wraps
		/// n_OnServiceError so that managed exceptions thrown inside it are handled at the JNI
		/// boundary. The unsynchronized null check may create the delegate more than once under
		/// races, and whichever is stored last is kept.
		/// </summary>
		static Delegate GetOnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Entry point called from Java with the JNI environment, the Java object and two argument
		/// handles; it converts them to managed objects and forwards to the managed implementation.
		/// </summary>
		static void n_OnServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for every handle because the references belong to the Java
			// caller and must not be freed here.
			global::Com.Jalrania.Android.Sdk.ICLServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so a managed implementation receives the call and
			// its own OnServiceError runs.
			__this.OnServiceError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first call; zero means not yet looked up, and the
		/// lookup is against this object's concrete class.
		/// </summary>
		IntPtr id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Managed-to-Java call: looks up onServiceError with signature
		/// (Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V, converts both arguments to
		/// local references, calls the Java method and then frees the references.
		/// </summary>
		public unsafe void OnServiceError (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceError", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
			// ToLocalJniHandle creates new local references owned by this method; they are deleted
			// after CallVoidMethod.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// The two JValue slots follow the Java parameter order: the Object first, then the
			// CLResponse.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceError_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
			// Deleting right after the call keeps the JNI local reference table from filling when
			// callbacks run many times on one thread.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the single-argument onServiceFailed callback; it is built and used
		/// in the same way as the onServiceError one.
		/// </summary>
		static Delegate cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once with a three-pointer signature (environment, object, one
		/// argument) to match n_OnServiceFailed.
		/// </summary>
		static Delegate GetOnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Java entry point for onServiceFailed; borrows the handles without taking ownership and
		/// forwards to the managed implementation.
		/// </summary>
		static void n_OnServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onServiceFailed, filled on the first call.
		/// </summary>
		IntPtr id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Calls the Java onServiceFailed with signature (Lcom/jalrania/android/sdk/CLResponse;)V,
		/// passing one local reference that is deleted afterwards.
		/// </summary>
		public unsafe void OnServiceFailed (global::Java.Lang.Object p0)
		{
			if (id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceFailed", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceFailed_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for onServiceSuccess, which has the same two-argument shape as
		/// onServiceError.
		/// </summary>
		static Delegate cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Java entry point for onServiceSuccess; both arguments are borrowed from the Java caller
		/// and passed on to the managed implementation.
		/// </summary>
		static void n_OnServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jalrania.Android.Sdk.ICLServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onServiceSuccess, filled on the first call.
		/// </summary>
		IntPtr id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Same steps as OnServiceError: lazy method ID lookup on class_ref, two local references
		/// in parameter order, a void call, then release of both references.
		/// </summary>
		public unsafe void OnServiceSuccess (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			if (id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceSuccess", "(Ljava/lang/Object;Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceSuccess_Ljava_lang_Object_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for onServiceUnauthorized, which has the same one-argument shape as
		/// onServiceFailed.
		/// </summary>
		static Delegate cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
		}

		/// <summary>
		/// Java entry point for onServiceUnauthorized; converts the borrowed handles and forwards
		/// to the managed implementation.
		/// </summary>
		static void n_OnServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.ICLServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.ICLServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceUnauthorized (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for onServiceUnauthorized, filled on the first call.
		/// </summary>
		IntPtr id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_;
		/// <summary>
		/// Calls the Java onServiceUnauthorized with one CLResponse-typed argument, deleting its
		/// local reference after the call.
		/// </summary>
		public unsafe void OnServiceUnauthorized (global::Java.Lang.Object p0)
		{
			if (id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onServiceUnauthorized", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServiceUnauthorized_Lcom_jalrania_android_sdk_CLResponse_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Unlike the payment classes, this table is a plain JniPeerMembers keyed by the interface
		/// name, with the wrapper as its managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/CLServiceCallback", typeof (ICLServiceCallbackInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLCreditPay", DoNotGenerateAcw=true)]
	public class CLCreditPay : global::Com.Jalrania.Android.Sdk.CLRegularPay {


		/// <summary>
		/// Java class handle for CLCreditPay; this class follows the same peer pattern as
		/// CLDebitPay with its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overridden so inherited CLRegularPay members resolve against the CLCreditPay Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type that this peer reports to the base machinery when it
		/// resolves calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CLCreditPay without creating a new Java object.
		/// </summary>
		protected CLCreditPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']/constructor[@name='CLCreditPay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLCreditPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer is bound to an existing Java object, so
			// no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Starts, binds and finishes creation in that order, so a managed subclass is linked
			// to its Java object before the Java constructor body completes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLCreditPay']/constructor[@name='CLCreditPay' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.jalrania.android.sdk.CLCardScheme&gt;']]"
		[Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe CLCreditPay (global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, as in the no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The card scheme collection becomes a Java Set local reference, owned here until the
			// finally block.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_validCardSchemes);
				// Both creation steps get the same one-slot argument array holding the Set handle.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
			} finally {
				// Releases the Set reference and then keeps the managed collection reachable until
				// this point, whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_validCardSchemes);
				global::System.GC.KeepAlive (validCardSchemes);
			}
		}

		/// <summary>
		/// Member table for CLCreditPay, keyed by its Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLCreditPay", typeof (CLCreditPay));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLInstallmentPay']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLInstallmentPay", DoNotGenerateAcw=true)]
	public class CLInstallmentPay : global::Com.Jalrania.Android.Sdk.CLBasePayment {
		/// <summary>
		/// Java class handle for CLInstallmentPay, which derives from CLBasePayment rather than
		/// CLRegularPay.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overridden so inherited CLBasePayment members resolve against the CLInstallmentPay Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type that this peer reports to the base machinery when it
		/// resolves calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CLInstallmentPay without creating a new Java object.
		/// </summary>
		protected CLInstallmentPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLInstallmentPay']/constructor[@name='CLInstallmentPay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLInstallmentPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java object only when no handle has been bound yet; the start, bind,
			// finish order is the same as in the other payment classes.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegates cached for Java calls to getInstallmentItemList and setInstallmentItemList;
		/// they are built only when a handler is requested.
		/// </summary>
		static Delegate cb_getInstallmentItemList;
		static Delegate cb_setInstallmentItemList_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; returns the delegate, creating it on first
		/// use, that lets Java reach a managed override of the getter.
		/// </summary>
		static Delegate GetGetInstallmentItemListHandler ()
		{
			if (cb_getInstallmentItemList == null)
				cb_getInstallmentItemList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallmentItemList);
			return cb_getInstallmentItemList;
		}

		/// <summary>
		/// Called from Java for the getter: it reads the managed InstallmentItemList (which may be
		/// a subclass override) and returns it as a new Java Set local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetInstallmentItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLInstallmentPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference goes back to Java as the result of
			// getInstallmentItemList, so it is not deleted here.
			return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem>.ToLocalJniHandle (__this.InstallmentItemList);
		}

		/// <summary>
		/// Named in the setter's Register attribute; creates the setter delegate once and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetSetInstallmentItemList_Ljava_util_Set_Handler ()
		{
			if (cb_setInstallmentItemList_Ljava_util_Set_ == null)
				cb_setInstallmentItemList_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallmentItemList_Ljava_util_Set_);
			return cb_setInstallmentItemList_Ljava_util_Set_;
		}

		/// <summary>
		/// Called from Java for the setter: it wraps the incoming Java Set as a managed collection
		/// and assigns it through the virtual property.
		/// </summary>
		static void n_SetInstallmentItemList_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installmentItemList)
		{
			global::Com.Jalrania.Android.Sdk.CLInstallmentPay __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLInstallmentPay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Set reference with the Java caller; FromJniHandle returns a
			// managed collection that refers to that Java set.
			global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem> installmentItemList = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem>.FromJniHandle (native_installmentItemList, JniHandleOwnership.DoNotTransfer);
			__this.InstallmentItemList = installmentItemList;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/class[@name='CLInstallmentPay']/method[@name='getInstallmentItemList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem> InstallmentItemList {
			// Registers getInstallmentItemList with signature ()Ljava/util/Set; and the handler
			// the runtime uses when a managed subclass overrides this property.
			[Register ("getInstallmentItemList", "()Ljava/util/Set;", "GetGetInstallmentItemListHandler")]
			get {
				// InvokeVirtualObjectMethod calls the Java getter on this object, and the returned
				// Set local reference is taken over and exposed as an ICollection of installment
				// items.
				return global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInstallmentItemList.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Registers setInstallmentItemList with signature (Ljava/util/Set;)V and the handler
			// used by Java to reach a managed override.
			[Register ("setInstallmentItemList", "(Ljava/util/Set;)V", "GetSetInstallmentItemList_Ljava_util_Set_Handler")]
			set {
				// Converts the assigned collection into a Java Set local reference owned by this
				// setter.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLInstallmentProductItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setter virtually, with the single Set argument in slot zero.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInstallmentItemList.(Ljava/util/Set;)V", this, __args);
				} finally {
					// Releases the Set reference even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the assigned managed collection reachable until the Java setter has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table for CLInstallmentPay; the property and the constructor look up their Java
		/// methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/CLInstallmentPay", typeof (CLInstallmentPay));
	}
}
