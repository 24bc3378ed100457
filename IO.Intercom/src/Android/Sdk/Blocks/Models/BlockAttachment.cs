/*
 * Wraps a Java attachment model object so that managed code can read its content type, id, name,
 * size and url, turn it into a builder, and write it into an Android Parcel. Each property and
 * method forwards its call over JNI to the Java object behind Handle. The shared static _members
 * table is keyed by the Java class name and finds the Java methods by their name-and-signature
 * strings. The static n_ callbacks and their Get...Handler factories carry calls the other way:
 * when Java invokes a registered method, they find the managed peer and call its virtual member,
 * so managed overrides are used. The nested Builder wraps the Java builder: chain With... calls,
 * each returning a builder wrapper, then call Build to get an attachment.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Intercom.Android.Sdk.Blocks.Models {
	/// <summary>
	/// Binds this managed type to the Java class by its JNI name, and DoNotGenerateAcw=true means
	/// no separate Java wrapper class is emitted for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/models/BlockAttachment", DoNotGenerateAcw=true)]
	public class BlockAttachment : global::Java.Lang.Object, global::Android.OS.IParcelable {

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on every get, using the field name joined to
				// its JNI type signature. TransferLocalRef hands the returned local reference to
				// the wrapper, which takes over releasing it.
				global::Android.OS.IParcelableCreator __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, taken from the shared peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static table so the base class resolves members against this Java class
		/// rather than a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class to the base peer machinery, which compares it against the
		/// runtime type of each instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, which is the managed type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected BlockAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BlockAttachment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object already exists and this wrapper is being
			// attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// Passing GetType() lets a managed subclass be created under its own Java class.
				// SetHandle binds this wrapper to the new instance before FinishCreateInstance
				// completes construction with the same signature and arguments.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Rebuilds an attachment from a Parcel through the Java (Parcel) constructor; a null
		/// parcel is passed to Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe BlockAttachment (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, holding the Parcel's handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) @in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call has returned, so its
				// handle cannot be released while Java is still reading it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Creates an attachment from a Java builder's current values; the steps match the Parcel
		/// constructor, with the builder's handle as the only argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;)V", "")]
		public unsafe BlockAttachment (global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder builder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;)V", this, __args);
			} finally {
				// Holds the builder wrapper alive across the JNI call for the same reason as the
				// Parcel constructor.
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Cached JNI callback delegates, one for each Java method that managed code may override.
		/// Each is built on the first request to its Get...Handler and reused after that.
		/// </summary>
		static Delegate cb_getContentType;
		static Delegate cb_getId;
		static Delegate cb_getName;
		static Delegate cb_getSize;
		static Delegate cb_getUrl;
		static Delegate cb_describeContents;
		static Delegate cb_toBuilder;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ContentType, so the runtime calls it while binding
		/// the Java getContentType method to managed code.
		/// </summary>
		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Java-to-managed entry for getContentType. DoNotTransfer is used because the caller owns
		/// native__this. The managed string is returned to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentType);
		}
#pragma warning restore 0169

		public virtual unsafe string ContentType {
			[global::Android.Runtime.Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
			get {
				try {
					// Virtual invoke, so a Java subclass override of getContentType is honored.
					// GetString converts the result and frees the local reference because of
					// TransferLocalRef.
					JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContentType.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// A Java int maps straight to a C# int, so no conversion or reference handling is needed.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		public virtual unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				try {
					// Returns the Java int from getId unchanged.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same path as n_GetContentType, applied to Name.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				try {
					// Converts the Java string from getName and releases its local reference.
					JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// The Java long signature "J" maps to a 64-bit C# long, so sizes beyond the int range
		/// survive the round trip.
		/// </summary>
		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		public virtual unsafe long Size {
			[global::Android.Runtime.Register ("getSize", "()J", "GetGetSizeHandler")]
			get {
				try {
					// Invokes getSize with the 64-bit return variant so that the value is not
					// truncated.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getSize.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Same path as n_GetContentType, applied to Url.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		public virtual unsafe string Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				try {
					// Converts the Java string from getUrl and frees its local reference.
					JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java-to-managed entry for describeContents, part of the Parcelable contract.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns whatever int the Java describeContents reports.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetToBuilderHandler ()
		{
			if (cb_toBuilder == null)
				cb_toBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBuilder);
			return cb_toBuilder;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the builder's Java object, which
		/// is the form a JNI method return requires.
		/// </summary>
		static IntPtr n_ToBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToBuilder ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("toBuilder", "()Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "GetToBuilderHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder ToBuilder ()
		{
			try {
				// The Java toBuilder result is wrapped as a managed Builder. TransferLocalRef
				// makes the wrapper responsible for the returned local reference.
				JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("toBuilder.()Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the destination Parcel without taking ownership, then casts the raw int flags to
		/// ParcelableWriteFlags before calling the virtual WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// Two argument slots: the Parcel handle, or zero for null, and the flags as a
				// plain int, matching the (Landroid/os/Parcel;I)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest alive until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Shared peer-member table for this class. Every property, method and constructor above
		/// looks up its Java member through it by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/models/BlockAttachment", typeof (global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment));

		/// <summary>
		/// Managed wrapper over the Java nested builder class; the $ in the JNI name is how Java
		/// names a nested class.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/models/BlockAttachment$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Same class-handle and threshold plumbing as the outer type, but resolved against the
			/// builder's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java builder reference, as happens with the results of ToBuilder
			/// and each With... call.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java builder when a Java instance is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("build", "()Lio/intercom/android/sdk/blocks/models/BlockAttachment;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment Build ()
			{
				try {
					// Calls Java build and wraps the returned attachment. The wrapper takes over
					// the local reference.
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lio/intercom/android/sdk/blocks/models/BlockAttachment;", this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("withContentType", "(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder WithContentType (string contentType)
			{
				// Creates a Java string local reference for the argument; the finally block
				// deletes it whether or not the call throws.
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_contentType);
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("withContentType.(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, __args);
					// The returned builder is wrapped with TransferLocalRef so its reference is
					// released with the wrapper.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string so that repeated chained calls do not pile up
					// local references.
					JNIEnv.DeleteLocalRef (native_contentType);
				}
			}

			[global::Android.Runtime.Register ("withId", "(I)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder WithId (int id)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes to Java by value, so no reference cleanup is needed, unlike the
					// string setters.
					__args [0] = new JniArgumentValue (id);
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("withId.(I)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("withName", "(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder WithName (string name)
			{
				// Same string-argument handling as WithContentType: create a local reference, call
				// the Java method, then free the reference.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("withName.(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("withSize", "(J)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder WithSize (long size)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed as a 64-bit long to match the (J) signature of withSize.
					__args [0] = new JniArgumentValue (size);
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("withSize.(J)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("withUrl", "(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder WithUrl (string url)
			{
				// Same string-argument handling as WithContentType, applied to the url.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("withUrl.(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/models/BlockAttachment$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment.Builder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			/// <summary>
			/// Peer-member table for the builder, keyed by the nested Java class name and separate
			/// from the outer attachment's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/models/BlockAttachment$Builder", typeof (Builder));
		}
	}
}
