/*
 * Wraps a Java object of the UnorderedListBlock interface so managed code can call
 * addUnorderedList, and maps Java calls back onto a managed implementation. The constructor
 * validates the handle and keeps a global reference to its class. The method ID is resolved
 * against that class on first use. Each call marshals the string list into a Java list, passes it
 * with two flags and a parent ViewGroup, then frees the list reference. The callback side uses
 * n_AddUnorderedList, which views the incoming Java list as an IList<string>.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	/// <java-name>
	/// io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock", DoNotGenerateAcw = true)]
	internal class IUnorderedListBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock {
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It stays valid until Dispose
		/// deletes and zeroes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class handle from _members, used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		new public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (handle, transfer);
		}
		/// <summary>
		/// A mismatched handle throws InvalidCastException before the base constructor takes
		/// ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                              global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.UnorderedListBlock"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose does nothing to the JNI
		/// reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		/// <summary>
		/// The local class reference is exchanged for a global one, because a local reference would
		/// expire when the current JNI frame ends.
		/// </summary>
		public IUnorderedListBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on first request from n_AddUnorderedList and reused afterwards.
		/// </summary>
		static Delegate cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		static Delegate GetAddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Func parameters are env, this, the List handle, two booleans (the ZZ) and the
			// ViewGroup handle, returning the View handle.
			if (cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == null)
				cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_);
			return cb_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// The list is wrapped with DoNotTransfer, so the Java caller keeps its reference to it.
		/// The managed result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_AddUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IUnorderedListBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.AddUnorderedList (p0, p1, p2, p3);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Cached addUnorderedList method ID. It is zero until the first call resolves it.
		/// </summary>
		IntPtr id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		public unsafe global::Android.Views.View AddUnorderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			if (id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == IntPtr.Zero)
				id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "addUnorderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;");
			// Converts the managed list into a Java list local reference that this method owns and
			// frees after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// Four slots in Java order: list, two booleans, parent. A null parent becomes a zero
			// handle.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			__args [3] = new global::Android.Runtime.JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// TransferLocalRef hands the returned reference to the View wrapper instead of leaving
			// it for deletion here.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_addUnorderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			// The list is released only after CallObjectMethod returns, since Java reads it during
			// the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Associates the Java interface name with this invoker. The class handle and peer type
		/// above come from this field.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("io/intercom/android/sdk/blocks/blockInterfaces/UnorderedListBlock", typeof (IUnorderedListBlockInvoker));
	}

}
