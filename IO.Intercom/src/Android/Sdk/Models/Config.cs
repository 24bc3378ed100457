/*
 * Exposes the Java class io/intercom/android/sdk/models/Config and its nested Builder to .NET
 * through JNI. Static field reads, construction and method calls go through each type's static
 * _members table, which is keyed by the JNI class name. The static properties read Java static
 * fields on every get, using ids made of the field name, a dot and the JNI type;
 * DefaultRateLimitCount is instead a C# constant that never touches Java. Each abstract property
 * is tied by its Register attribute to a Java getter and to a handler method; the handler returns
 * a cached delegate whose n_ method finds the managed peer of the Java object and converts its
 * override's value into a JNI value. Builder.Build runs the Java build method and wraps the
 * returned reference as a Config.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/Config", DoNotGenerateAcw=true)]
	public abstract class Config : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_BATCH_USER_UPDATE_PERIOD_MS']"
		[Register ("DEFAULT_BATCH_USER_UPDATE_PERIOD_MS")]
		public static long DefaultBatchUserUpdatePeriodMs {
			get {
				// The id is the Java field name, a dot, then its JNI type signature. Here J marks
				// a Java long, which is why the value is fetched with GetInt64Value. If the Java
				// field is renamed and this string is not updated, the lookup fails at run time.
				const string __id = "DEFAULT_BATCH_USER_UPDATE_PERIOD_MS.J";

				// The static field is read through JNI on every get and is not cached here, so
				// each access returns whatever the Java class holds at that moment.
				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_CACHE_MAX_AGE_MS']"
		[Register ("DEFAULT_CACHE_MAX_AGE_MS")]
		public static long DefaultCacheMaxAgeMs {
			get {
				const string __id = "DEFAULT_CACHE_MAX_AGE_MS.J";

				// The accessor must agree with the type letter in the id. A 64-bit read fits the
				// trailing J; a different signature letter would need a different StaticFields
				// accessor.
				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_PING_DELAY_MS']"
		[Register ("DEFAULT_PING_DELAY_MS")]
		public static long DefaultPingDelayMs {
			get {
				// This is the class-level default. A separate per-instance value is exposed by the
				// abstract PingDelayMs further down, which a concrete subclass supplies.
				const string __id = "DEFAULT_PING_DELAY_MS.J";

				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_RATE_LIMIT_COUNT']"
		[Register ("DEFAULT_RATE_LIMIT_COUNT")]
		public const int DefaultRateLimitCount = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_RATE_LIMIT_PERIOD_MS']"
		[Register ("DEFAULT_RATE_LIMIT_PERIOD_MS")]
		public static long DefaultRateLimitPeriodMs {
			// Unlike DefaultRateLimitCount just above, this rate-limit default is fetched from the
			// Java class on every access. DefaultRateLimitCount is a C# constant compiled into its
			// callers and is never read from Java.
			get {
				const string __id = "DEFAULT_RATE_LIMIT_PERIOD_MS.J";

				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_SESSION_TIMEOUT_MS']"
		[Register ("DEFAULT_SESSION_TIMEOUT_MS")]
		public static long DefaultSessionTimeoutMs {
			get {
				// This uses the same name-dot-J scheme as the other long defaults. Only the field
				// name differs, so a typo here would only show up when the getter runs.
				const string __id = "DEFAULT_SESSION_TIMEOUT_MS.J";

				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='DEFAULT_SOFT_RESET_TIMEOUT_MS']"
		[Register ("DEFAULT_SOFT_RESET_TIMEOUT_MS")]
		public static long DefaultSoftResetTimeoutMs {
			get {
				const string __id = "DEFAULT_SOFT_RESET_TIMEOUT_MS.J";

				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/field[@name='NULL']"
		[Register ("NULL")]
		public static global::IO.Intercom.Android.Sdk.Models.Config Null {
			get {
				// For object fields the signature is a full JNI class descriptor: L, the
				// slash-separated class name, then a semicolon. This one names Config itself, so
				// the field holds a Config instance.
				const string __id = "NULL.Lio/intercom/android/sdk/models/Config;";

				// GetObjectValue yields a raw JNI object reference, not a managed object. It must
				// be wrapped before it can be returned as a Config.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// while it finds or creates the managed wrapper. The reference must not be used or
				// deleted here afterwards.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the raw jclass handle kept in _members to code in this assembly that needs the
		/// Java class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the class's own _members makes the inherited Java.Lang.Object machinery
		/// resolve fields and methods against io/intercom/android/sdk/models/Config rather than
		/// against the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// covers. The runtime compares them with an instance's actual type to recognise managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the type recorded in _members, typeof Config, not GetType(), so it stays the
		/// same for every subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. The transfer value says whether this wrapper
		/// takes over the reference it is given or leaves it with the caller.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getBatchUserUpdatePeriod callback. It stays null until the
		/// handler below is first asked for it.
		/// </summary>
		static Delegate cb_getBatchUserUpdatePeriod;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of BatchUserUpdatePeriod names this handler by string. The
		/// runtime uses that name to bind a managed subclass's override to the Java method, so
		/// renaming the method without updating the attribute breaks that binding.
		/// </summary>
		static Delegate GetGetBatchUserUpdatePeriodHandler ()
		{
			// The delegate is built once and reused, so later requests return the same instance.
			// The Func type must match n_GetBatchUserUpdatePeriod: two IntPtr arguments and a long
			// result, which lines up with the ()J signature.
			if (cb_getBatchUserUpdatePeriod == null)
				cb_getBatchUserUpdatePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBatchUserUpdatePeriod);
			return cb_getBatchUserUpdatePeriod;
		}

		/// <summary>
		/// Java reaches this entry point for getBatchUserUpdatePeriod. jnienv is the calling
		/// thread's JNI environment, and native__this is the Java object whose managed peer is
		/// wanted.
		/// </summary>
		static long n_GetBatchUserUpdatePeriod (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// wrapper lookup must not release it. The result is the managed peer, whose override
			// supplies the value.
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long crosses JNI directly as a jlong, with no conversion step.
			return __this.BatchUserUpdatePeriod;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getBatchUserUpdatePeriod' and count(parameter)=0]"
		[Register ("getBatchUserUpdatePeriod", "()J", "GetGetBatchUserUpdatePeriodHandler")]
		public abstract long BatchUserUpdatePeriod { get; }

		/// <summary>
		/// Cache for the getFeatures callback delegate. Its Func ends in IntPtr because the Java
		/// result is an object reference, not a primitive.
		/// </summary>
		static Delegate cb_getFeatures;
#pragma warning disable 0169
		static Delegate GetGetFeaturesHandler ()
		{
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeatures);
			return cb_getFeatures;
		}

		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's ICollection<string> is turned into a local reference to a
			// java.util.Set, as the ()Ljava/util/Set; signature requires. A managed collection
			// cannot be returned across JNI as it is.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Features);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getFeatures' and count(parameter)=0]"
		[Register ("getFeatures", "()Ljava/util/Set;", "GetGetFeaturesHandler")]
		public abstract global::System.Collections.Generic.ICollection<string> Features { get; }

		static Delegate cb_getHelpCenterBaseColor;
#pragma warning disable 0169
		static Delegate GetGetHelpCenterBaseColorHandler ()
		{
			// The string getters all use a Func ending in IntPtr, since a Java String is an object
			// reference.
			if (cb_getHelpCenterBaseColor == null)
				cb_getHelpCenterBaseColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelpCenterBaseColor);
			return cb_getHelpCenterBaseColor;
		}

		static IntPtr n_GetHelpCenterBaseColor (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString builds a Java string from the managed value and returns its local
			// reference, which the Java caller receives as the getter's result.
			return JNIEnv.NewString (__this.HelpCenterBaseColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHelpCenterBaseColor' and count(parameter)=0]"
		[Register ("getHelpCenterBaseColor", "()Ljava/lang/String;", "GetGetHelpCenterBaseColorHandler")]
		public abstract string HelpCenterBaseColor { get; }

		static Delegate cb_getHelpCenterUrl;
#pragma warning disable 0169
		static Delegate GetGetHelpCenterUrlHandler ()
		{
			if (cb_getHelpCenterUrl == null)
				cb_getHelpCenterUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelpCenterUrl);
			return cb_getHelpCenterUrl;
		}

		static IntPtr n_GetHelpCenterUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is the same string conversion as HelpCenterBaseColor. Each call produces a new
			// Java string built from whatever the override returns at that moment.
			return JNIEnv.NewString (__this.HelpCenterUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHelpCenterUrl' and count(parameter)=0]"
		[Register ("getHelpCenterUrl", "()Ljava/lang/String;", "GetGetHelpCenterUrlHandler")]
		public abstract string HelpCenterUrl { get; }

		static Delegate cb_getHomeScreenCardCount;
#pragma warning disable 0169
		static Delegate GetGetHomeScreenCardCountHandler ()
		{
			// The delegate type ends in int because getHomeScreenCardCount has the signature ()I,
			// a Java int.
			if (cb_getHomeScreenCardCount == null)
				cb_getHomeScreenCardCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHomeScreenCardCount);
			return cb_getHomeScreenCardCount;
		}

		static int n_GetHomeScreenCardCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int maps directly to a jint, so the override's value is returned as it is.
			return __this.HomeScreenCardCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHomeScreenCardCount' and count(parameter)=0]"
		[Register ("getHomeScreenCardCount", "()I", "GetGetHomeScreenCardCountHandler")]
		public abstract int HomeScreenCardCount { get; }

		static Delegate cb_getIdentityVerificationEnabled;
#pragma warning disable 0169
		static Delegate GetGetIdentityVerificationEnabledHandler ()
		{
			// Boolean callbacks use a Func ending in bool, matching the Z in the ()Z signature.
			if (cb_getIdentityVerificationEnabled == null)
				cb_getIdentityVerificationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIdentityVerificationEnabled);
			return cb_getIdentityVerificationEnabled;
		}

		static bool n_GetIdentityVerificationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is handed back to Java as a jboolean.
			return __this.IdentityVerificationEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getIdentityVerificationEnabled' and count(parameter)=0]"
		[Register ("getIdentityVerificationEnabled", "()Z", "GetGetIdentityVerificationEnabledHandler")]
		public abstract bool IdentityVerificationEnabled { get; }

		static Delegate cb_isAudioEnabled;
#pragma warning disable 0169
		static Delegate GetIsAudioEnabledHandler ()
		{
			// The Java method here is isAudioEnabled, and the handler and cache names follow it.
			// The Register attribute, not the property name, decides which Java method this
			// property answers.
			if (cb_isAudioEnabled == null)
				cb_isAudioEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAudioEnabled);
			return cb_isAudioEnabled;
		}

		static bool n_IsAudioEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAudioEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isAudioEnabled' and count(parameter)=0]"
		[Register ("isAudioEnabled", "()Z", "GetIsAudioEnabledHandler")]
		public abstract bool IsAudioEnabled { get; }

		static Delegate cb_isBackgroundRequestsEnabled;
#pragma warning disable 0169
		static Delegate GetIsBackgroundRequestsEnabledHandler ()
		{
			if (cb_isBackgroundRequestsEnabled == null)
				cb_isBackgroundRequestsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackgroundRequestsEnabled);
			return cb_isBackgroundRequestsEnabled;
		}

		/// <summary>
		/// Because the property is abstract, every concrete managed subclass must override it, so
		/// this callback always reaches an implementation.
		/// </summary>
		static bool n_IsBackgroundRequestsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBackgroundRequestsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isBackgroundRequestsEnabled' and count(parameter)=0]"
		[Register ("isBackgroundRequestsEnabled", "()Z", "GetIsBackgroundRequestsEnabledHandler")]
		public abstract bool IsBackgroundRequestsEnabled { get; }

		static Delegate cb_isFirstRequest;
#pragma warning disable 0169
		static Delegate GetIsFirstRequestHandler ()
		{
			if (cb_isFirstRequest == null)
				cb_isFirstRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstRequest);
			return cb_isFirstRequest;
		}

		static bool n_IsFirstRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other boolean getters, the value is read from the override each time
			// Java calls, with nothing stored on the managed side.
			return __this.IsFirstRequest;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isFirstRequest' and count(parameter)=0]"
		[Register ("isFirstRequest", "()Z", "GetIsFirstRequestHandler")]
		public abstract bool IsFirstRequest { get; }

		static Delegate cb_isInboundMessages;
#pragma warning disable 0169
		static Delegate GetIsInboundMessagesHandler ()
		{
			if (cb_isInboundMessages == null)
				cb_isInboundMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInboundMessages);
			return cb_isInboundMessages;
		}

		static bool n_IsInboundMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's value goes straight back to the Java caller of isInboundMessages.
			return __this.IsInboundMessages;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isInboundMessages' and count(parameter)=0]"
		[Register ("isInboundMessages", "()Z", "GetIsInboundMessagesHandler")]
		public abstract bool IsInboundMessages { get; }

		static Delegate cb_isMetricsEnabled;
#pragma warning disable 0169
		static Delegate GetIsMetricsEnabledHandler ()
		{
			if (cb_isMetricsEnabled == null)
				cb_isMetricsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMetricsEnabled);
			return cb_isMetricsEnabled;
		}

		static bool n_IsMetricsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Nothing is cached here beyond the delegate, so any change in the override's result
			// is seen by the next Java call.
			return __this.IsMetricsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isMetricsEnabled' and count(parameter)=0]"
		[Register ("isMetricsEnabled", "()Z", "GetIsMetricsEnabledHandler")]
		public abstract bool IsMetricsEnabled { get; }

		static Delegate cb_isPrimaryColorRenderDarkText;
#pragma warning disable 0169
		static Delegate GetIsPrimaryColorRenderDarkTextHandler ()
		{
			// Like the other boolean handlers, this pairs a ()Z Java method with a Func<IntPtr,
			// IntPtr, bool>. Changing either side alone breaks registration.
			if (cb_isPrimaryColorRenderDarkText == null)
				cb_isPrimaryColorRenderDarkText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrimaryColorRenderDarkText);
			return cb_isPrimaryColorRenderDarkText;
		}

		static bool n_IsPrimaryColorRenderDarkText (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrimaryColorRenderDarkText;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isPrimaryColorRenderDarkText' and count(parameter)=0]"
		[Register ("isPrimaryColorRenderDarkText", "()Z", "GetIsPrimaryColorRenderDarkTextHandler")]
		public abstract bool IsPrimaryColorRenderDarkText { get; }

		static Delegate cb_isSecondaryColorRenderDarkText;
#pragma warning disable 0169
		static Delegate GetIsSecondaryColorRenderDarkTextHandler ()
		{
			if (cb_isSecondaryColorRenderDarkText == null)
				cb_isSecondaryColorRenderDarkText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSecondaryColorRenderDarkText);
			return cb_isSecondaryColorRenderDarkText;
		}

		static bool n_IsSecondaryColorRenderDarkText (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This mirrors IsPrimaryColorRenderDarkText and differs only in which override it
			// reads.
			return __this.IsSecondaryColorRenderDarkText;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isSecondaryColorRenderDarkText' and count(parameter)=0]"
		[Register ("isSecondaryColorRenderDarkText", "()Z", "GetIsSecondaryColorRenderDarkTextHandler")]
		public abstract bool IsSecondaryColorRenderDarkText { get; }

		static Delegate cb_isShowPoweredBy;
#pragma warning disable 0169
		static Delegate GetIsShowPoweredByHandler ()
		{
			if (cb_isShowPoweredBy == null)
				cb_isShowPoweredBy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowPoweredBy);
			return cb_isShowPoweredBy;
		}

		static bool n_IsShowPoweredBy (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java method isShowPoweredBy is answered by the managed property IsShowPoweredBy
			// through this callback.
			return __this.IsShowPoweredBy;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isShowPoweredBy' and count(parameter)=0]"
		[Register ("isShowPoweredBy", "()Z", "GetIsShowPoweredByHandler")]
		public abstract bool IsShowPoweredBy { get; }

		static Delegate cb_getLocale;
#pragma warning disable 0169
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Locale crosses as a plain string, not a java.util.Locale, as the
			// ()Ljava/lang/String; signature shows. Whatever text the override returns is
			// converted by NewString.
			return JNIEnv.NewString (__this.Locale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getLocale' and count(parameter)=0]"
		[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
		public abstract string Locale { get; }

		/// <summary>
		/// Cache for getMessenger4Background. The digit is part of the Java method name and must
		/// match exactly in the Register attribute and the handler name.
		/// </summary>
		static Delegate cb_getMessenger4Background;
#pragma warning disable 0169
		static Delegate GetGetMessenger4BackgroundHandler ()
		{
			if (cb_getMessenger4Background == null)
				cb_getMessenger4Background = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessenger4Background);
			return cb_getMessenger4Background;
		}

		static IntPtr n_GetMessenger4Background (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is passed to Java without any interpretation. The callback does not check
			// its format.
			return JNIEnv.NewString (__this.Messenger4Background);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessenger4Background' and count(parameter)=0]"
		[Register ("getMessenger4Background", "()Ljava/lang/String;", "GetGetMessenger4BackgroundHandler")]
		public abstract string Messenger4Background { get; }

		static Delegate cb_getMessengerBackground;
#pragma warning disable 0169
		static Delegate GetGetMessengerBackgroundHandler ()
		{
			if (cb_getMessengerBackground == null)
				cb_getMessengerBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessengerBackground);
			return cb_getMessengerBackground;
		}

		static IntPtr n_GetMessengerBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This uses the same string path as Messenger4Background, reading a different
			// override.
			return JNIEnv.NewString (__this.MessengerBackground);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessengerBackground' and count(parameter)=0]"
		[Register ("getMessengerBackground", "()Ljava/lang/String;", "GetGetMessengerBackgroundHandler")]
		public abstract string MessengerBackground { get; }

		static Delegate cb_getMessengerLogoUrl;
#pragma warning disable 0169
		static Delegate GetGetMessengerLogoUrlHandler ()
		{
			if (cb_getMessengerLogoUrl == null)
				cb_getMessengerLogoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessengerLogoUrl);
			return cb_getMessengerLogoUrl;
		}

		static IntPtr n_GetMessengerLogoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// URL values cross JNI as ordinary strings. No parsing or validation happens in this
			// callback.
			return JNIEnv.NewString (__this.MessengerLogoUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessengerLogoUrl' and count(parameter)=0]"
		[Register ("getMessengerLogoUrl", "()Ljava/lang/String;", "GetGetMessengerLogoUrlHandler")]
		public abstract string MessengerLogoUrl { get; }

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name is returned as a new Java string built from the override's value.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public abstract string Name { get; }

		static Delegate cb_getNewSessionThreshold;
#pragma warning disable 0169
		static Delegate GetGetNewSessionThresholdHandler ()
		{
			if (cb_getNewSessionThreshold == null)
				cb_getNewSessionThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNewSessionThreshold);
			return cb_getNewSessionThreshold;
		}

		/// <summary>
		/// NewSessionThreshold uses the ()J signature, so a long is returned unchanged as a jlong.
		/// </summary>
		static long n_GetNewSessionThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewSessionThreshold;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getNewSessionThreshold' and count(parameter)=0]"
		[Register ("getNewSessionThreshold", "()J", "GetGetNewSessionThresholdHandler")]
		public abstract long NewSessionThreshold { get; }

		static Delegate cb_getPingDelayMs;
#pragma warning disable 0169
		static Delegate GetGetPingDelayMsHandler ()
		{
			if (cb_getPingDelayMs == null)
				cb_getPingDelayMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPingDelayMs);
			return cb_getPingDelayMs;
		}

		static long n_GetPingDelayMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This per-instance value is separate from the static DefaultPingDelayMs above and
			// comes only from the subclass override.
			return __this.PingDelayMs;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getPingDelayMs' and count(parameter)=0]"
		[Register ("getPingDelayMs", "()J", "GetGetPingDelayMsHandler")]
		public abstract long PingDelayMs { get; }

		static Delegate cb_getPrimaryColor;
#pragma warning disable 0169
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		static IntPtr n_GetPrimaryColor (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Colours cross as strings, so the exact text the override produces is what Java
			// receives.
			return JNIEnv.NewString (__this.PrimaryColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getPrimaryColor' and count(parameter)=0]"
		[Register ("getPrimaryColor", "()Ljava/lang/String;", "GetGetPrimaryColorHandler")]
		public abstract string PrimaryColor { get; }

		static Delegate cb_getRateLimitCount;
#pragma warning disable 0169
		static Delegate GetGetRateLimitCountHandler ()
		{
			if (cb_getRateLimitCount == null)
				cb_getRateLimitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRateLimitCount);
			return cb_getRateLimitCount;
		}

		static int n_GetRateLimitCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java signature is ()I, so this 32-bit count is returned as a jint. The related
			// constant DefaultRateLimitCount is also an int.
			return __this.RateLimitCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRateLimitCount' and count(parameter)=0]"
		[Register ("getRateLimitCount", "()I", "GetGetRateLimitCountHandler")]
		public abstract int RateLimitCount { get; }

		static Delegate cb_getRateLimitPeriod;
#pragma warning disable 0169
		static Delegate GetGetRateLimitPeriodHandler ()
		{
			if (cb_getRateLimitPeriod == null)
				cb_getRateLimitPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRateLimitPeriod);
			return cb_getRateLimitPeriod;
		}

		static long n_GetRateLimitPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The rate-limit period is a long, matching DefaultRateLimitPeriodMs, which is read
			// from Java as a 64-bit value.
			return __this.RateLimitPeriod;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRateLimitPeriod' and count(parameter)=0]"
		[Register ("getRateLimitPeriod", "()J", "GetGetRateLimitPeriodHandler")]
		public abstract long RateLimitPeriod { get; }

		static Delegate cb_getRealTimeConfig;
#pragma warning disable 0169
		static Delegate GetGetRealTimeConfigHandler ()
		{
			// The Func ends in IntPtr because NexusConfig is a Java object type, not a primitive
			// or string.
			if (cb_getRealTimeConfig == null)
				cb_getRealTimeConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealTimeConfig);
			return cb_getRealTimeConfig;
		}

		static IntPtr n_GetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle creates a local reference to the Java object behind the
			// managed NexusConfig. Java therefore receives its own reference rather than the
			// wrapper's stored handle.
			return JNIEnv.ToLocalJniHandle (__this.RealTimeConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRealTimeConfig' and count(parameter)=0]"
		[Register ("getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;", "GetGetRealTimeConfigHandler")]
		public abstract global::IO.Intercom.Android.Sdk.Nexus.NexusConfig RealTimeConfig { get; }

		static Delegate cb_getSecondaryColor;
#pragma warning disable 0169
		static Delegate GetGetSecondaryColorHandler ()
		{
			if (cb_getSecondaryColor == null)
				cb_getSecondaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondaryColor);
			return cb_getSecondaryColor;
		}

		static IntPtr n_GetSecondaryColor (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This follows the same string conversion as PrimaryColor.
			return JNIEnv.NewString (__this.SecondaryColor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getSecondaryColor' and count(parameter)=0]"
		[Register ("getSecondaryColor", "()Ljava/lang/String;", "GetGetSecondaryColorHandler")]
		public abstract string SecondaryColor { get; }

		static Delegate cb_getSoftResetTimeout;
#pragma warning disable 0169
		static Delegate GetGetSoftResetTimeoutHandler ()
		{
			if (cb_getSoftResetTimeout == null)
				cb_getSoftResetTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSoftResetTimeout);
			return cb_getSoftResetTimeout;
		}

		static long n_GetSoftResetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SoftResetTimeout is a long like DefaultSoftResetTimeoutMs and is passed back
			// unchanged.
			return __this.SoftResetTimeout;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getSoftResetTimeout' and count(parameter)=0]"
		[Register ("getSoftResetTimeout", "()J", "GetGetSoftResetTimeoutHandler")]
		public abstract long SoftResetTimeout { get; }

		static Delegate cb_getTeamGreeting;
#pragma warning disable 0169
		static Delegate GetGetTeamGreetingHandler ()
		{
			if (cb_getTeamGreeting == null)
				cb_getTeamGreeting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamGreeting);
			return cb_getTeamGreeting;
		}

		static IntPtr n_GetTeamGreeting (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The greeting text becomes a new Java string on each call.
			return JNIEnv.NewString (__this.TeamGreeting);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getTeamGreeting' and count(parameter)=0]"
		[Register ("getTeamGreeting", "()Ljava/lang/String;", "GetGetTeamGreetingHandler")]
		public abstract string TeamGreeting { get; }

		static Delegate cb_getTeamIntro;
#pragma warning disable 0169
		static Delegate GetGetTeamIntroHandler ()
		{
			if (cb_getTeamIntro == null)
				cb_getTeamIntro = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamIntro);
			return cb_getTeamIntro;
		}

		static IntPtr n_GetTeamIntro (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is the same conversion as TeamGreeting, reading the TeamIntro override.
			return JNIEnv.NewString (__this.TeamIntro);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getTeamIntro' and count(parameter)=0]"
		[Register ("getTeamIntro", "()Ljava/lang/String;", "GetGetTeamIntroHandler")]
		public abstract string TeamIntro { get; }

		static Delegate cb_getUserUpdateCacheMaxAge;
#pragma warning disable 0169
		static Delegate GetGetUserUpdateCacheMaxAgeHandler ()
		{
			if (cb_getUserUpdateCacheMaxAge == null)
				cb_getUserUpdateCacheMaxAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserUpdateCacheMaxAge);
			return cb_getUserUpdateCacheMaxAge;
		}

		static long n_GetUserUpdateCacheMaxAge (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cache age is a ()J long, returned as a jlong with no unit conversion.
			return __this.UserUpdateCacheMaxAge;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getUserUpdateCacheMaxAge' and count(parameter)=0]"
		[Register ("getUserUpdateCacheMaxAge", "()J", "GetGetUserUpdateCacheMaxAgeHandler")]
		public abstract long UserUpdateCacheMaxAge { get; }

		static Delegate cb_getWelcomeMessage;
#pragma warning disable 0169
		static Delegate GetGetWelcomeMessageHandler ()
		{
			if (cb_getWelcomeMessage == null)
				cb_getWelcomeMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWelcomeMessage);
			return cb_getWelcomeMessage;
		}

		static IntPtr n_GetWelcomeMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.Config __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WelcomeMessage is the last string getter. Like the others, it relies on NewString
			// for the returned reference.
			return JNIEnv.NewString (__this.WelcomeMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getWelcomeMessage' and count(parameter)=0]"
		[Register ("getWelcomeMessage", "()Ljava/lang/String;", "GetGetWelcomeMessageHandler")]
		public abstract string WelcomeMessage { get; }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side created the object first and is now activating this managed peer,
			// Handle is already set when this body runs. In that case no second Java instance may
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() passes the runtime type, so for a managed subclass the Java class
				// registered for that subclass is allocated rather than the abstract Config. The
				// ()V signature selects the parameterless Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, so calls from that
				// constructor back into overridden members can find this managed peer.
				// TransferLocalRef lets the wrapper take over the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// This completes construction by running the Java constructor on the allocated
				// object. The order StartCreateInstance, SetHandle, FinishCreateInstance must be
				// kept.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the nested Java class Config$Builder, whose JNI name uses $ for nesting. The class
		/// is sealed, so no managed subclass can override its methods and Build has no callback
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/models/Config$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Reads Builder's own _members, so this yields the Config$Builder class handle, not
			/// Config's.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Inside Builder the name _members resolves to Builder's own field, which shadows
			/// Config._members. If that field were removed, these members would still compile but
			/// would bind to Config's Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// This reports the Config$Builder jclass taken from Builder's table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type is typeof Builder, as passed when Builder._members is created.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly and the runtime wrap an existing Java
			/// builder by its handle.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config.Builder']/constructor[@name='Config.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This is the same guard as Config's constructor: Java construction is skipped if
				// a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Builder is sealed, so GetType() is always Builder and the Java
					// Config$Builder is created through its ()V constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The new reference is attached before FinishCreateInstance, keeping the same
					// order as in Config's constructor.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lio/intercom/android/sdk/models/Config;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Models.Config Build ()
			{
				// The method id is the Java name build plus its JNI signature: no arguments and a
				// Config object result.
				const string __id = "build.()Lio/intercom/android/sdk/models/Config;";
				try {
					// The call is virtual on the Java object, so its own build implementation
					// runs, and the result comes back as a local object reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference and returns the managed
					// wrapper for the built Java Config.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Peer-member table for Config$Builder, created once when the type is first used.
			/// Builder's constructor, Build and the class and threshold properties all look up
			/// their Java class and members through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Config$Builder", typeof (Builder));
		}

		/// <summary>
		/// Shared table for Config, built from the JNI class name and the managed type. Static
		/// field reads, the constructor and the peer properties all go through it, so the name must
		/// match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/Config", typeof (global::IO.Intercom.Android.Sdk.Models.Config));
	}
}
