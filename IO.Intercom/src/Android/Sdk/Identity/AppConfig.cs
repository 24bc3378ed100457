/*
 * Wraps a Java class as a managed AppConfig so C# code can read its settings and call its methods
 * through JNI. Each getter and method builds a JNI id of the form name.signature, passes it to the
 * shared _members table, and converts the returned primitive, string or object into a managed
 * value. Calls can also run the other way. Each member has a lazily created static delegate and an
 * n_ callback, which Java reaches when a managed subclass overrides that member; the callback
 * finds the managed peer and forwards to the virtual C# member. Instances come from the Context
 * constructor, which creates the Java object, or from the handle constructor, which wraps an
 * existing one.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Identity {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppConfig", DoNotGenerateAcw=true)]
	public class AppConfig : global::Java.Lang.Object {

		/// <summary>
		/// _members is the one JNI lookup table for this class, keyed by the Java class name and
		/// tied to the AppConfig type. Every constructor, getter and method below resolves its Java
		/// method through it. The name given here and the one in the Register attribute on the
		/// class both name the same Java class, so method ids resolve against that class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/identity/AppConfig", typeof (AppConfig));

		/// <summary>
		/// Returns the raw JNI handle of the Java class, read from _members. It is internal, so
		/// code elsewhere in the assembly can reach the class reference without a lookup of its
		/// own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposing _members lets the Java.Lang.Object base route its own JNI work through the same
		/// lookup table that the members below use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name this binding's Java class and managed
		/// type. The runtime compares them with the actual instance to tell a plain AppConfig from
		/// a managed subclass, which affects how virtual calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller. The runtime can take this path when
		/// GetObject&lt;AppConfig&gt; in an n_ callback meets a Java object that has no managed
		/// peer yet.
		/// </summary>
		protected AppConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/constructor[@name='AppConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppConfig (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one android.content.Context parameter, and V
			// for the void return that all JNI constructors have.
			const string __id = "(Landroid/content/Context;)V";

			// The base was called with IntPtr.Zero, so a non-zero Handle means a peer already
			// exists. This happens when Java created the object first and the runtime is now
			// activating its managed subclass. Returning here keeps a second Java object from
			// being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, holding the Context handle for the Java
				// constructor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, so the Java constructor receives null
				// instead of the managed code dereferencing it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this,
				// which may be a managed subclass rather than AppConfig, and returns a local
				// reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands that local reference to this wrapper, which keeps its own
				// reference from then on. Without SetHandle, the calls that follow would have no
				// object to act on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same id and arguments.
				// It comes after SetHandle, so the peer already holds the new object's handle
				// while the constructor runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until both JNI calls finish. Until then the garbage
				// collector cannot collect it and release its Java object while only its raw
				// handle is in use.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getBatchUserUpdatePeriodMs. It stays
		/// null until the runtime asks for the handler, and one instance is shared by all AppConfig
		/// objects.
		/// </summary>
		static Delegate cb_getBatchUserUpdatePeriodMs;
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when registering native methods for a managed subclass, and the null check builds the
		/// wrapper only once. If two threads race here, each builds an equivalent delegate and the
		/// last assignment wins.
		/// </summary>
		static Delegate GetGetBatchUserUpdatePeriodMsHandler ()
		{
			if (cb_getBatchUserUpdatePeriodMs == null)
				cb_getBatchUserUpdatePeriodMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBatchUserUpdatePeriodMs);
			return cb_getBatchUserUpdatePeriodMs;
		}

		/// <summary>
		/// Entry point Java invokes on a managed subclass. jnienv and native__this arrive raw, and
		/// GetObject finds or creates the managed peer without taking ownership of the caller's
		/// reference. The virtual property is then read, so an override in the subclass supplies
		/// the value.
		/// </summary>
		static long n_GetBatchUserUpdatePeriodMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BatchUserUpdatePeriodMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBatchUserUpdatePeriodMs' and count(parameter)=0]"
		public virtual unsafe long BatchUserUpdatePeriodMs {
			// The third Register argument names the handler method above. The signature ()J
			// declares no parameters and a Java long, which maps to the C# long returned here.
			[Register ("getBatchUserUpdatePeriodMs", "()J", "GetGetBatchUserUpdatePeriodMsHandler")]
			get {
				// The id joins the Java method name and its signature with a dot. _members caches
				// the method lookup under this text, so it must match the Java method exactly.
				const string __id = "getBatchUserUpdatePeriodMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Calls the Java getter on this object's handle and returns the long
					// unchanged. The null argument stands for the empty argument list.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getHelpCenterBaseColor;
		static Delegate GetGetHelpCenterBaseColorHandler ()
		{
			if (cb_getHelpCenterBaseColor == null)
				cb_getHelpCenterBaseColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHelpCenterBaseColor);
			return cb_getHelpCenterBaseColor;
		}

		/// <summary>
		/// Same callback shape as n_GetBatchUserUpdatePeriodMs, but for a Java int: the managed
		/// HelpCenterBaseColor value goes back as a 32-bit int.
		/// </summary>
		static int n_GetHelpCenterBaseColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HelpCenterBaseColor;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getHelpCenterBaseColor' and count(parameter)=0]"
		public virtual unsafe int HelpCenterBaseColor {
			[Register ("getHelpCenterBaseColor", "()I", "GetGetHelpCenterBaseColorHandler")]
			get {
				const string __id = "getHelpCenterBaseColor.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getHelpCenterUrl;
		static Delegate GetGetHelpCenterUrlHandler ()
		{
			if (cb_getHelpCenterUrl == null)
				cb_getHelpCenterUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelpCenterUrl);
			return cb_getHelpCenterUrl;
		}

		/// <summary>
		/// A callback cannot hand a managed string to Java, so JNIEnv.NewString builds a Java
		/// string from the managed value and returns its local reference for the JNI caller to
		/// receive.
		/// </summary>
		static IntPtr n_GetHelpCenterUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HelpCenterUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getHelpCenterUrl' and count(parameter)=0]"
		public virtual unsafe string HelpCenterUrl {
			[Register ("getHelpCenterUrl", "()Ljava/lang/String;", "GetGetHelpCenterUrlHandler")]
			get {
				// In ()Ljava/lang/String; the L and ; wrap a fully qualified class name written
				// with slashes, here java.lang.String.
				const string __id = "getHelpCenterUrl.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string. TransferLocalRef
					// lets it delete the local reference afterward, so repeated reads do not fill
					// the JNI local reference table.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHomeScreenCardCount;
		static Delegate GetGetHomeScreenCardCountHandler ()
		{
			if (cb_getHomeScreenCardCount == null)
				cb_getHomeScreenCardCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHomeScreenCardCount);
			return cb_getHomeScreenCardCount;
		}

		/// <summary>
		/// As with the other int callbacks, the value read from the possibly overridden property is
		/// returned to Java as is.
		/// </summary>
		static int n_GetHomeScreenCardCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HomeScreenCardCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getHomeScreenCardCount' and count(parameter)=0]"
		public virtual unsafe int HomeScreenCardCount {
			[Register ("getHomeScreenCardCount", "()I", "GetGetHomeScreenCardCountHandler")]
			get {
				const string __id = "getHomeScreenCardCount.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The value is read from Java on every access; nothing is cached on the
					// managed side, so two reads can differ if the Java object changed in between.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAudioEnabled;
		static Delegate GetIsAudioEnabledHandler ()
		{
			if (cb_isAudioEnabled == null)
				cb_isAudioEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAudioEnabled);
			return cb_isAudioEnabled;
		}

		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, bool&gt; used in the handler must match this
		/// method's parameters and return type, or the cast there does not compile.
		/// </summary>
		static bool n_IsAudioEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAudioEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isAudioEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsAudioEnabled {
			// The Java name isAudioEnabled keeps its is prefix in the C# property name
			// IsAudioEnabled.
			[Register ("isAudioEnabled", "()Z", "GetIsAudioEnabledHandler")]
			get {
				// Z is the JNI code for a Java boolean, which is why the getter uses
				// InvokeVirtualBooleanMethod.
				const string __id = "isAudioEnabled.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isIdentityVerificationEnabled;
		static Delegate GetIsIdentityVerificationEnabledHandler ()
		{
			if (cb_isIdentityVerificationEnabled == null)
				cb_isIdentityVerificationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdentityVerificationEnabled);
			return cb_isIdentityVerificationEnabled;
		}

		static bool n_IsIdentityVerificationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIdentityVerificationEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isIdentityVerificationEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsIdentityVerificationEnabled {
			// The Register attribute sits on the get accessor, not on the property, because the
			// Java method corresponds to the getter alone; no setter exists.
			[Register ("isIdentityVerificationEnabled", "()Z", "GetIsIdentityVerificationEnabledHandler")]
			get {
				const string __id = "isIdentityVerificationEnabled.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// From here on, each pair of handler and callback differs from the ones above only in the
		/// Java name, the signature, the delegate return type and the member it reads.
		/// </summary>
		static Delegate cb_isInboundMessages;
		static Delegate GetIsInboundMessagesHandler ()
		{
			if (cb_isInboundMessages == null)
				cb_isInboundMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInboundMessages);
			return cb_isInboundMessages;
		}

		static bool n_IsInboundMessages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInboundMessages;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isInboundMessages' and count(parameter)=0]"
		public virtual unsafe bool IsInboundMessages {
			[Register ("isInboundMessages", "()Z", "GetIsInboundMessagesHandler")]
			get {
				const string __id = "isInboundMessages.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isMetricsEnabled;
		static Delegate GetIsMetricsEnabledHandler ()
		{
			if (cb_isMetricsEnabled == null)
				cb_isMetricsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMetricsEnabled);
			return cb_isMetricsEnabled;
		}

		/// <summary>
		/// Java callers see a managed override of IsMetricsEnabled through this callback, while
		/// managed callers reach the override directly through virtual dispatch.
		/// </summary>
		static bool n_IsMetricsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMetricsEnabled;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isMetricsEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsMetricsEnabled {
			[Register ("isMetricsEnabled", "()Z", "GetIsMetricsEnabledHandler")]
			get {
				const string __id = "isMetricsEnabled.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isReceivedFromServer;
		static Delegate GetIsReceivedFromServerHandler ()
		{
			if (cb_isReceivedFromServer == null)
				cb_isReceivedFromServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReceivedFromServer);
			return cb_isReceivedFromServer;
		}

		static bool n_IsReceivedFromServer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReceivedFromServer;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isReceivedFromServer' and count(parameter)=0]"
		public virtual unsafe bool IsReceivedFromServer {
			[Register ("isReceivedFromServer", "()Z", "GetIsReceivedFromServerHandler")]
			get {
				const string __id = "isReceivedFromServer.()Z";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Reads the Java boolean through the same cached method id on every call.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getLocale;
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh Java string for each call; the JNI caller receives the local
			// reference.
			return JNIEnv.NewString (__this.Locale);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getLocale' and count(parameter)=0]"
		public virtual unsafe string Locale {
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				const string __id = "getLocale.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string is copied and its local reference released, as for the other
					// string getters.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMessengerLogoUrl;
		static Delegate GetGetMessengerLogoUrlHandler ()
		{
			if (cb_getMessengerLogoUrl == null)
				cb_getMessengerLogoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessengerLogoUrl);
			return cb_getMessengerLogoUrl;
		}

		static IntPtr n_GetMessengerLogoUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed MessengerLogoUrl value is converted to a new Java string before it
			// crosses back into Java.
			return JNIEnv.NewString (__this.MessengerLogoUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getMessengerLogoUrl' and count(parameter)=0]"
		public virtual unsafe string MessengerLogoUrl {
			[Register ("getMessengerLogoUrl", "()Ljava/lang/String;", "GetGetMessengerLogoUrlHandler")]
			get {
				const string __id = "getMessengerLogoUrl.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the managed copy of the Java getName result.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNewSessionThresholdMs;
		static Delegate GetGetNewSessionThresholdMsHandler ()
		{
			if (cb_getNewSessionThresholdMs == null)
				cb_getNewSessionThresholdMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNewSessionThresholdMs);
			return cb_getNewSessionThresholdMs;
		}

		static long n_GetNewSessionThresholdMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the long from the managed property, so an override's value reaches Java
			// unchanged.
			return __this.NewSessionThresholdMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getNewSessionThresholdMs' and count(parameter)=0]"
		public virtual unsafe long NewSessionThresholdMs {
			[Register ("getNewSessionThresholdMs", "()J", "GetGetNewSessionThresholdMsHandler")]
			get {
				const string __id = "getNewSessionThresholdMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Returned as a raw long; it is not converted to TimeSpan or any other type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPingDelayMs;
		static Delegate GetGetPingDelayMsHandler ()
		{
			if (cb_getPingDelayMs == null)
				cb_getPingDelayMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPingDelayMs);
			return cb_getPingDelayMs;
		}

		/// <summary>
		/// Same long callback pattern as for NewSessionThresholdMs, reading PingDelayMs instead.
		/// </summary>
		static long n_GetPingDelayMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PingDelayMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getPingDelayMs' and count(parameter)=0]"
		public virtual unsafe long PingDelayMs {
			[Register ("getPingDelayMs", "()J", "GetGetPingDelayMsHandler")]
			get {
				const string __id = "getPingDelayMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPrimaryColor;
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		static int n_GetPrimaryColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrimaryColor;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getPrimaryColor' and count(parameter)=0]"
		public virtual unsafe int PrimaryColor {
			[Register ("getPrimaryColor", "()I", "GetGetPrimaryColorHandler")]
			get {
				// Example: "getPrimaryColor.()I" splits at the dot into the name getPrimaryColor
				// and the signature ()I, meaning no parameters and an int result.
				const string __id = "getPrimaryColor.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPrimaryColorDark;
		static Delegate GetGetPrimaryColorDarkHandler ()
		{
			if (cb_getPrimaryColorDark == null)
				cb_getPrimaryColorDark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPrimaryColorDark);
			return cb_getPrimaryColorDark;
		}

		static int n_GetPrimaryColorDark (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed PrimaryColorDark value is returned as a plain int.
			return __this.PrimaryColorDark;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getPrimaryColorDark' and count(parameter)=0]"
		public virtual unsafe int PrimaryColorDark {
			[Register ("getPrimaryColorDark", "()I", "GetGetPrimaryColorDarkHandler")]
			get {
				const string __id = "getPrimaryColorDark.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getRateLimitCount;
		static Delegate GetGetRateLimitCountHandler ()
		{
			if (cb_getRateLimitCount == null)
				cb_getRateLimitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRateLimitCount);
			return cb_getRateLimitCount;
		}

		static int n_GetRateLimitCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RateLimitCount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitCount' and count(parameter)=0]"
		public virtual unsafe int RateLimitCount {
			[Register ("getRateLimitCount", "()I", "GetGetRateLimitCountHandler")]
			get {
				const string __id = "getRateLimitCount.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The count arrives as a 32-bit int, so values beyond the int range cannot
					// reach C# through this getter.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getRateLimitPeriodMs;
		static Delegate GetGetRateLimitPeriodMsHandler ()
		{
			if (cb_getRateLimitPeriodMs == null)
				cb_getRateLimitPeriodMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRateLimitPeriodMs);
			return cb_getRateLimitPeriodMs;
		}

		static long n_GetRateLimitPeriodMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RateLimitPeriodMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitPeriodMs' and count(parameter)=0]"
		public virtual unsafe long RateLimitPeriodMs {
			[Register ("getRateLimitPeriodMs", "()J", "GetGetRateLimitPeriodMsHandler")]
			get {
				const string __id = "getRateLimitPeriodMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Note that the Java type here is long (J), unlike RateLimitCount, which is
					// int (I).
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getRealTimeConfig;
		static Delegate GetGetRealTimeConfigHandler ()
		{
			if (cb_getRealTimeConfig == null)
				cb_getRealTimeConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealTimeConfig);
			return cb_getRealTimeConfig;
		}

		static IntPtr n_GetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For object results, ToLocalJniHandle returns a new local reference to the peer's
			// Java object, so the JNI caller owns what it receives.
			return JNIEnv.ToLocalJniHandle (__this.RealTimeConfig);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRealTimeConfig' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusConfig RealTimeConfig {
			[Register ("getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;", "GetGetRealTimeConfigHandler")]
			get {
				// The signature names the return class io/intercom/android/sdk/nexus/NexusConfig,
				// which matches the NexusConfig wrapper type of this property.
				const string __id = "getRealTimeConfig.()Lio/intercom/android/sdk/nexus/NexusConfig;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed peer already tied to that Java object, or
					// builds a new NexusConfig wrapper. Either way it takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSecondaryColor;
		static Delegate GetGetSecondaryColorHandler ()
		{
			if (cb_getSecondaryColor == null)
				cb_getSecondaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecondaryColor);
			return cb_getSecondaryColor;
		}

		static int n_GetSecondaryColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed SecondaryColor value as a Java int.
			return __this.SecondaryColor;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getSecondaryColor' and count(parameter)=0]"
		public virtual unsafe int SecondaryColor {
			[Register ("getSecondaryColor", "()I", "GetGetSecondaryColorHandler")]
			get {
				const string __id = "getSecondaryColor.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Same int getter as PrimaryColor, with its own method id.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSecondaryColorDark;
		static Delegate GetGetSecondaryColorDarkHandler ()
		{
			if (cb_getSecondaryColorDark == null)
				cb_getSecondaryColorDark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecondaryColorDark);
			return cb_getSecondaryColorDark;
		}

		static int n_GetSecondaryColorDark (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed SecondaryColorDark value as a Java int.
			return __this.SecondaryColorDark;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getSecondaryColorDark' and count(parameter)=0]"
		public virtual unsafe int SecondaryColorDark {
			[Register ("getSecondaryColorDark", "()I", "GetGetSecondaryColorDarkHandler")]
			get {
				const string __id = "getSecondaryColorDark.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSoftResetTimeoutMs;
		static Delegate GetGetSoftResetTimeoutMsHandler ()
		{
			if (cb_getSoftResetTimeoutMs == null)
				cb_getSoftResetTimeoutMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSoftResetTimeoutMs);
			return cb_getSoftResetTimeoutMs;
		}

		static long n_GetSoftResetTimeoutMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoftResetTimeoutMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getSoftResetTimeoutMs' and count(parameter)=0]"
		public virtual unsafe long SoftResetTimeoutMs {
			[Register ("getSoftResetTimeoutMs", "()J", "GetGetSoftResetTimeoutMsHandler")]
			get {
				const string __id = "getSoftResetTimeoutMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Returned as a raw long with no unit conversion, like the other getters whose
					// names end in Ms.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTeamGreeting;
		static Delegate GetGetTeamGreetingHandler ()
		{
			if (cb_getTeamGreeting == null)
				cb_getTeamGreeting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamGreeting);
			return cb_getTeamGreeting;
		}

		static IntPtr n_GetTeamGreeting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is made from the managed TeamGreeting value on every callback.
			return JNIEnv.NewString (__this.TeamGreeting);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getTeamGreeting' and count(parameter)=0]"
		public virtual unsafe string TeamGreeting {
			[Register ("getTeamGreeting", "()Ljava/lang/String;", "GetGetTeamGreetingHandler")]
			get {
				const string __id = "getTeamGreeting.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTeamIntro;
		static Delegate GetGetTeamIntroHandler ()
		{
			if (cb_getTeamIntro == null)
				cb_getTeamIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamIntro);
			return cb_getTeamIntro;
		}

		static IntPtr n_GetTeamIntro (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string is made from the managed TeamIntro value on every callback.
			return JNIEnv.NewString (__this.TeamIntro);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getTeamIntro' and count(parameter)=0]"
		public virtual unsafe string TeamIntro {
			[Register ("getTeamIntro", "()Ljava/lang/String;", "GetGetTeamIntroHandler")]
			get {
				const string __id = "getTeamIntro.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTeamProfileBio;
		static Delegate GetGetTeamProfileBioHandler ()
		{
			if (cb_getTeamProfileBio == null)
				cb_getTeamProfileBio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamProfileBio);
			return cb_getTeamProfileBio;
		}

		static IntPtr n_GetTeamProfileBio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TeamProfileBio);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getTeamProfileBio' and count(parameter)=0]"
		public virtual unsafe string TeamProfileBio {
			[Register ("getTeamProfileBio", "()Ljava/lang/String;", "GetGetTeamProfileBioHandler")]
			get {
				const string __id = "getTeamProfileBio.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is copied into a managed string and the Java local reference is
					// freed.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUserUpdateCacheMaxAgeMs;
		static Delegate GetGetUserUpdateCacheMaxAgeMsHandler ()
		{
			if (cb_getUserUpdateCacheMaxAgeMs == null)
				cb_getUserUpdateCacheMaxAgeMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserUpdateCacheMaxAgeMs);
			return cb_getUserUpdateCacheMaxAgeMs;
		}

		static long n_GetUserUpdateCacheMaxAgeMs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed UserUpdateCacheMaxAgeMs value, so a subclass override decides
			// what Java sees.
			return __this.UserUpdateCacheMaxAgeMs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getUserUpdateCacheMaxAgeMs' and count(parameter)=0]"
		public virtual unsafe long UserUpdateCacheMaxAgeMs {
			[Register ("getUserUpdateCacheMaxAgeMs", "()J", "GetGetUserUpdateCacheMaxAgeMsHandler")]
			get {
				const string __id = "getUserUpdateCacheMaxAgeMs.()J";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getWallpaper;
		static Delegate GetGetWallpaperHandler ()
		{
			if (cb_getWallpaper == null)
				cb_getWallpaper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWallpaper);
			return cb_getWallpaper;
		}

		static IntPtr n_GetWallpaper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Wallpaper);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getWallpaper' and count(parameter)=0]"
		public virtual unsafe string Wallpaper {
			[Register ("getWallpaper", "()Ljava/lang/String;", "GetGetWallpaperHandler")]
			get {
				const string __id = "getWallpaper.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wallpaper is exposed as a string; the getter returns whatever text the Java
					// method gives, with no parsing.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_backgroundRequestsDisabled;
		static Delegate GetBackgroundRequestsDisabledHandler ()
		{
			if (cb_backgroundRequestsDisabled == null)
				cb_backgroundRequestsDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BackgroundRequestsDisabled);
			return cb_backgroundRequestsDisabled;
		}

		static bool n_BackgroundRequestsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java name without a get or is prefix becomes a C# method, not a property. That is
			// why the callback calls BackgroundRequestsDisabled() instead of reading a property.
			return __this.BackgroundRequestsDisabled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='backgroundRequestsDisabled' and count(parameter)=0]"
		[Register ("backgroundRequestsDisabled", "()Z", "GetBackgroundRequestsDisabledHandler")]
		public virtual unsafe bool BackgroundRequestsDisabled ()
		{
			const string __id = "backgroundRequestsDisabled.()Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// The Java boolean result is passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_hasFeature_Ljava_lang_String_;
		static Delegate GetHasFeature_Ljava_lang_String_Handler ()
		{
			if (cb_hasFeature_Ljava_lang_String_ == null)
				cb_hasFeature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasFeature_Ljava_lang_String_);
			return cb_hasFeature_Ljava_lang_String_;
		}

		/// <summary>
		/// Three raw arguments arrive here: the environment, the target object and the feature
		/// string's handle.
		/// </summary>
		static bool n_HasFeature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feature argument belongs to the Java caller. DoNotTransfer copies it into a
			// managed string without deleting that reference.
			var feature = JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer);
			// The virtual HasFeature runs, so an override in a managed subclass answers feature
			// checks made from Java.
			bool __ret = __this.HasFeature (feature);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='hasFeature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasFeature", "(Ljava/lang/String;)Z", "GetHasFeature_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasFeature ([global::Android.Runtime.StringDefAttribute (Type="IO.Intercom.Android.Sdk.Identity.IFeatureFlag", Fields=new string [] {"ImageAnnotation", "DisableForceShowHelpCenterMessenger"})] string feature)
		{
			// Signature (Ljava/lang/String;)Z: one Java String parameter and a boolean result.
			const string __id = "hasFeature.(Ljava/lang/String;)Z";
			// NewString creates a Java local reference before the try, so the finally block can
			// release it on every path.
			var native_feature = global::Android.Runtime.JNIEnv.NewString (feature);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The single argument slot carries the Java string's handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_feature);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local reference even when the call throws. Without this, each call
				// would leave one local reference behind until the thread returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_feature);
			}
		}

		static Delegate cb_primaryColorRenderDarkText;
		static Delegate GetPrimaryColorRenderDarkTextHandler ()
		{
			if (cb_primaryColorRenderDarkText == null)
				cb_primaryColorRenderDarkText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PrimaryColorRenderDarkText);
			return cb_primaryColorRenderDarkText;
		}

		static bool n_PrimaryColorRenderDarkText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This callback forwards to the virtual method, so an override in a managed subclass
			// decides the answer.
			return __this.PrimaryColorRenderDarkText ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='primaryColorRenderDarkText' and count(parameter)=0]"
		[Register ("primaryColorRenderDarkText", "()Z", "GetPrimaryColorRenderDarkTextHandler")]
		public virtual unsafe bool PrimaryColorRenderDarkText ()
		{
			const string __id = "primaryColorRenderDarkText.()Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Reads the Java boolean result of primaryColorRenderDarkText.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_resetRealTimeConfig;
		static Delegate GetResetRealTimeConfigHandler ()
		{
			if (cb_resetRealTimeConfig == null)
				cb_resetRealTimeConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetRealTimeConfig);
			return cb_resetRealTimeConfig;
		}

		static void n_ResetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback only forwards the call; there is no result to convert.
			__this.ResetRealTimeConfig ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='resetRealTimeConfig' and count(parameter)=0]"
		[Register ("resetRealTimeConfig", "()V", "GetResetRealTimeConfigHandler")]
		public virtual unsafe void ResetRealTimeConfig ()
		{
			const string __id = "resetRealTimeConfig.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// The managed side caches nothing, so later reads of any property, RealTimeConfig
				// included, go to Java again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_secondaryColorRenderDarkText;
		static Delegate GetSecondaryColorRenderDarkTextHandler ()
		{
			if (cb_secondaryColorRenderDarkText == null)
				cb_secondaryColorRenderDarkText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SecondaryColorRenderDarkText);
			return cb_secondaryColorRenderDarkText;
		}

		static bool n_SecondaryColorRenderDarkText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This callback forwards to the virtual method, so an override in a managed subclass
			// decides the answer.
			return __this.SecondaryColorRenderDarkText ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='secondaryColorRenderDarkText' and count(parameter)=0]"
		[Register ("secondaryColorRenderDarkText", "()Z", "GetSecondaryColorRenderDarkTextHandler")]
		public virtual unsafe bool SecondaryColorRenderDarkText ()
		{
			const string __id = "secondaryColorRenderDarkText.()Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Reads the Java boolean result of secondaryColorRenderDarkText.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_shouldShowIntercomLink;
		static Delegate GetShouldShowIntercomLinkHandler ()
		{
			if (cb_shouldShowIntercomLink == null)
				cb_shouldShowIntercomLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowIntercomLink);
			return cb_shouldShowIntercomLink;
		}

		static bool n_ShouldShowIntercomLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual ShouldShowIntercomLink, so a managed override decides the
			// answer given to Java.
			return __this.ShouldShowIntercomLink ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='shouldShowIntercomLink' and count(parameter)=0]"
		[Register ("shouldShowIntercomLink", "()Z", "GetShouldShowIntercomLinkHandler")]
		public virtual unsafe bool ShouldShowIntercomLink ()
		{
			const string __id = "shouldShowIntercomLink.()Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// The boolean from Java is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_;
		static Delegate GetUpdate_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_Handler ()
		{
			if (cb_update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_ == null)
				cb_update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_);
			return cb_update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_;
		}

		static void n_Update_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_bus)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped with DoNotTransfer, because the references belong
			// to the Java caller and must stay valid for it.
			var config = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			var bus = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (native_bus, JniHandleOwnership.DoNotTransfer);
			// The virtual Update runs with the wrapped arguments, so a managed override receives
			// the call from Java.
			__this.Update (config, bus);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='update' and count(parameter)=2 and parameter[1][@type='io.intercom.android.sdk.models.Config'] and parameter[2][@type='io.intercom.com.squareup.otto.Bus']]"
		[Register ("update", "(Lio/intercom/android/sdk/models/Config;Lio/intercom/com/squareup/otto/Bus;)V", "GetUpdate_Lio_intercom_android_sdk_models_Config_Lio_intercom_com_squareup_otto_Bus_Handler")]
		public virtual unsafe void Update (global::IO.Intercom.Android.Sdk.Models.Config config, global::IO.Intercom.Com.Squareup.Otto.Bus bus)
		{
			// Signature breakdown: two object parameters, io.intercom.android.sdk.models.Config
			// and io.intercom.com.squareup.otto.Bus, and V for the void return.
			const string __id = "update.(Lio/intercom/android/sdk/models/Config;Lio/intercom/com/squareup/otto/Bus;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument goes to Java as IntPtr.Zero. Only the object handles are sent.
				__args [0] = new global::Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((bus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bus).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects stay reachable until the Java call returns. Until then neither can
				// be collected and release its Java object while only its raw handle is in use.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (bus);
			}
		}
	}
}
