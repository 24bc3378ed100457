/*
 * Exposes a Java class to managed code as a wrapper that holds a handle to a Java object and
 * forwards every call across JNI. The class has one shared lookup table, `_members`, keyed by the
 * Java class name. Each instance getter goes through it to call the matching Java method, then
 * wraps the returned reference as a managed object. Each instance getter except the static ones
 * also has a cached callback delegate and a static entry point, so that Java calls reach a managed
 * subclass that overrides the getter. The static methods `Get`, `InitIfCachedCredentials` and
 * `InitWithAppCredentials` call Java static methods directly and never touch the per-instance
 * callback path.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Injector", DoNotGenerateAcw=true)]
	public class Injector : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, read from the shared `_members` table so every access sees the
		/// same class reference. The `new` modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base wrapper find this class's method and field lookups, so the `Invoke*` calls
		/// below resolve against this Java class and not against `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used together with `ThresholdType` by the base class when it chooses between a virtual
		/// and a non-virtual Java call. That choice depends on whether the runtime instance is this
		/// exact type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in `_members`; compared with `GetType()` to
		/// detect a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single lookup table shared by all members, holding the Java class name and the managed
		/// type. It caches method IDs by the `name.signature` strings used below, so those strings
		/// must match the Java signatures exactly or the lookups fail at run time.
		/// </summary>
		internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/android/sdk/Injector", typeof (Injector));

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a getter or from
		/// `Get`. `transfer` states whether this wrapper takes over the passed reference or copies
		/// it.
		/// </summary>
		protected Injector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/constructor[@name='Injector' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='io.intercom.android.sdk.identity.AppIdentity'] and parameter[3][@type='io.intercom.android.sdk.identity.AppConfig'] and parameter[4][@type='io.intercom.android.sdk.identity.UserIdentity']]"
		[Register (".ctor", "(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/AppConfig;Lio/intercom/android/sdk/identity/UserIdentity;)V", "")]
		protected unsafe Injector (global::Android.App.Application application, global::IO.Intercom.Android.Sdk.Identity.AppIdentity appIdentity, global::IO.Intercom.Android.Sdk.Identity.AppConfig appConfig, global::IO.Intercom.Android.Sdk.Identity.UserIdentity userIdentity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this wrapper, so creating
			// a second Java object would orphan one of them. Returning early keeps exactly one
			// peer per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are raw JNI handles, so the managed wrappers must stay alive until the
			// Java constructor has run. The `finally` block below guarantees that on both success
			// and exception.
			try {
				// Four slots, one per Java constructor parameter, in the order given by the
				// signature string. They live on the stack and are valid only inside this method.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null managed argument becomes a zero handle, which Java receives as `null`.
				// The same rule applies to the next three slots.
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((appIdentity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appIdentity).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((appConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appConfig).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((userIdentity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userIdentity).Handle);
				// Passing `GetType()` lets the runtime allocate the Java object for a managed
				// subclass rather than plain `Injector` when this constructor runs from a derived
				// class. The signature must match the Java constructor with the four parameter
				// types in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/AppConfig;Lio/intercom/android/sdk/identity/UserIdentity;)V", GetType (), __args);
				// The handle has to be attached before `FinishCreateInstance`, because Java code
				// run during construction may call back into overridden getters. Those callbacks
				// resolve `this` through the handle. `TransferLocalRef` makes the wrapper take
				// over the local reference so it is not leaked.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the object allocated above, with the same
				// signature and argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/AppConfig;Lio/intercom/android/sdk/identity/UserIdentity;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until this point. Without it the collector
				// could finalize a wrapper and free its Java reference while the raw handle in
				// `__args` was still in use.
				global::System.GC.KeepAlive (application);
				global::System.GC.KeepAlive (appIdentity);
				global::System.GC.KeepAlive (appConfig);
				global::System.GC.KeepAlive (userIdentity);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of `getActivityFinisher`. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getActivityFinisher;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the `Register` attribute on the getter. The runtime calls
		/// it when a managed subclass overrides `ActivityFinisher`, so Java calls to
		/// `getActivityFinisher` land in `n_GetActivityFinisher`.
		/// </summary>
		static Delegate GetGetActivityFinisherHandler ()
		{
			// The delegate is built once and reused. Wrapping through `JNINativeWrapper` rather
			// than passing the method directly routes exceptions thrown in managed code to the
			// runtime's handler instead of letting them cross the native boundary.
			if (cb_getActivityFinisher == null)
				cb_getActivityFinisher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivityFinisher);
			return cb_getActivityFinisher;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment and the Java `this`. It returns a JNI
		/// handle because the Java method returns an object.
		/// </summary>
		static IntPtr n_GetActivityFinisher (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the incoming reference belongs to the caller, so the
			// wrapper lookup must not free or take it over.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override runs. The result is converted to
			// a new local reference, which is the form a JNI method returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.ActivityFinisher);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getActivityFinisher' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Utilities.ActivityFinisher ActivityFinisher {
			// Calls Java `getActivityFinisher` with no arguments. Because the call is virtual, a
			// Java or managed override is honoured.
			[Register ("getActivityFinisher", "()Lio/intercom/android/sdk/utilities/ActivityFinisher;", "GetGetActivityFinisherHandler")]
			get {
				// The key is the method name joined by a dot to its JNI signature; `_members` uses
				// it to look up and cache the method ID.
				const string __id = "getActivityFinisher.()Lio/intercom/android/sdk/utilities/ActivityFinisher;";
				try {
					// A null argument pointer is passed because the Java method takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` hands the returned local reference to the wrapper lookup,
					// which either reuses an existing wrapper or creates one, so the reference is
					// not leaked.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.ActivityFinisher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for overrides of `Api`, built lazily by `GetGetApiHandler` in the same
		/// way as the one above.
		/// </summary>
		static Delegate cb_getApi;
#pragma warning disable 0169
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
			return cb_getApi;
		}

		/// <summary>
		/// Java-side entry for `getApi`. It finds the managed wrapper for the caller's object
		/// without taking its reference and returns the `Api` result as a local handle.
		/// </summary>
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApi' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.Api Api {
			// Forwards to Java `getApi` and wraps the result as the managed `Api` type named in
			// the signature.
			[Register ("getApi", "()Lio/intercom/android/sdk/api/Api;", "GetGetApiHandler")]
			get {
				const string __id = "getApi.()Lio/intercom/android/sdk/api/Api;";
				try {
					// Virtual dispatch here means a Java subclass of `Injector` can supply a
					// different `Api` without any change on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `ApiProvider` overrides; it stays null until a subclass override is
		/// registered.
		/// </summary>
		static Delegate cb_getApiProvider;
#pragma warning disable 0169
		static Delegate GetGetApiProviderHandler ()
		{
			if (cb_getApiProvider == null)
				cb_getApiProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiProvider);
			return cb_getApiProvider;
		}

		/// <summary>
		/// Callback used when Java calls `getApiProvider` on an object backed by a managed
		/// subclass; it returns the override's value as a local reference.
		/// </summary>
		static IntPtr n_GetApiProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApiProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApiProvider' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.IProvider ApiProvider {
			// Returns a `Provider` from Java. Its managed type is the interface `IProvider`, so
			// the result is an interface wrapper rather than a concrete class.
			[Register ("getApiProvider", "()Lio/intercom/android/sdk/Provider;", "GetGetApiProviderHandler")]
			get {
				const string __id = "getApiProvider.()Lio/intercom/android/sdk/Provider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Asking for the interface type lets the lookup wrap any Java object that
					// implements `Provider`, whatever its concrete class.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `AppConfigProvider` overrides.
		/// </summary>
		static Delegate cb_getAppConfigProvider;
#pragma warning disable 0169
		static Delegate GetGetAppConfigProviderHandler ()
		{
			if (cb_getAppConfigProvider == null)
				cb_getAppConfigProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppConfigProvider);
			return cb_getAppConfigProvider;
		}

		/// <summary>
		/// Java-to-managed bridge for `getAppConfigProvider`, following the same
		/// lookup-then-return-local-handle steps as the callbacks above.
		/// </summary>
		static IntPtr n_GetAppConfigProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppConfigProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getAppConfigProvider' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.IProvider AppConfigProvider {
			// A second `Provider` getter with the same signature shape as `getApiProvider`. Only
			// the method name in the key tells the two apart, so the names must not be swapped.
			[Register ("getAppConfigProvider", "()Lio/intercom/android/sdk/Provider;", "GetGetAppConfigProviderHandler")]
			get {
				const string __id = "getAppConfigProvider.()Lio/intercom/android/sdk/Provider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `AppIdentity` overrides.
		/// </summary>
		static Delegate cb_getAppIdentity;
#pragma warning disable 0169
		static Delegate GetGetAppIdentityHandler ()
		{
			if (cb_getAppIdentity == null)
				cb_getAppIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppIdentity);
			return cb_getAppIdentity;
		}

		static IntPtr n_GetAppIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppIdentity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getAppIdentity' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Identity.AppIdentity AppIdentity {
			// Returns the Java `AppIdentity`, the same Java type the four-argument constructor
			// accepts as its second parameter.
			[Register ("getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;", "GetGetAppIdentityHandler")]
			get {
				const string __id = "getAppIdentity.()Lio/intercom/android/sdk/identity/AppIdentity;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `Application` overrides.
		/// </summary>
		static Delegate cb_getApplication;
#pragma warning disable 0169
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Application);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApplication' and count(parameter)=0]"
		public virtual unsafe global::Android.App.Application Application {
			// Returns the `android.app.Application` held on the Java side, wrapped as the managed
			// Android `Application` type.
			[Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
			get {
				const string __id = "getApplication.()Landroid/app/Application;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.App.Application> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `Bus` overrides.
		/// </summary>
		static Delegate cb_getBus;
#pragma warning disable 0169
		static Delegate GetGetBusHandler ()
		{
			if (cb_getBus == null)
				cb_getBus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBus);
			return cb_getBus;
		}

		static IntPtr n_GetBus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bus);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getBus' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Com.Squareup.Otto.Bus Bus {
			// Forwards to Java `getBus`. The signature names a class under the
			// `io/intercom/com/squareup/otto` package, so the managed type lives in the matching
			// nested namespace.
			[Register ("getBus", "()Lio/intercom/com/squareup/otto/Bus;", "GetGetBusHandler")]
			get {
				const string __id = "getBus.()Lio/intercom/com/squareup/otto/Bus;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Squareup.Otto.Bus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `DeDuper` overrides.
		/// </summary>
		static Delegate cb_getDeDuper;
#pragma warning disable 0169
		static Delegate GetGetDeDuperHandler ()
		{
			if (cb_getDeDuper == null)
				cb_getDeDuper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeDuper);
			return cb_getDeDuper;
		}

		static IntPtr n_GetDeDuper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeDuper);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getDeDuper' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.DeDuper DeDuper {
			// Returns the Java `DeDuper` from the `api` package, wrapped as the managed type of
			// the same name.
			[Register ("getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;", "GetGetDeDuperHandler")]
			get {
				const string __id = "getDeDuper.()Lio/intercom/android/sdk/api/DeDuper;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.DeDuper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `ErrorReporter` overrides.
		/// </summary>
		static Delegate cb_getErrorReporter;
#pragma warning disable 0169
		static Delegate GetGetErrorReporterHandler ()
		{
			if (cb_getErrorReporter == null)
				cb_getErrorReporter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorReporter);
			return cb_getErrorReporter;
		}

		static IntPtr n_GetErrorReporter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorReporter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getErrorReporter' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter ErrorReporter {
			// Forwards to Java `getErrorReporter`. The package segment is `errorreporting`, which
			// becomes the `Errorreporting` namespace on the managed side.
			[Register ("getErrorReporter", "()Lio/intercom/android/sdk/errorreporting/ErrorReporter;", "GetGetErrorReporterHandler")]
			get {
				const string __id = "getErrorReporter.()Lio/intercom/android/sdk/errorreporting/ErrorReporter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `Gson` overrides.
		/// </summary>
		static Delegate cb_getGson;
#pragma warning disable 0169
		static Delegate GetGetGsonHandler ()
		{
			if (cb_getGson == null)
				cb_getGson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGson);
			return cb_getGson;
		}

		static IntPtr n_GetGson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gson);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getGson' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Com.Google.Gson.Gson Gson {
			// Returns the `Gson` instance from the Java side, typed from the
			// `io/intercom/com/google/gson` package in the signature.
			[Register ("getGson", "()Lio/intercom/com/google/gson/Gson;", "GetGetGsonHandler")]
			get {
				const string __id = "getGson.()Lio/intercom/com/google/gson/Gson;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Google.Gson.Gson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='isNotInitialised' and count(parameter)=0]"
		public static unsafe bool IsNotInitialised {
			// Static getter. It has no instance, so there is no virtual dispatch, and the value
			// comes straight from the Java static method `isNotInitialised`.
			[Register ("isNotInitialised", "()Z", "GetIsNotInitialisedHandler")]
			get {
				const string __id = "isNotInitialised.()Z";
				try {
					// `Z` in the signature is a Java boolean. The result is returned as a `bool`
					// with no handle to wrap or release.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `LifecycleTracker` overrides.
		/// </summary>
		static Delegate cb_getLifecycleTracker;
#pragma warning disable 0169
		static Delegate GetGetLifecycleTrackerHandler ()
		{
			if (cb_getLifecycleTracker == null)
				cb_getLifecycleTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifecycleTracker);
			return cb_getLifecycleTracker;
		}

		static IntPtr n_GetLifecycleTracker (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LifecycleTracker);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getLifecycleTracker' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Utilities.SimpleActivityLifecycleCallbacks LifecycleTracker {
			// Returns the Java object typed `SimpleActivityLifecycleCallbacks`, although the Java
			// method is named `getLifecycleTracker`.
			[Register ("getLifecycleTracker", "()Lio/intercom/android/sdk/utilities/SimpleActivityLifecycleCallbacks;", "GetGetLifecycleTrackerHandler")]
			get {
				const string __id = "getLifecycleTracker.()Lio/intercom/android/sdk/utilities/SimpleActivityLifecycleCallbacks;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Utilities.SimpleActivityLifecycleCallbacks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `MetricTracker` overrides.
		/// </summary>
		static Delegate cb_getMetricTracker;
#pragma warning disable 0169
		static Delegate GetGetMetricTrackerHandler ()
		{
			if (cb_getMetricTracker == null)
				cb_getMetricTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricTracker);
			return cb_getMetricTracker;
		}

		static IntPtr n_GetMetricTracker (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MetricTracker);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getMetricTracker' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricTracker MetricTracker {
			// Forwards to Java `getMetricTracker` in the `metrics` package.
			[Register ("getMetricTracker", "()Lio/intercom/android/sdk/metrics/MetricTracker;", "GetGetMetricTrackerHandler")]
			get {
				const string __id = "getMetricTracker.()Lio/intercom/android/sdk/metrics/MetricTracker;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `MetricsStore` overrides.
		/// </summary>
		static Delegate cb_getMetricsStore;
#pragma warning disable 0169
		static Delegate GetGetMetricsStoreHandler ()
		{
			if (cb_getMetricsStore == null)
				cb_getMetricsStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricsStore);
			return cb_getMetricsStore;
		}

		static IntPtr n_GetMetricsStore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MetricsStore);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getMetricsStore' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricsStore MetricsStore {
			// Returns the Java `MetricsStore`. The name differs from `MetricTracker` by a single
			// letter, so take care when picking the key string.
			[Register ("getMetricsStore", "()Lio/intercom/android/sdk/metrics/MetricsStore;", "GetGetMetricsStoreHandler")]
			get {
				const string __id = "getMetricsStore.()Lio/intercom/android/sdk/metrics/MetricsStore;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricsStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `NexusDebouncePeriod` overrides. It differs from the others because
		/// it wraps a method returning a primitive.
		/// </summary>
		static Delegate cb_getNexusDebouncePeriod;
#pragma warning disable 0169
		static Delegate GetGetNexusDebouncePeriodHandler ()
		{
			if (cb_getNexusDebouncePeriod == null)
				cb_getNexusDebouncePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNexusDebouncePeriod);
			return cb_getNexusDebouncePeriod;
		}

		/// <summary>
		/// Returns the override's value directly. No local-handle conversion is needed, since a
		/// primitive is not an object reference.
		/// </summary>
		static long n_GetNexusDebouncePeriod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NexusDebouncePeriod;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getNexusDebouncePeriod' and count(parameter)=0]"
		protected virtual unsafe long NexusDebouncePeriod {
			// Protected, so only subclasses can read it. `J` is the JNI code for a Java `long`,
			// which is 64-bit like C# `long`.
			[Register ("getNexusDebouncePeriod", "()J", "GetGetNexusDebouncePeriodHandler")]
			get {
				const string __id = "getNexusDebouncePeriod.()J";
				try {
					// The 64-bit call returns the value itself, so, unlike the object getters,
					// there is no handle to take over.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `OpsMetricTracker` overrides.
		/// </summary>
		static Delegate cb_getOpsMetricTracker;
#pragma warning disable 0169
		static Delegate GetGetOpsMetricTrackerHandler ()
		{
			if (cb_getOpsMetricTracker == null)
				cb_getOpsMetricTracker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpsMetricTracker);
			return cb_getOpsMetricTracker;
		}

		static IntPtr n_GetOpsMetricTracker (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpsMetricTracker);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getOpsMetricTracker' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricTracker OpsMetricTracker {
			// Forwards to Java `getOpsMetricTracker` in the `metrics/ops` subpackage, separate
			// from `MetricTracker`.
			[Register ("getOpsMetricTracker", "()Lio/intercom/android/sdk/metrics/ops/OpsMetricTracker;", "GetGetOpsMetricTrackerHandler")]
			get {
				const string __id = "getOpsMetricTracker.()Lio/intercom/android/sdk/metrics/ops/OpsMetricTracker;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `OverlayPresenter` overrides.
		/// </summary>
		static Delegate cb_getOverlayPresenter;
#pragma warning disable 0169
		static Delegate GetGetOverlayPresenterHandler ()
		{
			if (cb_getOverlayPresenter == null)
				cb_getOverlayPresenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverlayPresenter);
			return cb_getOverlayPresenter;
		}

		static IntPtr n_GetOverlayPresenter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OverlayPresenter);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getOverlayPresenter' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Overlay.OverlayPresenter OverlayPresenter {
			// Returns the Java `OverlayPresenter` from the `overlay` package.
			[Register ("getOverlayPresenter", "()Lio/intercom/android/sdk/overlay/OverlayPresenter;", "GetGetOverlayPresenterHandler")]
			get {
				const string __id = "getOverlayPresenter.()Lio/intercom/android/sdk/overlay/OverlayPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `ResetManager` overrides.
		/// </summary>
		static Delegate cb_getResetManager;
#pragma warning disable 0169
		static Delegate GetGetResetManagerHandler ()
		{
			if (cb_getResetManager == null)
				cb_getResetManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResetManager);
			return cb_getResetManager;
		}

		static IntPtr n_GetResetManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResetManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getResetManager' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.ResetManager ResetManager {
			// Forwards to Java `getResetManager`. The type sits directly in the root package of
			// this namespace.
			[Register ("getResetManager", "()Lio/intercom/android/sdk/ResetManager;", "GetGetResetManagerHandler")]
			get {
				const string __id = "getResetManager.()Lio/intercom/android/sdk/ResetManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.ResetManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `SystemNotificationManager` overrides.
		/// </summary>
		static Delegate cb_getSystemNotificationManager;
#pragma warning disable 0169
		static Delegate GetGetSystemNotificationManagerHandler ()
		{
			if (cb_getSystemNotificationManager == null)
				cb_getSystemNotificationManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemNotificationManager);
			return cb_getSystemNotificationManager;
		}

		static IntPtr n_GetSystemNotificationManager (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SystemNotificationManager);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getSystemNotificationManager' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Push.SystemNotificationManager SystemNotificationManager {
			// Returns the Java `SystemNotificationManager` from the `push` package.
			[Register ("getSystemNotificationManager", "()Lio/intercom/android/sdk/push/SystemNotificationManager;", "GetGetSystemNotificationManagerHandler")]
			get {
				const string __id = "getSystemNotificationManager.()Lio/intercom/android/sdk/push/SystemNotificationManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Push.SystemNotificationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `TimeProvider` overrides.
		/// </summary>
		static Delegate cb_getTimeProvider;
#pragma warning disable 0169
		static Delegate GetGetTimeProviderHandler ()
		{
			if (cb_getTimeProvider == null)
				cb_getTimeProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeProvider);
			return cb_getTimeProvider;
		}

		static IntPtr n_GetTimeProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getTimeProvider' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider TimeProvider {
			// The Java `TimeProvider` is an interface, so the managed property is typed
			// `ITimeProvider`. The JNI signature keeps the Java name without the `I`.
			[Register ("getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;", "GetGetTimeProviderHandler")]
			get {
				const string __id = "getTimeProvider.()Lio/intercom/android/sdk/commons/utilities/TimeProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wrapping as the interface accepts any Java implementation that
					// `getTimeProvider` returns.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `UserIdentity` overrides.
		/// </summary>
		static Delegate cb_getUserIdentity;
#pragma warning disable 0169
		static Delegate GetGetUserIdentityHandler ()
		{
			if (cb_getUserIdentity == null)
				cb_getUserIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserIdentity);
			return cb_getUserIdentity;
		}

		static IntPtr n_GetUserIdentity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserIdentity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserIdentity' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Identity.UserIdentity UserIdentity {
			// Returns the Java `UserIdentity`, the same Java type the constructor takes as its
			// fourth argument.
			[Register ("getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;", "GetGetUserIdentityHandler")]
			get {
				const string __id = "getUserIdentity.()Lio/intercom/android/sdk/identity/UserIdentity;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `UserUpdateBatcher` overrides.
		/// </summary>
		static Delegate cb_getUserUpdateBatcher;
#pragma warning disable 0169
		static Delegate GetGetUserUpdateBatcherHandler ()
		{
			if (cb_getUserUpdateBatcher == null)
				cb_getUserUpdateBatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserUpdateBatcher);
			return cb_getUserUpdateBatcher;
		}

		static IntPtr n_GetUserUpdateBatcher (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserUpdateBatcher);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserUpdateBatcher' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.UserUpdateBatcher UserUpdateBatcher {
			// Returns the batcher object itself, wrapped as `UserUpdateBatcher`.
			// `UserUpdateBatcherProvider` below returns a `Provider` instead.
			[Register ("getUserUpdateBatcher", "()Lio/intercom/android/sdk/api/UserUpdateBatcher;", "GetGetUserUpdateBatcherHandler")]
			get {
				const string __id = "getUserUpdateBatcher.()Lio/intercom/android/sdk/api/UserUpdateBatcher;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateBatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for `UserUpdateBatcherProvider` overrides, the third `Provider`-typed
		/// getter in the class.
		/// </summary>
		static Delegate cb_getUserUpdateBatcherProvider;
#pragma warning disable 0169
		static Delegate GetGetUserUpdateBatcherProviderHandler ()
		{
			if (cb_getUserUpdateBatcherProvider == null)
				cb_getUserUpdateBatcherProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserUpdateBatcherProvider);
			return cb_getUserUpdateBatcherProvider;
		}

		static IntPtr n_GetUserUpdateBatcherProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserUpdateBatcherProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserUpdateBatcherProvider' and count(parameter)=0]"
		public virtual unsafe global::IO.Intercom.Android.Sdk.IProvider UserUpdateBatcherProvider {
			// Uses the same `Provider` signature as `getApiProvider` and `getAppConfigProvider`;
			// only the method name in the key separates them.
			[Register ("getUserUpdateBatcherProvider", "()Lio/intercom/android/sdk/Provider;", "GetGetUserUpdateBatcherProviderHandler")]
			get {
				const string __id = "getUserUpdateBatcherProvider.()Lio/intercom/android/sdk/Provider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.IProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lio/intercom/android/sdk/Injector;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Injector Get ()
		{
			// Static lookup with no parameters. The empty third `Register` argument means there is
			// no override handler, since static methods cannot be overridden.
			const string __id = "get.()Lio/intercom/android/sdk/Injector;";
			try {
				// Calls the Java static `get`, so the instance comes from Java and is not built by
				// any constructor in this wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned local reference is passed to the wrapper lookup, which either
				// reuses a managed wrapper already tied to that Java object or creates one through
				// the `(IntPtr, JniHandleOwnership)` constructor.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='initIfCachedCredentials' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("initIfCachedCredentials", "(Landroid/app/Application;)V", "")]
		public static unsafe void InitIfCachedCredentials (global::Android.App.Application application)
		{
			// Key for the Java static `initIfCachedCredentials`, which takes one `Application` and
			// returns void (`V`).
			const string __id = "initIfCachedCredentials.(Landroid/app/Application;)V";
			try {
				// One slot for the single parameter. A null `application` is sent as a zero
				// handle, which Java sees as `null`.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// Void static call, so there is no result to wrap. A Java exception raised here
				// surfaces as a managed exception, and the `finally` still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the `application` wrapper reachable until the Java call returns, so its
				// reference is not freed while the raw handle is in use.
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='initWithAppCredentials' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initWithAppCredentials", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void InitWithAppCredentials (global::Android.App.Application application, string apiKey, string appId)
		{
			// Key for the static Java method taking an `Application` and two Java `String` values
			// in that order: `apiKey` first, then `appId`.
			const string __id = "initWithAppCredentials.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V";
			// Each C# string is copied into a new Java string, which creates a local reference
			// that this method owns and must release.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_apiKey);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_appId);
				// Argument order follows the signature. Swapping `apiKey` and `appId` would still
				// match the signature but pass the values to the wrong parameters.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees both Java string references as soon as the call ends. Local references
				// accumulate in a bounded per-thread table, so repeated calls would otherwise hold
				// on to them.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_appId);
				// Placed after the deletes so the `application` wrapper stays reachable for the
				// whole Java call.
				global::System.GC.KeepAlive (application);
			}
		}

	}
}
