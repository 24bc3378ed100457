/*
 * Wraps a Java login-response object so managed code can read four values from it: IsGpn,
 * Merchant, PaymentCapability and UserName. Each getter calls the matching Java getter through the
 * shared _members peer table and turns the returned JNI reference into a managed object or string.
 * Each property also has a static n_ method and a cached-delegate factory named in its Register
 * attribute, so Java calls to that getter can reach a managed subclass's override.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Login {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']"
	[Register ("com/jalrania/android/sdk/login/CLLoginResponse", DoNotGenerateAcw=true)]
	public class CLLoginResponse : global::Com.Jalrania.Android.Sdk.CLResponse {
		/// <summary>
		/// Peer table for this Java class, keyed by its JNI class name and this managed type; the
		/// constructor and every getter resolve their Java methods through it, so each method ID is
		/// looked up once and reused.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/login/CLLoginResponse", typeof (CLLoginResponse));

		/// <summary>
		/// Hides the base class's class_ref so that lookups made through this type get this Java
		/// class's handle rather than CLResponse's.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CLLoginResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/constructor[@name='CLLoginResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CLLoginResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this body runs, making another would leave
			// two Java objects for one managed object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java type; "()V" selects the Java constructor that takes no arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes the wrapper own the new reference instead of leaving the
			// local one for the caller to free.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_isGpn;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on IsGpn, not by a direct call; it builds
		/// the wrapped delegate on first use and hands back the cached one afterwards.
		/// </summary>
		static Delegate GetIsGpnHandler ()
		{
			if (cb_isGpn == null)
				cb_isGpn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGpn);
			return cb_isGpn;
		}

		/// <summary>
		/// Java-to-managed entry for isGpn: it finds the managed peer of native__this and reads
		/// IsGpn, so a managed override answers the Java call. DoNotTransfer leaves the receiver
		/// reference with the JNI call that owns it.
		/// </summary>
		static bool n_IsGpn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGpn;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsGpn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='isGpn' and count(parameter)=0]"
			[Register ("isGpn", "()Z", "GetIsGpnHandler")]
			get {
				const string __id = "isGpn.()Z";
				// The id is the Java method name plus its JNI signature: no arguments, boolean
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getMerchant;
#pragma warning disable 0169
		static Delegate GetGetMerchantHandler ()
		{
			if (cb_getMerchant == null)
				cb_getMerchant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchant);
			return cb_getMerchant;
		}

		static IntPtr n_GetMerchant (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference that Java takes over; a null Merchant becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.Merchant);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLMerchant? Merchant {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getMerchant' and count(parameter)=0]"
			[Register ("getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;", "GetGetMerchantHandler")]
			get {
				const string __id = "getMerchant.()Lcom/jalrania/android/sdk/CLMerchant;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over and frees the returned local reference; a null Java result
				// comes back as null, and an object that already has a managed peer comes back as
				// that peer.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLMerchant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPaymentCapability;
#pragma warning disable 0169
		static Delegate GetGetPaymentCapabilityHandler ()
		{
			if (cb_getPaymentCapability == null)
				cb_getPaymentCapability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaymentCapability);
			return cb_getPaymentCapability;
		}

		static IntPtr n_GetPaymentCapability (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PaymentCapability);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLPaymentCapability? PaymentCapability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getPaymentCapability' and count(parameter)=0]"
			[Register ("getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;", "GetGetPaymentCapabilityHandler")]
			get {
				const string __id = "getPaymentCapability.()Lcom/jalrania/android/sdk/CLPaymentCapability;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLPaymentCapability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUserName;
#pragma warning disable 0169
		static Delegate GetGetUserNameHandler ()
		{
			if (cb_getUserName == null)
				cb_getUserName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserName);
			return cb_getUserName;
		}

		static IntPtr n_GetUserName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Login.CLLoginResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string for the caller from the managed value; a null
			// UserName yields a zero handle.
			return JNIEnv.NewString (__this.UserName);
		}
#pragma warning restore 0169

		public virtual unsafe string? UserName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.login']/class[@name='CLLoginResponse']/method[@name='getUserName' and count(parameter)=0]"
			[Register ("getUserName", "()Ljava/lang/String;", "GetGetUserNameHandler")]
			get {
				const string __id = "getUserName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and frees the local
				// reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
