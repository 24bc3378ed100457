/*
 * Wraps a Java enum so C# code can read its platform constants, look one up by name, list them
 * all, and call its instance getter and setter. Each member goes through the shared _members
 * table, which resolves Java fields and methods from a name-plus-JNI-signature key, and each Java
 * reference that comes back is handed to a managed wrapper that takes over its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {

	/// <summary>
	/// DoNotGenerateAcw stops the Android build from creating a Java wrapper class for this type,
	/// because it binds a class that already exists in Java.
	/// </summary>
	[Register ("com/jalrania/android/sdk/bean/PlatformTypeEnum", DoNotGenerateAcw = true)]
	public sealed class PlatformTypeEnum : global::Java.Lang.Enum {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/PlatformTypeEnum", typeof (PlatformTypeEnum));

		/// <summary>
		/// The field key is the constant name plus its JNI type, for example
		/// "IOS.Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;". Each call repeats the JNI lookup.
		/// </summary>
		static PlatformTypeEnum GetConstant (string name)
		{
			var __v = _members.StaticFields.GetObjectValue (name + ".Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;");
			return global::Java.Lang.Object.GetObject<PlatformTypeEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each constant property calls GetConstant on every read, so no value is stored on the C#
		/// side and every access crosses into Java again.
		/// </summary>
		[Register ("ANDROID")]
		public static PlatformTypeEnum Android { get { return GetConstant ("ANDROID"); } }

		[Register ("ANDROID_SDK")]
		public static PlatformTypeEnum AndroidSdk { get { return GetConstant ("ANDROID_SDK"); } }

		[Register ("IOS")]
		public static PlatformTypeEnum Ios { get { return GetConstant ("IOS"); } }

		[Register ("WIN_DESKTOP")]
		public static PlatformTypeEnum WinDesktop { get { return GetConstant ("WIN_DESKTOP"); } }

		[Register ("WIN_PHONE")]
		public static PlatformTypeEnum WinPhone { get { return GetConstant ("WIN_PHONE"); } }

		[Register ("WIN_UNIVERSAL")]
		public static PlatformTypeEnum WinUniversal { get { return GetConstant ("WIN_UNIVERSAL"); } }

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base this bound class, so it
		/// can compare an instance's runtime type against it when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states how this wrapper treats the given
		/// handle, and GetObject uses this constructor when it needs a new wrapper.
		/// </summary>
		internal PlatformTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getPlatformTypeEnum", "()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public unsafe PlatformTypeEnum GetPlatformTypeEnum ()
		{
			const string __id = "getPlatformTypeEnum.()Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<PlatformTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setPlatformTypeEnum", "(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V", "")]
		public unsafe void SetPlatformTypeEnum (PlatformTypeEnum platformTypeEnum)
		{
			const string __id = "setPlatformTypeEnum.(Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((platformTypeEnum == null) ? IntPtr.Zero : platformTypeEnum.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the argument's managed wrapper alive until the Java call returns, so the
			// garbage collector cannot release its handle while Java still uses it.
			GC.KeepAlive (platformTypeEnum);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public static unsafe PlatformTypeEnum ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;";
			// Creates a Java string as a local reference; the finally block deletes it whether the
			// call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<PlatformTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;", "")]
		public static unsafe PlatformTypeEnum[] Values ()
		{
			const string __id = "values.()[Lcom/jalrania/android/sdk/bean/PlatformTypeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of wrappers and, with
			// TransferLocalRef, frees the array's local reference.
			return (PlatformTypeEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PlatformTypeEnum));
		}
	}
}
