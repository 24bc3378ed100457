/*
 * Wraps a Java string helper class. Its static splitOnEmpty takes a string and returns a
 * java.util.List of strings, which C# sees as an IList<string>.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace IO.Intercom.Android.Sdk.Commons.Utilities
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/commons/utilities/StringUtils", DoNotGenerateAcw=true)]
	public class StringUtils : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected StringUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only creates a Java instance. SplitOnEmpty is static and needs no instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Sends splitStr as a new Java string, calls the static Java method and wraps the returned
		/// Java list. The finally block frees the string's local reference even when the call
		/// throws.
		/// </summary>
		[global::Android.Runtime.Register ("splitOnEmpty", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> SplitOnEmpty (string splitStr)
		{
			const string __id = "splitOnEmpty.(Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_splitStr = JNIEnv.NewString (splitStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_splitStr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_splitStr);
			}
		}

		/// <summary>
		/// Shared lookup table that names the Java class for the constructor and for splitOnEmpty.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/commons/utilities/StringUtils", typeof (StringUtils));
	}
}
