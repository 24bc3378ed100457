/*
 * Gives C# static entry points to a Java JSON conversion class. FromJSON passes a string and a
 * Java Class to a static Java method and wraps the returned object, while ToJson passes a Java
 * object and returns the resulting string. Both methods pack their arguments into a
 * stack-allocated JNI argument array and call through the shared _members table, which also
 * supplies the class handle and managed type for the peer. The abstract class can still be
 * subclassed from C#, and its no-argument constructor creates the matching Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONFactory']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/JSONFactory", DoNotGenerateAcw=true)]
	public abstract class JSONFactory : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the type; each static call below resolves its Java method through this
		/// object by name plus JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/JSONFactory", typeof (JSONFactory));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected JSONFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This method is not explicitly registered in the Java source, and thus will not be overwritten.
		// Developers should add this to their API definition file if a constructor does not exist.
		[global::Android.Runtime.Register (
			".ctor",
			"()V",
			"")]
		public unsafe JSONFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached to this object, creating another Java object is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONFactory']/method[@name='fromJSON' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("fromJSON", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object FromJSON (string secret, global::Java.Lang.Class clazz)
		{
			// The managed string becomes a new Java string local reference, which the finally
			// block releases whether or not the call throws.
			IntPtr native_secret = JNIEnv.NewString (secret);
			try {
				// Two slots match the two parameters in the signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_secret);
				// A null clazz is passed as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJSON.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", __args);
				// The returned local reference is taken over by GetObject through
				// TransferLocalRef, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_secret);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONFactory']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("toJson", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::Java.Lang.Object dto)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dto is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (dto == null ? IntPtr.Zero : ((global::Java.Lang.Object) dto).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toJson.(Ljava/lang/Object;)Ljava/lang/String;", __args);
			// GetString turns the returned Java string into a managed string and takes over the
			// local reference through TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
