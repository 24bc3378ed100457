/*
 * Exposes a Java update-request class, an annotation interface and three seen-state strings to
 * managed Android code through JNI. Each UserUpdateRequest member forwards to the Java method of
 * the same name through the shared static _members table, which resolves the Java class and caches
 * method ids by name and signature. For every overridable member, a lazily built handler delegate
 * lets Java call into a managed override: its n_ method finds the managed peer and reads the
 * virtual member. The invoker class wraps any Java object that implements the annotation
 * interface, and it holds a global reference to that object's class for method lookups until it is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/api/UserUpdateRequest", DoNotGenerateAcw=true)]
	public class UserUpdateRequest : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the Java class, read from the shared peer members; `new` hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object this type's static table, so inherited invoke helpers resolve
		/// methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type of this wrapper
		/// itself, which the base type can set against an instance's runtime type to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference and must release it.
		/// </summary>
		protected UserUpdateRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, then holds the same delegate
		/// for every later request.
		/// </summary>
		static Delegate cb_getAttributes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Attributes getter; used when a managed subclass
		/// overrides Attributes, so that Java calls to getAttributes arrive at n_GetAttributes.
		/// </summary>
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, and the
			// wrapper must not delete it.
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller gets back a local JNI reference to a java.util.Map built from the
			// managed dictionary.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Attributes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='getAttributes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Attributes {
			[Register ("getAttributes", "()Ljava/util/Map;", "GetGetAttributesHandler")]
			get {
				// The key joins the method name and the JNI signature with a dot;
				// "()Ljava/util/Map;" means no arguments and a java.util.Map result, and _members
				// caches the resolved method id under this key.
				const string __id = "getAttributes.()Ljava/util/Map;";
				try {
					// A virtual call, so an override in a Java subclass takes effect.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the dictionary
					// wrapper, which then owns releasing it.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe UserUpdateRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, and building
			// another would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than the declared type, so a managed subclass gets created as
				// its own Java class.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle sits between the start and finish calls, so the peer owns the new Java
				// object and its local reference before construction is completed.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(ZZZ)V", "")]
		public unsafe UserUpdateRequest (bool newSession, bool sentFromBackground, bool internalUpdate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The stack array order must match "(ZZZ)V": three booleans in the order of the
				// parameters, then a void return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (newSession);
				__args [1] = new JniArgumentValue (sentFromBackground);
				__args [2] = new JniArgumentValue (internalUpdate);
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(ZZZ)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZZZ)V", this, __args);
			} finally {
			}
		}

		[Register (".ctor", "(ZZLjava/util/Map;Z)V", "")]
		public unsafe UserUpdateRequest (bool newSession, bool sentFromBackground, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> attributes, bool internalUpdate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Made before the try so the finally block can release it on every path; the reference
			// is local and only needed during the constructor call.
			IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (newSession);
				__args [1] = new JniArgumentValue (sentFromBackground);
				__args [2] = new JniArgumentValue (native_attributes);
				__args [3] = new JniArgumentValue (internalUpdate);
				// The signature puts the map third, between the two leading booleans and the last
				// one, which matches the argument slots filled above.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(ZZLjava/util/Map;Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZZLjava/util/Map;Z)V", this, __args);
			} finally {
				// JNI local references fill a limited table, so this one is released once the call
				// returns, whether or not it threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				// Keeps the managed dictionary reachable until the Java constructor has finished
				// with the map made from it.
				GC.KeepAlive (attributes);
			}
		}

		static Delegate cb_getBatchSize;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getBatchSize overrides, cached the same way as the Attributes handler.
		/// </summary>
		static Delegate GetGetBatchSizeHandler ()
		{
			if (cb_getBatchSize == null)
				cb_getBatchSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBatchSize);
			return cb_getBatchSize;
		}

		static int n_GetBatchSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as is, so no reference conversion is needed here, unlike the
			// Attributes callback.
			return __this.BatchSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='getBatchSize' and count(parameter)=0]"
		public virtual unsafe int BatchSize {
			[Register ("getBatchSize", "()I", "GetGetBatchSizeHandler")]
			get {
				// "()I" is a method with no arguments that returns a Java int.
				const string __id = "getBatchSize.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isInternalUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isInternalUpdate overrides; it builds and caches its delegate on first
		/// request.
		/// </summary>
		static Delegate GetIsInternalUpdateHandler ()
		{
			if (cb_isInternalUpdate == null)
				cb_isInternalUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInternalUpdate);
			return cb_isInternalUpdate;
		}

		static bool n_IsInternalUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInternalUpdate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='isInternalUpdate' and count(parameter)=0]"
		public virtual unsafe bool IsInternalUpdate {
			[Register ("isInternalUpdate", "()Z", "GetIsInternalUpdateHandler")]
			get {
				// "()Z" is a method with no arguments that returns a Java boolean; the same shape
				// holds for the other three flag getters.
				const string __id = "isInternalUpdate.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isNewSession;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isNewSession overrides, cached on first request.
		/// </summary>
		static Delegate GetIsNewSessionHandler ()
		{
			if (cb_isNewSession == null)
				cb_isNewSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNewSession);
			return cb_isNewSession;
		}

		static bool n_IsNewSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override answers the Java caller.
			return __this.IsNewSession;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='isNewSession' and count(parameter)=0]"
		public virtual unsafe bool IsNewSession {
			[Register ("isNewSession", "()Z", "GetIsNewSessionHandler")]
			get {
				const string __id = "isNewSession.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isSentFromBackground;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isSentFromBackground overrides, cached on first request.
		/// </summary>
		static Delegate GetIsSentFromBackgroundHandler ()
		{
			if (cb_isSentFromBackground == null)
				cb_isSentFromBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSentFromBackground);
			return cb_isSentFromBackground;
		}

		static bool n_IsSentFromBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSentFromBackground;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='isSentFromBackground' and count(parameter)=0]"
		public virtual unsafe bool IsSentFromBackground {
			[Register ("isSentFromBackground", "()Z", "GetIsSentFromBackgroundHandler")]
			get {
				const string __id = "isSentFromBackground.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isValidUpdate;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isValidUpdate overrides, cached on first request.
		/// </summary>
		static Delegate GetIsValidUpdateHandler ()
		{
			if (cb_isValidUpdate == null)
				cb_isValidUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidUpdate);
			return cb_isValidUpdate;
		}

		static bool n_IsValidUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidUpdate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='isValidUpdate' and count(parameter)=0]"
		public virtual unsafe bool IsValidUpdate {
			[Register ("isValidUpdate", "()Z", "GetIsValidUpdateHandler")]
			get {
				const string __id = "isValidUpdate.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_canMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for canMergeUpdate overrides; the delegate takes the extra handle of the request
		/// passed in.
		/// </summary>
		static Delegate GetCanMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler ()
		{
			if (cb_canMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_ == null)
				cb_canMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_);
			return cb_canMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_;
		}

		static bool n_CanMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userUpdateRequest)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument's handle also belongs to the Java caller, so it is wrapped without
			// taking ownership; a zero handle gives null.
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest userUpdateRequest = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (native_userUpdateRequest, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanMergeUpdate (userUpdateRequest);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='canMergeUpdate' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.api.UserUpdateRequest']]"
		[Register ("canMergeUpdate", "(Lio/intercom/android/sdk/api/UserUpdateRequest;)Z", "GetCanMergeUpdate_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler")]
		public virtual unsafe bool CanMergeUpdate (global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest userUpdateRequest)
		{
			// The signature takes one UserUpdateRequest and returns a boolean.
			const string __id = "canMergeUpdate.(Lio/intercom/android/sdk/api/UserUpdateRequest;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((userUpdateRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userUpdateRequest).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument reachable until the call returns, so its Java object cannot
				// be released while its handle is in use.
				GC.KeepAlive (userUpdateRequest);
			}
		}

		static Delegate cb_merge_Lio_intercom_android_sdk_api_UserUpdateRequest_;
#pragma warning disable 0169
		static Delegate GetMerge_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler ()
		{
			// Handler for merge overrides; its delegate returns a handle instead of a primitive.
			if (cb_merge_Lio_intercom_android_sdk_api_UserUpdateRequest_ == null)
				cb_merge_Lio_intercom_android_sdk_api_UserUpdateRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Merge_Lio_intercom_android_sdk_api_UserUpdateRequest_);
			return cb_merge_Lio_intercom_android_sdk_api_UserUpdateRequest_;
		}

		static IntPtr n_Merge_Lio_intercom_android_sdk_api_UserUpdateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userUpdateRequest)
		{
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest userUpdateRequest = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (native_userUpdateRequest, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Merge (userUpdateRequest));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.api']/class[@name='UserUpdateRequest']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='io.intercom.android.sdk.api.UserUpdateRequest']]"
		[Register ("merge", "(Lio/intercom/android/sdk/api/UserUpdateRequest;)Lio/intercom/android/sdk/api/UserUpdateRequest;", "GetMerge_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest Merge (global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest userUpdateRequest)
		{
			const string __id = "merge.(Lio/intercom/android/sdk/api/UserUpdateRequest;)Lio/intercom/android/sdk/api/UserUpdateRequest;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((userUpdateRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userUpdateRequest).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject yields the managed peer for the returned Java object and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (userUpdateRequest);
			}
		}

	/// <summary>
	/// One table per class, shared by every instance, holding the Java class reference and the
	/// cached method ids.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/api/UserUpdateRequest", typeof (UserUpdateRequest));
	}
}

namespace IO.Intercom.Android.Sdk.Annotations {


	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/interface[@name='EverythingIsNonnullByDefault']"
	[global::Android.Runtime.Annotation ("io.intercom.android.sdk.annotations.EverythingIsNonnullByDefault")]
	[global::Java.Interop.JavaTypeParameters (new string [] {
	})]
	public interface IEverythingIsNonnullByDefault : global::Java.Lang.Annotation.IAnnotation {
	}

	/// <summary>
	/// Wraps a Java object that implements the annotation interface but has no managed class of its
	/// own, calling its methods through ids looked up on the object's own class.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/EverythingIsNonnullByDefault", DoNotGenerateAcw=true)]
	internal class IEverythingIsNonnullByDefaultInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which this instance owns
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle as the interface type, reusing an existing peer
		/// where there is one.
		/// </summary>
		public static new IEverythingIsNonnullByDefault GetObject (System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault> (handle, transfer);
		}

		/// <summary>
		/// Handle of the interface's own class; Validate tests instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Unlike UserUpdateRequest, this returns the wrapped object's class rather than the static
		/// class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The global reference is deleted once, and zeroing it means a second Dispose deletes
		/// nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor argument, so a wrong handle throws before the
		/// base object takes it over.
		/// </summary>
		public IEverythingIsNonnullByDefaultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is turned into a global reference and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// For a handle to a java.lang.String object, this throws "Unable to convert instance of
		/// type 'java.lang.String' to type
		/// 'io.intercom.android.sdk.annotations.EverythingIsNonnullByDefault'."
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.annotations.EverythingIsNonnullByDefault"));
			return handle;
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		/// <summary>
		/// Handler for annotationType calls from Java, cached on first request.
		/// </summary>
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Class wrapper goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once for each instance against class_ref, so each lookup uses the wrapped
		/// object's actual class.
		/// </summary>
		IntPtr id_annotationType;
		public global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// TransferLocalRef lets the Class wrapper own the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The compared object's handle belongs to the Java caller and is wrapped without
			// taking ownership.
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Asks the wrapped Java object's equals, not managed reference equality.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// JValue carries the argument's JNI handle in the slot that "(Ljava/lang/Object;)Z"
			// expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// The managed GetHashCode seen here reaches the wrapped object's Java hashCode.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Calls hashCode on the Java object, using a method id that is looked up once for each
		/// instance.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			return __ret;
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Annotations.IEverythingIsNonnullByDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed text and returns it as a new local
			// reference.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString turns the Java string into a managed string, and TransferLocalRef releases
			// the local reference afterwards.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Keyed by the interface's JNI name and the invoker type; this table uses JniPeerMembers
		/// where UserUpdateRequest uses XAPeerMembers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/annotations/EverythingIsNonnullByDefault", typeof (IEverythingIsNonnullByDefaultInvoker));
	}
}

namespace IO.Intercom.Android.Sdk.Annotations {

	/// <summary>
	/// The Annotation attribute ties this managed attribute to the Java annotation of the same
	/// name.
	/// </summary>
	[global::Android.Runtime.Annotation ("io.intercom.android.sdk.annotations.EverythingIsNonnullByDefault")]
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='EverythingIsNonnullByDefault']"
	public class EverythingIsNonnullByDefaultAttribute : global::System.Attribute {
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", DoNotGenerateAcw=true)]
	public abstract class SeenState : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']/field[@name='HIDE']"
		[Register ("HIDE")]
		public const string Hide =  "hide";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']/field[@name='SEEN']"
		[Register ("SEEN")]
		public const string Seen =  "seen";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenState']/field[@name='UNSEEN']"
		[Register ("UNSEEN")]
		public const string Unseen =  "unseen";
		/// <summary>
		/// The three constants are compile-time strings that get copied into code that uses them,
		/// so changing a value means rebuilding its callers; the internal constructor lets only
		/// this assembly derive from the class.
		/// </summary>
		internal SeenState () {}
	}

	/// <summary>
	/// Registered to the same Java class as SeenState and derived from it, so SeenStateConsts.Hide
	/// and the others resolve to the same constant values, while the Obsolete attribute warns at
	/// each use.
	/// </summary>
	[global::System.Obsolete ("Use the 'SeenState' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("io/intercom/android/sdk/annotations/SeenState", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.annotations']/class[@name='SeenStateConsts']"
	public abstract class SeenStateConsts : global::IO.Intercom.Android.Sdk.Annotations.SeenState {
		/// <summary>
		/// A private constructor means no code outside this class can create or derive from it.
		/// </summary>
		private SeenStateConsts () {}
	}
}
