/*
 * Wraps a Java response object that can also be written to and read from an Android Parcel, and
 * exposes its companion value. The constructors create the Java instance, either empty or read
 * from a Parcel, and then bind it to this peer. The Companion property forwards get and set to the
 * Java getCompanion and setCompanion methods. The static n_ methods let Java reach overrides of
 * that property in a managed subclass. Creator reads the static CREATOR field of the Java class on
 * every access.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Checkcompanion {

	/// <java-name>com/jalrania/android/sdk/checkcompanion/CLCompanionResponse</java-name>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/checkcompanion/CLCompanionResponse", DoNotGenerateAcw=true)]
	public class CLCompanionResponse : global::Com.Jalrania.Android.Sdk.CLResponse, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached delegates for the getter and setter callbacks, each filled in on first use by its
		/// Get...Handler method.
		/// </summary>
		static Delegate cb_getCompanion;
		static Delegate cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_;
		/// <java-name>CREATOR</java-name>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the field through its JNI type signature on every access. TransferLocalRef
				// hands the local reference to the returned wrapper, so nothing else releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java class handle for this response type, hiding the base class property of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer value decides who owns the
		/// reference.
		/// </summary>
		protected CLCompanionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>CLCompanionResponse</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CLCompanionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes a null argument buffer. The peer is bound between
			// the start and finish steps.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>CLCompanionResponse</java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLCompanionResponse (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the parcel wrapper reachable until the constructor call has used its handle.
			GC.KeepAlive (@in);
		}

		/// <summary>
		/// Returns the cached getter callback, creating it the first time. Its Func type returns a
		/// JNI handle.
		/// </summary>
		static Delegate GetGetCompanionHandler ()
		{
			if (cb_getCompanion == null)
				cb_getCompanion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanion);
			return cb_getCompanion;
		}

		/// <summary>
		/// Java calls this to read the property from a managed subclass.
		/// </summary>
		static IntPtr n_GetCompanion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive. A null Companion yields a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Companion);
		}

		/// <summary>
		/// Returns the cached setter callback, creating it on the first request.
		/// </summary>
		static Delegate GetSetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_Handler ()
		{
			if (cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ == null)
				cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_);
			return cb_setCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_;
		}

		/// <summary>
		/// Wraps the incoming companion without taking ownership, then assigns it through the
		/// virtual setter.
		/// </summary>
		static void n_SetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_companion)
		{
			global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Checkcompanion.CLCompanionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.CLCompanion companion = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.CLCompanion> (native_companion, JniHandleOwnership.DoNotTransfer);
			__this.Companion = companion;
		}

		/// <java-name>getCompanion</java-name>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.CLCompanion Companion {
			[global::Android.Runtime.Register ("getCompanion", "()Lcom/jalrania/android/sdk/companion/CLCompanion;", "GetGetCompanionHandler")]
			get {
				const string __id = "getCompanion.()Lcom/jalrania/android/sdk/companion/CLCompanion;";
				// Wraps the returned local reference and takes ownership of it. A Java null comes
				// back as a null managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.CLCompanion> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCompanion", "(Lcom/jalrania/android/sdk/companion/CLCompanion;)V", "GetSetCompanion_Lcom_jalrania_android_sdk_companion_CLCompanion_Handler")]
			set {
				const string __id = "setCompanion.(Lcom/jalrania/android/sdk/companion/CLCompanion;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Assigning null passes a null reference to setCompanion.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the assigned value alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shared member table for this class. The constructors, the property and Creator all
		/// resolve their Java members through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/checkcompanion/CLCompanionResponse", typeof (CLCompanionResponse));
	}
}
