/*
 * Calls the static methods of a Java hex utility class through JNI. Each wrapper converts its
 * argument to a Java value and calls the static method through the shared _members table. It then
 * turns the returned local reference into a managed string or byte array, taking ownership of that
 * reference. Where a method creates a local reference for its argument, it frees that reference in
 * a finally block, so the reference is released even when the Java call throws. Only the protected
 * wrapping constructor is declared, so callers use the static methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Util.Encryption {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.util.encryption']/class[@name='CLHexUtil']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/util/encryption/CLHexUtil", DoNotGenerateAcw=true)]
	public class CLHexUtil : global::Java.Lang.Object {

		/// <summary>
		/// Static calls resolve their method IDs from the "name.signature" __id strings through
		/// this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/util/encryption/CLHexUtil", typeof (CLHexUtil));
	
		/// <summary>
		/// Declared with new so this class reports its own Java class instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected CLHexUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util.encryption']/class[@name='CLHexUtil']/method[@name='asciiToHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("asciiToHex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string AsciiToHex (string asciiValue)
		{
			// The Java string made from asciiValue is a local reference, and it is deleted in
			// finally.
			const string __id = "asciiToHex.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_asciiValue = JNIEnv.NewString (asciiValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_asciiValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_asciiValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util.encryption']/class[@name='CLHexUtil']/method[@name='byteArrayToHexString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public unsafe static string ByteArrayToHexString (byte[] bytes)
		{
			const string __id = "byteArrayToHexString.([B)Ljava/lang/String;";
			// NewArray copies bytes into a new Java byte[]. In finally that array is copied back
			// into bytes, so any changes the Java method made to its argument show up in the
			// caller's array. When bytes is null, nothing is copied back or deleted.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util.encryption']/class[@name='CLHexUtil']/method[@name='decToHex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("decToHex", "(I)Ljava/lang/String;", "")]
		public unsafe static string DecToHex (int dec)
		{
			const string __id = "decToHex.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so no reference is created and nothing has to be freed.
			__args [0] = new JniArgumentValue (dec);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.util.encryption']/class[@name='CLHexUtil']/method[@name='stringToIntByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToIntByteArray", "(Ljava/lang/String;)[B", "")]
		public unsafe static byte[] StringToIntByteArray (string response)
		{
			const string __id = "stringToIntByteArray.(Ljava/lang/String;)[B";
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java byte[] is copied into a new managed array. TransferLocalRef
				// releases the Java reference once the copy is made.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_response);
			}
		}
		
	}
}
