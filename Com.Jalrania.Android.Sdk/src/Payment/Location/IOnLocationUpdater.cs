/*
 * Declares a Java callback interface with two methods, one reporting a string and one passing a
 * location model, and an invoker class that lets managed code call a Java object implementing that
 * interface. The invoker captures the object's actual Java class as a global reference in its
 * constructor. Each method ID is looked up on first use and then cached per instance. Calls from
 * Java enter through static n_ methods, whose delegates are created lazily by the handlers named
 * in the interface's Register attributes. Dispose releases the class reference before the base
 * disposal runs.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Location {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/location/IOnLocationUpdater", DoNotGenerateAcw=true)]
	public interface IOnLocationUpdater : IJavaObject {


		/// <summary>
		/// The third part of the attribute names the handler method and the invoker type that holds
		/// it, which is how the runtime finds the callback.
		/// </summary>
		[global::Android.Runtime.Register ("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
		void OnGooglePlayServiceNotAvailable (string p0);

		[global::Android.Runtime.Register ("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
		void OnLocationUpdate (LocationModel p0);
	}

	/// <summary>
	/// Wraps a Java object that is known only to implement the interface, so managed callers can
	/// invoke its two methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/location/IOnLocationUpdater", DoNotGenerateAcw=true)]
	internal class IOnLocationUpdaterInvoker : global::Java.Lang.Object, IOnLocationUpdater {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is a global reference to the object's own class, not to the interface; this
		/// instance owns it and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for handle as the interface type, and transfer decides who
		/// owns the reference.
		/// </summary>
		public static IOnLocationUpdater GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnLocationUpdater> (handle, transfer);
		}

		/// <summary>
		/// It runs inside the base constructor call, so a handle that is not an instance of the
		/// interface throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrania.android.sdk.payment.location.IOnLocationUpdater"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose skip deleting the reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnLocationUpdaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid during the current JNI frame, so it is
			// promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == null)
				cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_);
			return cb_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		}

		static void n_OnGooglePlayServiceNotAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGooglePlayServiceNotAvailable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID stays zero until the first call, and it is stored per instance because it is
		/// looked up from this object's own class_ref.
		/// </summary>
		IntPtr id_onGooglePlayServiceNotAvailable_Ljava_lang_String_;
		public unsafe void OnGooglePlayServiceNotAvailable (string p0)
		{
			if (id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ == IntPtr.Zero)
				id_onGooglePlayServiceNotAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V");
			// The string local reference is created for this call only and deleted once Java
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGooglePlayServiceNotAvailable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		static Delegate cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
#pragma warning disable 0169
		static Delegate GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler ()
		{
			if (cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == null)
				cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_);
			return cb_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		}

		static void n_OnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_;
		/// <summary>
		/// Looks up and caches the onLocationUpdate method ID on first call, then passes p0's
		/// handle, or null when p0 is null.
		/// </summary>
		public unsafe void OnLocationUpdate (global::Com.Jalrania.Android.Sdk.Payment.Location.LocationModel p0)
		{
			if (id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ == IntPtr.Zero)
				id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_ = JNIEnv.GetMethodID (class_ref, "onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_, __args);
		}

		/// <summary>
		/// Bound to the interface's Java class name; java_class_ref and the Validate check both
		/// rely on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/payment/location/IOnLocationUpdater", typeof (IOnLocationUpdaterInvoker));
	}
}
