/*
 * Exposes the Java class com/jalrania/android/sdk/CLApplicationState to C#. Each property or
 * method forwards to the Java getter, setter or method named in its Register attribute, using
 * method IDs cached in the shared _members table. Calls from C# into Java turn managed arguments
 * into JNI references, and turn the returned local references into managed peers or strings. The
 * static n_ callbacks run the opposite way when Java calls a member that a managed subclass
 * overrides. Each callback delegate is built lazily by its Get...Handler method and kept in a
 * static cb_ field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalrania.Android.Sdk {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class already exists, so no Java-side wrapper is
	/// produced for this type itself. The JNI class name here must match the Java class exactly, or
	/// class lookup fails when _members is first used.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrania/android/sdk/CLApplicationState", DoNotGenerateAcw=true)]
	public class CLApplicationState : global::Java.Lang.Object, global::Com.Jalrania.Android.Sdk.ICLApplicationState, global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// One table per type, shared by every accessor below. Method IDs are cached under
		/// "name.signature" keys such as "getUser.()Lcom/jalrania/android/sdk/model/CLUser;". Each
		/// Java method is therefore resolved against the class once and reused on later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members =            new XAPeerMembers ("com/jalrania/android/sdk/CLApplicationState", typeof (CLApplicationState));
		
		/// <summary>
		/// The raw jclass handle taken from _members. The `new` modifier hides the base member, so
		/// code that names this type gets this class's handle rather than the base Java object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the per-type table to the base machinery, so calls made through Java.Lang.Object
		/// resolve against this Java class and not a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the runtime which Java class and managed type
		/// mark this binding level. The runtime uses them when deciding how to dispatch calls on
		/// instances of managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns CLApplicationState's own managed type from the table. It pairs with
		/// ThresholdClass, so both must describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over, copies or leaves alone the incoming reference.
		/// GetObject&lt;CLApplicationState&gt; relies on this constructor when Java hands an
		/// instance across, and no other constructor is declared.
		/// </summary>
		protected CLApplicationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate Java calls when a managed subclass overrides the AWSS3Token getter.
		/// Keeping it in a static field stops the garbage collector from freeing a delegate that
		/// native code still points into.
		/// </summary>
		static Delegate cb_getAWSS3Token;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the handler name string in the Register attribute on the getter,
		/// which is why warning 0169 is silenced around it. The first call builds the delegate and
		/// later calls reuse it. If two first calls race, each builds an equivalent delegate, so
		/// which one is kept makes no difference.
		/// </summary>
		static Delegate GetGetAWSS3TokenHandler ()
		{
			// CreateDelegate wraps the callback so that a managed exception is passed back to Java
			// as a Java exception. Without the wrapper, the exception would unwind through native
			// frames.
			if (cb_getAWSS3Token == null)
				cb_getAWSS3Token = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAWSS3Token);
			return cb_getAWSS3Token;
		}

		/// <summary>
		/// Entry point when Java calls getAWSS3Token on an object whose managed peer overrides it.
		/// native__this is a reference owned by the Java frame, so DoNotTransfer leaves it for the
		/// JNI caller to release.
		/// </summary>
		static IntPtr n_GetAWSS3Token (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer already bound to this Java object, or builds one with the
			// handle constructor. The property read below is virtual, so a subclass override runs.
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which Java owns once the native call returns. A null
			// property value becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AWSS3Token);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for Java-to-managed calls to setAWSS3Token, kept alive for the same
		/// reason as cb_getAWSS3Token.
		/// </summary>
		static Delegate cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute. It builds and caches the setter callback on
		/// first use.
		/// </summary>
		static Delegate GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler ()
		{
			if (cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ == null)
				cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_);
			return cb_setAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_;
		}

		/// <summary>
		/// Java calls this for setAWSS3Token when a managed override exists. Both the receiver and
		/// the argument handles belong to the Java frame.
		/// </summary>
		static void n_SetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_ (IntPtr jnienv, IntPtr native__this, IntPtr native_AWSS3Token)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming token handle without taking ownership. A zero handle yields null,
			// so Java can pass null through to the managed setter.
			global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (native_AWSS3Token, JniHandleOwnership.DoNotTransfer);
			__this.AWSS3Token = AWSS3Token;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read and write crosses into Java, and nothing is cached on the managed side.
		/// Reading after writing returns whatever the Java getter reports, which may be a different
		/// managed wrapper than the one assigned.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token {
			[global::Android.Runtime.Register ("getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAWSS3TokenHandler")]
			get {
				const string __id = "getAWSS3Token.()Lcom/jalrania/android/sdk/model/CLAWSS3Token;";
			
				// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef lets
				// GetObject delete it after binding a peer, so repeated reads do not fill the
				// thread's local reference table. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLAWSS3Token> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler")]
			set {
				const string __id = "setAWSS3Token.(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V";
				// Allocates the single-argument block on the stack, which is why the accessor is
				// marked unsafe. The block is freed when the setter returns and needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null maps to IntPtr.Zero, a Java null. Otherwise the raw handle is read through
				// the Java.Lang.Object cast, and no new reference is created.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Only the raw handle was passed. Without this call, value could become
				// unreachable during the Java call, and its finalizer could release the reference
				// Java is still reading.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getAggregatorId on an overriding subclass. Like
		/// every cb_ field here, it starts null until its handler first runs.
		/// </summary>
		static Delegate cb_getAggregatorId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute. It builds the string-returning callback once
		/// and reuses it.
		/// </summary>
		static Delegate GetGetAggregatorIdHandler ()
		{
			if (cb_getAggregatorId == null)
				cb_getAggregatorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAggregatorId);
			return cb_getAggregatorId;
		}

		/// <summary>
		/// Java's receiver handle is borrowed, not owned, hence DoNotTransfer in the lookup.
		/// </summary>
		static IntPtr n_GetAggregatorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string local reference, which Java owns
			// after the return. A null AggregatorId returns IntPtr.Zero, a Java null.
			return JNIEnv.NewString (__this.AggregatorId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for Java calls to setAggregatorId when a managed override exists.
		/// </summary>
		static Delegate cb_setAggregatorId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback once and caches it in the field above.
		/// </summary>
		static Delegate GetSetAggregatorId_Ljava_lang_String_Handler ()
		{
			if (cb_setAggregatorId_Ljava_lang_String_ == null)
				cb_setAggregatorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAggregatorId_Ljava_lang_String_);
			return cb_setAggregatorId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_aggregatorId is a Java string reference owned by the calling Java frame.
		/// </summary>
		static void n_SetAggregatorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aggregatorId)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the characters into a managed string and leaves the Java reference for the
			// caller to release. A zero handle gives null.
			string aggregatorId = JNIEnv.GetString (native_aggregatorId, JniHandleOwnership.DoNotTransfer);
			__this.AggregatorId = aggregatorId;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-valued state held on the Java side. Every get copies a fresh managed string out
		/// of Java, and every set creates a fresh Java string.
		/// </summary>
		public virtual unsafe string AggregatorId {
			[global::Android.Runtime.Register ("getAggregatorId", "()Ljava/lang/String;", "GetGetAggregatorIdHandler")]
			get {
				const string __id = "getAggregatorId.()Ljava/lang/String;";
			
				// GetString with TransferLocalRef converts the returned Java string and then
				// deletes its local reference. A Java null gives a managed null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setAggregatorId", "(Ljava/lang/String;)V", "GetSetAggregatorId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAggregatorId.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a local reference; a null value gives
				// IntPtr.Zero. Because the caller is managed code rather than a native method
				// frame, Java will not free this reference on its own.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference even if the Java setter throws. Without it, each
					// assignment would hold a local reference slot until the thread detaches, and
					// long-running threads could exhaust the table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCurrentContext. No setter pair exists for this property.
		/// </summary>
		static Delegate cb_getCurrentContext;
#pragma warning disable 0169
		static Delegate GetGetCurrentContextHandler ()
		{
			if (cb_getCurrentContext == null)
				cb_getCurrentContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentContext);
			return cb_getCurrentContext;
		}

		/// <summary>
		/// Runs when Java asks an overriding managed subclass for its Context.
		/// </summary>
		static IntPtr n_GetCurrentContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a Java-owned local reference to the Context. A null Context maps to a Java
			// null.
			return JNIEnv.ToLocalJniHandle (__this.CurrentContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here, since only the getter is bound. The Java object's Context comes back as
		/// an Android.Content.Context peer, and Java controls how long the object lives.
		/// </summary>
		public virtual unsafe global::Android.Content.Context CurrentContext {
			[global::Android.Runtime.Register ("getCurrentContext", "()Landroid/content/Context;", "GetGetCurrentContextHandler")]
			get {
				const string __id = "getCurrentContext.()Landroid/content/Context;";
			
				// TransferLocalRef hands the returned reference to GetObject, which releases it
				// once the peer is bound. Repeated reads therefore do not accumulate references.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isGpn. Its signature returns a bool, not a handle.
		/// </summary>
		static Delegate cb_isGpn;
#pragma warning disable 0169
		static Delegate GetIsGpnHandler ()
		{
			// The Func<IntPtr, IntPtr, bool> shape matches the Java ()Z descriptor: environment,
			// receiver, and a boolean result.
			if (cb_isGpn == null)
				cb_isGpn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGpn);
			return cb_isGpn;
		}

		/// <summary>
		/// A boolean result crosses JNI directly, so no reference is created or freed on this path.
		/// </summary>
		static bool n_IsGpn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gpn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setGpn, whose Java descriptor is (Z)V.
		/// </summary>
		static Delegate cb_setGpn_Z;
#pragma warning disable 0169
		static Delegate GetSetGpn_ZHandler ()
		{
			if (cb_setGpn_Z == null)
				cb_setGpn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGpn_Z);
			return cb_setGpn_Z;
		}

		/// <summary>
		/// Java passes the boolean by value, so only the receiver handle needs a lookup.
		/// </summary>
		static void n_SetGpn_Z (IntPtr jnienv, IntPtr native__this, bool gpn)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gpn = gpn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java isGpn/setGpn pair onto one property; the Java names do not follow a
		/// get/set prefix pattern. Both Register attributes must keep their exact Java names and
		/// descriptors for the method lookup to succeed.
		/// </summary>
		public virtual unsafe bool Gpn {
			[global::Android.Runtime.Register ("isGpn", "()Z", "GetIsGpnHandler")]
			get {
				const string __id = "isGpn.()Z";
			
				// InvokeVirtualBooleanMethod returns the jboolean as a C# bool, and no reference
				// needs cleanup.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			}
			
			[global::Android.Runtime.Register ("setGpn", "(Z)V", "GetSetGpn_ZHandler")]
			set {
				const string __id = "setGpn.(Z)V";
				// One stack slot carries the boolean. GC.KeepAlive is not needed because no
				// managed object's handle is passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for isNetworkConnected, a getter-only member.
		/// </summary>
		static Delegate cb_isNetworkConnected;
#pragma warning disable 0169
		static Delegate GetIsNetworkConnectedHandler ()
		{
			if (cb_isNetworkConnected == null)
				cb_isNetworkConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkConnected);
			return cb_isNetworkConnected;
		}

		/// <summary>
		/// Lets Java read the value from a managed override of IsNetworkConnected.
		/// </summary>
		static bool n_IsNetworkConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only and not cached: every read calls Java, so two consecutive reads can differ if
		/// the Java state changes in between.
		/// </summary>
		public virtual unsafe bool IsNetworkConnected {
			[global::Android.Runtime.Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler")]
			get {
				const string __id = "isNetworkConnected.()Z";
			
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Callback delegate for the isPlayServiceAvailable getter. Writes go through
		/// SetPlayServiceAvailable further down instead of a property setter.
		/// </summary>
		static Delegate cb_isPlayServiceAvailable;
#pragma warning disable 0169
		static Delegate GetIsPlayServiceAvailableHandler ()
		{
			if (cb_isPlayServiceAvailable == null)
				cb_isPlayServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlayServiceAvailable);
			return cb_isPlayServiceAvailable;
		}

		/// <summary>
		/// Forwards Java's call to the managed, possibly overridden, IsPlayServiceAvailable.
		/// </summary>
		static bool n_IsPlayServiceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPlayServiceAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the getter is bound here. The paired write is the separate SetPlayServiceAvailable
		/// method, whose Java name has a different capitalization.
		/// </summary>
		public virtual unsafe bool IsPlayServiceAvailable {
			[global::Android.Runtime.Register ("isPlayServiceAvailable", "()Z", "GetIsPlayServiceAvailableHandler")]
			get {
				const string __id = "isPlayServiceAvailable.()Z";
			
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Callback delegate for getJsonHttpUtil, another getter-only member.
		/// </summary>
		static Delegate cb_getJsonHttpUtil;
#pragma warning disable 0169
		static Delegate GetGetJsonHttpUtilHandler ()
		{
			if (cb_getJsonHttpUtil == null)
				cb_getJsonHttpUtil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsonHttpUtil);
			return cb_getJsonHttpUtil;
		}

		/// <summary>
		/// Returns the managed override's ICLJsonHttpUtil to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetJsonHttpUtil (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JsonHttpUtil);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed to the ICLJsonHttpUtil interface rather than a class, so the returned wrapper is
		/// whatever GetObject provides for that interface. Only a getter is bound.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
			[global::Android.Runtime.Register ("getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;", "GetGetJsonHttpUtilHandler")]
			get {
				const string __id = "getJsonHttpUtil.()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;";
			
				// The Java result is a local reference released by GetObject under
				// TransferLocalRef. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getKeyJCE.
		/// </summary>
		static Delegate cb_getKeyJCE;
#pragma warning disable 0169
		static Delegate GetGetKeyJCEHandler ()
		{
			if (cb_getKeyJCE == null)
				cb_getKeyJCE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyJCE);
			return cb_getKeyJCE;
		}

		/// <summary>
		/// Gives Java the managed KeyJCE value as a fresh local reference, or a Java null.
		/// </summary>
		static IntPtr n_GetKeyJCE (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KeyJCE);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setKeyJCE, whose Java descriptor takes a CLKeyJCE.
		/// </summary>
		static Delegate cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
#pragma warning disable 0169
		static Delegate GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler ()
		{
			if (cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ == null)
				cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_);
			return cb_setKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_;
		}

		/// <summary>
		/// Runs for Java calls to setKeyJCE on an overriding managed subclass.
		/// </summary>
		static void n_SetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyJCE)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed CLKeyJCE handle. A zero handle becomes null.
			global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE keyJCE = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (native_keyJCE, JniHandleOwnership.DoNotTransfer);
			__this.KeyJCE = keyJCE;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored and read on the Java side through getKeyJCE/setKeyJCE. The managed property holds
		/// no copy of its own.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE KeyJCE {
			[global::Android.Runtime.Register ("getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;", "GetGetKeyJCEHandler")]
			get {
				const string __id = "getKeyJCE.()Lcom/jalrania/android/sdk/model/CLKeyJCE;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler")]
			set {
				const string __id = "setKeyJCE.(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a Java null. Otherwise the existing handle is passed
				// without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has returned, since only its raw
				// handle was passed.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getMerchant.
		/// </summary>
		static Delegate cb_getMerchant;
#pragma warning disable 0169
		static Delegate GetGetMerchantHandler ()
		{
			if (cb_getMerchant == null)
				cb_getMerchant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchant);
			return cb_getMerchant;
		}

		/// <summary>
		/// Returns the overriding subclass's Merchant to Java as a local reference that Java owns.
		/// </summary>
		static IntPtr n_GetMerchant (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Merchant);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setMerchant.
		/// </summary>
		static Delegate cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
#pragma warning disable 0169
		static Delegate GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler ()
		{
			if (cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ == null)
				cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_);
			return cb_setMerchant_Lcom_jalrania_android_sdk_CLMerchant_;
		}

		/// <summary>
		/// Turns the borrowed CLMerchant handle into a managed peer before calling the virtual
		/// setter.
		/// </summary>
		static void n_SetMerchant_Lcom_jalrania_android_sdk_CLMerchant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchant)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLMerchant merchant = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (native_merchant, JniHandleOwnership.DoNotTransfer);
			__this.Merchant = merchant;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getMerchant/setMerchant. Assigning null passes a Java null through to
		/// setMerchant.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLMerchant Merchant {
			[global::Android.Runtime.Register ("getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;", "GetGetMerchantHandler")]
			get {
				const string __id = "getMerchant.()Lcom/jalrania/android/sdk/CLMerchant;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setMerchant", "(Lcom/jalrania/android/sdk/CLMerchant;)V", "GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler")]
			set {
				const string __id = "setMerchant.(Lcom/jalrania/android/sdk/CLMerchant;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Without this call, the collector could reclaim value while Java still reads the
				// handle passed above.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getPaymentCapability.
		/// </summary>
		static Delegate cb_getPaymentCapability;
#pragma warning disable 0169
		static Delegate GetGetPaymentCapabilityHandler ()
		{
			if (cb_getPaymentCapability == null)
				cb_getPaymentCapability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentCapability);
			return cb_getPaymentCapability;
		}

		/// <summary>
		/// Java-to-managed path for the PaymentCapability getter.
		/// </summary>
		static IntPtr n_GetPaymentCapability (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaymentCapability);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setPaymentCapability.
		/// </summary>
		static Delegate cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
#pragma warning disable 0169
		static Delegate GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler ()
		{
			if (cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ == null)
				cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_);
			return cb_setPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_;
		}

		/// <summary>
		/// Wraps the borrowed CLPaymentCapability handle, mapping zero to null, and calls the
		/// virtual setter.
		/// </summary>
		static void n_SetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paymentCapability)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLPaymentCapability paymentCapability = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (native_paymentCapability, JniHandleOwnership.DoNotTransfer);
			__this.PaymentCapability = paymentCapability;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and written through the Java accessor pair in the Register attributes. Each read
		/// makes a new JNI call.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPaymentCapability PaymentCapability {
			[global::Android.Runtime.Register ("getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;", "GetGetPaymentCapabilityHandler")]
			get {
				const string __id = "getPaymentCapability.()Lcom/jalrania/android/sdk/CLPaymentCapability;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler")]
			set {
				const string __id = "setPaymentCapability.(Lcom/jalrania/android/sdk/CLPaymentCapability;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive across the Java call for the same reason as the other
				// reference-typed setters.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getPrinterCompanion.
		/// </summary>
		static Delegate cb_getPrinterCompanion;
#pragma warning disable 0169
		static Delegate GetGetPrinterCompanionHandler ()
		{
			if (cb_getPrinterCompanion == null)
				cb_getPrinterCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterCompanion);
			return cb_getPrinterCompanion;
		}

		/// <summary>
		/// Returns the managed PrinterCompanion to Java as a local reference, or a Java null.
		/// </summary>
		static IntPtr n_GetPrinterCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setPrinterCompanion. The long name encodes the full Java parameter
		/// type.
		/// </summary>
		static Delegate cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
#pragma warning disable 0169
		static Delegate GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler ()
		{
			if (cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ == null)
				cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_);
			return cb_setPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_;
		}

		/// <summary>
		/// Java calls this for setPrinterCompanion when a managed override is present.
		/// </summary>
		static void n_SetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the companion handle. A zero handle means Java passed null.
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion printerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (native_printerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.PrinterCompanion = printerCompanion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access calls into Java; the managed wrapper returned by the getter is looked up or
		/// created at that moment.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion PrinterCompanion {
			[global::Android.Runtime.Register ("getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;", "GetGetPrinterCompanionHandler")]
			get {
				const string __id = "getPrinterCompanion.()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler")]
			set {
				const string __id = "setPrinterCompanion.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getPropertyHolder, which has no setter counterpart.
		/// </summary>
		static Delegate cb_getPropertyHolder;
#pragma warning disable 0169
		static Delegate GetGetPropertyHolderHandler ()
		{
			if (cb_getPropertyHolder == null)
				cb_getPropertyHolder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyHolder);
			return cb_getPropertyHolder;
		}

		/// <summary>
		/// Lets Java obtain PropertyHolder from a managed override.
		/// </summary>
		static IntPtr n_GetPropertyHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PropertyHolder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. Its return type is CLPropertiesHolder, though the member name is
		/// PropertyHolder; the Java name getPropertyHolder is what the method lookup uses.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPropertiesHolder PropertyHolder {
			[global::Android.Runtime.Register ("getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;", "GetGetPropertyHolderHandler")]
			get {
				const string __id = "getPropertyHolder.()Lcom/jalrania/android/sdk/CLPropertiesHolder;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPropertiesHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getReaderCompanion.
		/// </summary>
		static Delegate cb_getReaderCompanion;
#pragma warning disable 0169
		static Delegate GetGetReaderCompanionHandler ()
		{
			if (cb_getReaderCompanion == null)
				cb_getReaderCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderCompanion);
			return cb_getReaderCompanion;
		}

		/// <summary>
		/// Returns the overriding subclass's ReaderCompanion to Java as a local reference.
		/// </summary>
		static IntPtr n_GetReaderCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReaderCompanion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setReaderCompanion.
		/// </summary>
		static Delegate cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
#pragma warning disable 0169
		static Delegate GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler ()
		{
			if (cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ == null)
				cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_);
			return cb_setReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_;
		}

		/// <summary>
		/// Java-to-managed path for setReaderCompanion. Both handles are owned by the Java caller.
		/// </summary>
		static void n_SetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerCompanion)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion readerCompanion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (native_readerCompanion, JniHandleOwnership.DoNotTransfer);
			__this.ReaderCompanion = readerCompanion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java reader companion accessors. A null assignment is passed to Java as
		/// null rather than rejected here.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion ReaderCompanion {
			[global::Android.Runtime.Register ("getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;", "GetGetReaderCompanionHandler")]
			get {
				const string __id = "getReaderCompanion.()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler")]
			set {
				const string __id = "setReaderCompanion.(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the passed companion reachable until setReaderCompanion returns in Java.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getSessionKey.
		/// </summary>
		static Delegate cb_getSessionKey;
#pragma warning disable 0169
		static Delegate GetGetSessionKeyHandler ()
		{
			if (cb_getSessionKey == null)
				cb_getSessionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionKey);
			return cb_getSessionKey;
		}

		/// <summary>
		/// Copies the managed SessionKey into a new Java string owned by Java after return. A null
		/// key gives a Java null.
		/// </summary>
		static IntPtr n_GetSessionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setSessionKey.
		/// </summary>
		static Delegate cb_setSessionKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionKey_Ljava_lang_String_ == null)
				cb_setSessionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionKey_Ljava_lang_String_);
			return cb_setSessionKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the key as a borrowed Java string reference.
		/// </summary>
		static void n_SetSessionKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the key text into managed memory and leaves the Java reference alone.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.SessionKey = key;
		}
#pragma warning restore 0169

		/// <summary>
		/// String state held in Java. Reads and writes each copy the text across the boundary, so
		/// the managed string and the Java string are separate objects.
		/// </summary>
		public virtual unsafe string SessionKey {
			[global::Android.Runtime.Register ("getSessionKey", "()Ljava/lang/String;", "GetGetSessionKeyHandler")]
			get {
				const string __id = "getSessionKey.()Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setSessionKey", "(Ljava/lang/String;)V", "GetSetSessionKey_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSessionKey.(Ljava/lang/String;)V";
				// Creates a temporary Java string for the call; a null value becomes IntPtr.Zero.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string reference on every path, including when
					// setSessionKey throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getTransactionType.
		/// </summary>
		static Delegate cb_getTransactionType;
#pragma warning disable 0169
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		/// <summary>
		/// Returns the managed TransactionType to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setTransactionType.
		/// </summary>
		static Delegate cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
#pragma warning disable 0169
		static Delegate GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler ()
		{
			if (cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == null)
				cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_);
			return cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		}

		/// <summary>
		/// Wraps the borrowed TransactionType handle and passes it to the virtual setter.
		/// </summary>
		static void n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionType)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
			__this.TransactionType = transactionType;
		}
#pragma warning restore 0169

		/// <summary>
		/// TransactionType is a Java reference type here, not a C# enum, so it can be null on both
		/// sides.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
			[global::Android.Runtime.Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler")]
			get {
				const string __id = "getTransactionType.()Lcom/jalrania/android/sdk/bean/TransactionType;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler")]
			set {
				const string __id = "setTransactionType.(Lcom/jalrania/android/sdk/bean/TransactionType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getUser.
		/// </summary>
		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		/// <summary>
		/// Hands the managed User back to Java as a local reference, or a Java null.
		/// </summary>
		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setUser.
		/// </summary>
		static Delegate cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
#pragma warning disable 0169
		static Delegate GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler ()
		{
			if (cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ == null)
				cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_);
			return cb_setUser_Lcom_jalrania_android_sdk_model_CLUser_;
		}

		/// <summary>
		/// Runs for Java calls to setUser on an overriding managed subclass.
		/// </summary>
		static void n_SetUser_Lcom_jalrania_android_sdk_model_CLUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Model.CLUser user = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLUser> (native_user, JniHandleOwnership.DoNotTransfer);
			__this.User = user;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getUser/setUser on the Java object. Nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Model.CLUser User {
			[global::Android.Runtime.Register ("getUser", "()Lcom/jalrania/android/sdk/model/CLUser;", "GetGetUserHandler")]
			get {
				const string __id = "getUser.()Lcom/jalrania/android/sdk/model/CLUser;";
			
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLUser> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V", "GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler")]
			set {
				const string __id = "setUser.(Lcom/jalrania/android/sdk/model/CLUser;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the assigned CLUser reachable while Java uses its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for the Java method whose name begins with an uppercase S, matching
		/// the Register string below.
		/// </summary>
		static Delegate cb_SetPlayServiceAvailable_Z;
#pragma warning disable 0169
		static Delegate GetSetPlayServiceAvailable_ZHandler ()
		{
			if (cb_SetPlayServiceAvailable_Z == null)
				cb_SetPlayServiceAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayServiceAvailable_Z);
			return cb_SetPlayServiceAvailable_Z;
		}

		/// <summary>
		/// Runs when Java calls SetPlayServiceAvailable on an overriding managed subclass. The
		/// boolean arrives by value.
		/// </summary>
		static void n_SetPlayServiceAvailable_Z (IntPtr jnienv, IntPtr native__this, bool isPlayServiceAvailable)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayServiceAvailable (isPlayServiceAvailable);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method name is spelled SetPlayServiceAvailable, with a capital S. JNI lookup is
		/// case-sensitive, so the __id below must keep that exact spelling, or resolution fails at
		/// the first call.
		/// </summary>
		[global::Android.Runtime.Register ("SetPlayServiceAvailable", "(Z)V", "GetSetPlayServiceAvailable_ZHandler")]
		public virtual unsafe void SetPlayServiceAvailable (bool isPlayServiceAvailable)
		{
			const string __id = "SetPlayServiceAvailable.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the flag by value. No reference is created, so nothing needs freeing or
			// keeping alive.
			__args [0] = new JniArgumentValue (isPlayServiceAvailable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback delegate for setCardProcessingMode, a write-only member with no getter bound.
		/// </summary>
		static Delegate cb_setCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_;
#pragma warning disable 0169
		static Delegate GetSetCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_Handler ()
		{
			if (cb_setCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_ == null)
				cb_setCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_);
			return cb_setCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_;
		}

		/// <summary>
		/// Wraps the borrowed mode handle, with zero meaning null, and calls the virtual method.
		/// </summary>
		static void n_SetCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardProcessingMode)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.CLCardProcessingMode cardProcessingMode = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLCardProcessingMode> (native_cardProcessingMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCardProcessingMode (cardProcessingMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Write-only, since no getter for the mode is bound in this class. The value is passed
		/// straight to Java's setCardProcessingMode.
		/// </summary>
		[global::Android.Runtime.Register ("setCardProcessingMode", "(Lcom/jalrania/android/sdk/CLCardProcessingMode;)V", "GetSetCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_Handler")]
		public virtual unsafe void SetCardProcessingMode (global::Com.Jalrania.Android.Sdk.CLCardProcessingMode cardProcessingMode)
		{
			const string __id = "setCardProcessingMode.(Lcom/jalrania/android/sdk/CLCardProcessingMode;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cardProcessingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardProcessingMode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps cardProcessingMode reachable until the Java call completes, since only its raw
			// handle was passed.
			GC.KeepAlive (cardProcessingMode);
		}

		/// <summary>
		/// Callback delegate for setOAuthToken, another write-only member.
		/// </summary>
		static Delegate cb_setOAuthToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOAuthToken_Ljava_lang_String_Handler ()
		{
			if (cb_setOAuthToken_Ljava_lang_String_ == null)
				cb_setOAuthToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOAuthToken_Ljava_lang_String_);
			return cb_setOAuthToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the token as a borrowed Java string reference.
		/// </summary>
		static void n_SetOAuthToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oauthToken)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the token into a managed string; a zero handle gives null.
			string oauthToken = JNIEnv.GetString (native_oauthToken, JniHandleOwnership.DoNotTransfer);
			__this.SetOAuthToken (oauthToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Write-only: no getter for the token is bound here, so the value cannot be read back
		/// through this class.
		/// </summary>
		[global::Android.Runtime.Register ("setOAuthToken", "(Ljava/lang/String;)V", "GetSetOAuthToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOAuthToken (string oauthToken)
		{
			const string __id = "setOAuthToken.(Ljava/lang/String;)V";
			// Makes a temporary Java string for the call, or IntPtr.Zero when oauthToken is null.
			IntPtr native_oauthToken = JNIEnv.NewString (oauthToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oauthToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string reference whether or not setOAuthToken throws.
				JNIEnv.DeleteLocalRef (native_oauthToken);
			}
		}

		/// <summary>
		/// Callback delegate for setTransactionName.
		/// </summary>
		static Delegate cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
#pragma warning disable 0169
		static Delegate GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler ()
		{
			if (cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ == null)
				cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_);
			return cb_setTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_;
		}

		/// <summary>
		/// Runs when Java calls setTransactionName on an overriding managed subclass.
		/// </summary>
		static void n_SetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionName)
		{
			global::Com.Jalrania.Android.Sdk.CLApplicationState __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLApplicationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed CLTransactionNameEnum handle. Zero becomes null.
			global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum transactionName = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum> (native_transactionName, JniHandleOwnership.DoNotTransfer);
			__this.SetTransactionName (transactionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Write-only setter taking a Java CLTransactionNameEnum object. Its name does not match
		/// the TransactionType property, and the two call different Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V", "GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler")]
		public virtual unsafe void SetTransactionName (global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum transactionName)
		{
			const string __id = "setTransactionName.(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transactionName == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionName).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps transactionName alive until Java has finished with its handle.
			GC.KeepAlive (transactionName);
		}

	}
}
