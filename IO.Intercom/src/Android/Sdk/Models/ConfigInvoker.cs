/*
 * Exposes a Java object of the abstract `Config` class through its managed base type. Each
 * property override forwards a read to the Java instance through JNI. It looks up the Java method
 * by name and JNI descriptor in the shared static `_members` table, calls it on this object's
 * handle, and converts the result: primitives come back as is, strings through `JNIEnv.GetString`,
 * the set through `JavaSet<string>`, and the nested `NexusConfig` through `GetObject`. Nothing is
 * cached on the instance, so every property read is a separate call into Java. The only
 * per-instance state is the handle the constructor receives.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/models/Config", DoNotGenerateAcw=true)]
	internal class ConfigInvoker : Config {

		/// <summary>
		/// Wraps an existing Java reference; `transfer` tells the base `Java.Lang.Object` whether
		/// it takes over the handle as a local or global reference or leaves it alone. The
		/// `DoNotGenerateAcw=true` registration above means no Java callable wrapper class is
		/// produced for this type, so it only ever wraps objects created on the Java side.
		/// </summary>
		public ConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One table for all instances, keyed to the Java class
		/// `io/intercom/android/sdk/models/Config`. Method IDs are resolved from the
		/// `"name.descriptor"` strings passed to it and reused afterwards. Because it is static
		/// readonly, it is built once per type load rather than per wrapped object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/models/Config", typeof (ConfigInvoker));

		/// <summary>
		/// Overriding this makes the base object route its JNI lookups through the `Config` table
		/// above instead of the one for `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports `ConfigInvoker`, the type registered with `_members`, as the type the binding
		/// runtime compares against when choosing between virtual and non-virtual Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getBatchUserUpdatePeriod' and count(parameter)=0]"
		public override unsafe long BatchUserUpdatePeriod {
			// Maps this getter to the Java method `getBatchUserUpdatePeriod` with descriptor
			// `()J`, meaning no parameters and a Java long result. The third argument names the
			// connector handler the runtime looks up on the bound `Config` type when Java calls
			// into a managed override.
			[global::Android.Runtime.Register ("getBatchUserUpdatePeriod", "()J", "GetGetBatchUserUpdatePeriodHandler")]
			get {
				// Virtual call on the Java instance; the key string must match the Java name and
				// descriptor exactly, or the method lookup fails when the getter is first read.
				// `null` is passed because the method takes no arguments.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getBatchUserUpdatePeriod.()J", this, null);
				// A Java long maps directly to a C# long, so the value is returned without
				// conversion or unit change.
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getFeatures' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.ICollection<string> Features {
			// Descriptor `()Ljava/util/Set;` declares a Java `Set` return even though the managed
			// property type is `ICollection<string>`.
			[global::Android.Runtime.Register ("getFeatures", "()Ljava/util/Set;", "GetGetFeaturesHandler")]
			get {
				// Object-returning calls yield a JNI reference rather than a value, so the next
				// line has to convert it and settle its ownership.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFeatures.()Ljava/util/Set;", this, null);
				// `TransferLocalRef` hands the local reference returned by the call to the
				// `JavaSet<string>` wrapper, so this getter keeps no reference of its own to
				// release.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHelpCenterBaseColor' and count(parameter)=0]"
		public override unsafe string HelpCenterBaseColor {
			// Same pattern as the other string getters: descriptor `()Ljava/lang/String;`.
			[global::Android.Runtime.Register ("getHelpCenterBaseColor", "()Ljava/lang/String;", "GetGetHelpCenterBaseColorHandler")]
			get {
				// The result is a JNI reference to a Java string, not yet a managed string.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getHelpCenterBaseColor.()Ljava/lang/String;", this, null);
				// `JNIEnv.GetString` builds the managed string from the Java one. With
				// `TransferLocalRef` it also takes over the local reference, which keeps repeated
				// reads from piling up local references.
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHelpCenterUrl' and count(parameter)=0]"
		public override unsafe string HelpCenterUrl {
			[global::Android.Runtime.Register ("getHelpCenterUrl", "()Ljava/lang/String;", "GetGetHelpCenterUrlHandler")]
			get {
				// Same reference-then-convert sequence as `HelpCenterBaseColor`.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getHelpCenterUrl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getHomeScreenCardCount' and count(parameter)=0]"
		public override unsafe int HomeScreenCardCount {
			// Descriptor `()I` is a Java int, which maps one-to-one onto a C# int.
			[global::Android.Runtime.Register ("getHomeScreenCardCount", "()I", "GetGetHomeScreenCardCountHandler")]
			get {
				// The 32-bit invoke variant must match the descriptor; using the 64-bit one with
				// an `I` key would not resolve.
				var __id = _members.InstanceMethods.InvokeAbstractInt32Method ("getHomeScreenCardCount.()I", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getIdentityVerificationEnabled' and count(parameter)=0]"
		public override unsafe bool IdentityVerificationEnabled {
			[global::Android.Runtime.Register ("getIdentityVerificationEnabled", "()Z", "GetGetIdentityVerificationEnabledHandler")]
			get {
				// A Java boolean (`Z`) comes back already converted to a C# bool, so no handle or
				// ownership handling is needed.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getIdentityVerificationEnabled.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isAudioEnabled' and count(parameter)=0]"
		public override unsafe bool IsAudioEnabled {
			// For Java `is...` getters the registered name keeps the Java spelling
			// (`isAudioEnabled`), while the C# property adds its own capitalised prefix.
			[global::Android.Runtime.Register ("isAudioEnabled", "()Z", "GetIsAudioEnabledHandler")]
			get {
				// The lookup key uses the Java name, not the C# property name.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAudioEnabled.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isBackgroundRequestsEnabled' and count(parameter)=0]"
		public override unsafe bool IsBackgroundRequestsEnabled {
			[global::Android.Runtime.Register ("isBackgroundRequestsEnabled", "()Z", "GetIsBackgroundRequestsEnabledHandler")]
			get {
				// Same boolean pattern; the key must match `isBackgroundRequestsEnabled` exactly.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isBackgroundRequestsEnabled.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isFirstRequest' and count(parameter)=0]"
		public override unsafe bool IsFirstRequest {
			[global::Android.Runtime.Register ("isFirstRequest", "()Z", "GetIsFirstRequestHandler")]
			get {
				// With no caching, two reads of this property make two JNI calls, each returning
				// what the Java method gives at that moment.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isFirstRequest.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isInboundMessages' and count(parameter)=0]"
		public override unsafe bool IsInboundMessages {
			[global::Android.Runtime.Register ("isInboundMessages", "()Z", "GetIsInboundMessagesHandler")]
			get {
				// Same boolean forwarding; the result is returned as received from Java.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isInboundMessages.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isMetricsEnabled' and count(parameter)=0]"
		public override unsafe bool IsMetricsEnabled {
			[global::Android.Runtime.Register ("isMetricsEnabled", "()Z", "GetIsMetricsEnabledHandler")]
			get {
				// Same boolean forwarding as the other `is...` getters.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isMetricsEnabled.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isPrimaryColorRenderDarkText' and count(parameter)=0]"
		public override unsafe bool IsPrimaryColorRenderDarkText {
			[global::Android.Runtime.Register ("isPrimaryColorRenderDarkText", "()Z", "GetIsPrimaryColorRenderDarkTextHandler")]
			get {
				// The Java method name here also starts with `is`, so the key keeps that spelling.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isPrimaryColorRenderDarkText.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isSecondaryColorRenderDarkText' and count(parameter)=0]"
		public override unsafe bool IsSecondaryColorRenderDarkText {
			[global::Android.Runtime.Register ("isSecondaryColorRenderDarkText", "()Z", "GetIsSecondaryColorRenderDarkTextHandler")]
			get {
				// Mirrors `IsPrimaryColorRenderDarkText` for the secondary colour.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSecondaryColorRenderDarkText.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='isShowPoweredBy' and count(parameter)=0]"
		public override unsafe bool IsShowPoweredBy {
			[global::Android.Runtime.Register ("isShowPoweredBy", "()Z", "GetIsShowPoweredByHandler")]
			get {
				// Same boolean forwarding; only the key string differs.
				var __id = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isShowPoweredBy.()Z", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getLocale' and count(parameter)=0]"
		public override unsafe string Locale {
			[global::Android.Runtime.Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				// The locale arrives as a Java string and is converted like the other string
				// getters, not parsed into a locale object.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocale.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessenger4Background' and count(parameter)=0]"
		public override unsafe string Messenger4Background {
			[global::Android.Runtime.Register ("getMessenger4Background", "()Ljava/lang/String;", "GetGetMessenger4BackgroundHandler")]
			get {
				// The digit in `getMessenger4Background` is part of the Java method name and has
				// to appear in the key exactly as written.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessenger4Background.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessengerBackground' and count(parameter)=0]"
		public override unsafe string MessengerBackground {
			[global::Android.Runtime.Register ("getMessengerBackground", "()Ljava/lang/String;", "GetGetMessengerBackgroundHandler")]
			get {
				// Same string conversion as the other string getters.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessengerBackground.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getMessengerLogoUrl' and count(parameter)=0]"
		public override unsafe string MessengerLogoUrl {
			[global::Android.Runtime.Register ("getMessengerLogoUrl", "()Ljava/lang/String;", "GetGetMessengerLogoUrlHandler")]
			get {
				// Same string conversion; the value stays a plain string.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMessengerLogoUrl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Same reference-then-`GetString` sequence.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getNewSessionThreshold' and count(parameter)=0]"
		public override unsafe long NewSessionThreshold {
			[global::Android.Runtime.Register ("getNewSessionThreshold", "()J", "GetGetNewSessionThresholdHandler")]
			get {
				// Long result passed through unchanged, with no unit conversion in this wrapper.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getNewSessionThreshold.()J", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getPingDelayMs' and count(parameter)=0]"
		public override unsafe long PingDelayMs {
			[global::Android.Runtime.Register ("getPingDelayMs", "()J", "GetGetPingDelayMsHandler")]
			get {
				// As with every long getter here, the Java value is returned as received.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getPingDelayMs.()J", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getPrimaryColor' and count(parameter)=0]"
		public override unsafe string PrimaryColor {
			[global::Android.Runtime.Register ("getPrimaryColor", "()Ljava/lang/String;", "GetGetPrimaryColorHandler")]
			get {
				// Colours come back as strings and are not parsed here.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPrimaryColor.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRateLimitCount' and count(parameter)=0]"
		public override unsafe int RateLimitCount {
			[global::Android.Runtime.Register ("getRateLimitCount", "()I", "GetGetRateLimitCountHandler")]
			get {
				// Int result from descriptor `()I`, returned unchanged.
				var __id = _members.InstanceMethods.InvokeAbstractInt32Method ("getRateLimitCount.()I", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRateLimitPeriod' and count(parameter)=0]"
		public override unsafe long RateLimitPeriod {
			[global::Android.Runtime.Register ("getRateLimitPeriod", "()J", "GetGetRateLimitPeriodHandler")]
			get {
				// Long result returned unchanged.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getRateLimitPeriod.()J", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getRealTimeConfig' and count(parameter)=0]"
		public override unsafe global::IO.Intercom.Android.Sdk.Nexus.NexusConfig RealTimeConfig {
			[global::Android.Runtime.Register ("getRealTimeConfig", "()Lio/intercom/android/sdk/nexus/NexusConfig;", "GetGetRealTimeConfigHandler")]
			get {
				// The descriptor names the Java class `io/intercom/android/sdk/nexus/NexusConfig`,
				// which must match the Java return type for the lookup to succeed.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getRealTimeConfig.()Lio/intercom/android/sdk/nexus/NexusConfig;", this, null);
				// `GetObject<NexusConfig>` finds or creates the managed peer for the returned Java
				// object and, through `TransferLocalRef`, takes over the local reference from the
				// call.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Nexus.NexusConfig> (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getSecondaryColor' and count(parameter)=0]"
		public override unsafe string SecondaryColor {
			[global::Android.Runtime.Register ("getSecondaryColor", "()Ljava/lang/String;", "GetGetSecondaryColorHandler")]
			get {
				// Same string conversion as `PrimaryColor`.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSecondaryColor.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getSoftResetTimeout' and count(parameter)=0]"
		public override unsafe long SoftResetTimeout {
			[global::Android.Runtime.Register ("getSoftResetTimeout", "()J", "GetGetSoftResetTimeoutHandler")]
			get {
				// Long result returned unchanged.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getSoftResetTimeout.()J", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getTeamGreeting' and count(parameter)=0]"
		public override unsafe string TeamGreeting {
			[global::Android.Runtime.Register ("getTeamGreeting", "()Ljava/lang/String;", "GetGetTeamGreetingHandler")]
			get {
				// Same string conversion.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTeamGreeting.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getTeamIntro' and count(parameter)=0]"
		public override unsafe string TeamIntro {
			[global::Android.Runtime.Register ("getTeamIntro", "()Ljava/lang/String;", "GetGetTeamIntroHandler")]
			get {
				// Same string conversion.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTeamIntro.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getUserUpdateCacheMaxAge' and count(parameter)=0]"
		public override unsafe long UserUpdateCacheMaxAge {
			[global::Android.Runtime.Register ("getUserUpdateCacheMaxAge", "()J", "GetGetUserUpdateCacheMaxAgeHandler")]
			get {
				// Long result returned unchanged.
				var __id = _members.InstanceMethods.InvokeAbstractInt64Method ("getUserUpdateCacheMaxAge.()J", this, null);
				return __id;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='Config']/method[@name='getWelcomeMessage' and count(parameter)=0]"
		public override unsafe string WelcomeMessage {
			[global::Android.Runtime.Register ("getWelcomeMessage", "()Ljava/lang/String;", "GetGetWelcomeMessageHandler")]
			get {
				// Last getter; it follows the same invoke-then-`GetString` sequence as every other
				// string property in this class.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getWelcomeMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
