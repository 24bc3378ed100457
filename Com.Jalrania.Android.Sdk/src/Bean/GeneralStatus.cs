/*
 * Exposes a Java enum of transaction-style statuses to C# through JNI bindings. Each static
 * property reads one enum constant from the Java class's static fields and wraps the returned
 * local reference as a managed peer. Instance properties forward to abstract Java getters on the
 * wrapped object. Static lookups by code, by message, by name, or for the full list call Java
 * static methods and wrap their results. Every accessor goes through the single shared _members
 * table, which resolves the Java class and its fields and methods from JNI name-and-signature
 * strings.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {

	/// <summary>
	/// <para>This class is obsoleted in this android platform</para>
	/// </summary>
	/// <java-name>
	/// com/jalrania/android/sdk/bean/GeneralStatus
	/// </java-name>
	[global::System.Obsolete (@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/GeneralStatus", DoNotGenerateAcw=true)]
	public sealed class GeneralStatus : global::Java.Lang.Enum, global::Com.Jalrania.Android.Sdk.Bean.IStatus {

		/// <summary>
		/// Each constant property does a fresh JNI static field read on every get; nothing is
		/// stored on the managed side by this code.
		/// </summary>
		[global::Android.Runtime.Register ("APPROVED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Approved {
			get {
				// The key joins the Java field name to its JNI type descriptor after a dot, so
				// APPROVED is looked up as a field whose type is this enum class. TransferLocalRef
				// hands the local reference to GetObject, which releases it, so no cleanup is
				// needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("APPROVED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AUTHORIZING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Authorizing {
			get {
				// Same pattern as Approved: the field name before the dot must match the Java
				// constant exactly or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("AUTHORIZING.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CASH_SUCCESS")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus CashSuccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("CASH_SUCCESS.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DECLINED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Declined {
			get {
				// If the Java field held null, the handle would be zero and GetObject would return
				// null rather than throw.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("DECLINED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_ACCEPTED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus NotAccepted {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("NOT_ACCEPTED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PENDING")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Pending {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("PENDING.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PENDING_SIGNATURE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus PendingSignature {
			get {
				// Underscored Java constant names map to PascalCase property names, but the lookup
				// string keeps the Java spelling.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("PENDING_SIGNATURE.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PENDING_TC_ADVICE")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus PendingTcAdvice {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("PENDING_TC_ADVICE.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROCESSING_ERROR")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus ProcessingError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("PROCESSING_ERROR.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("REVERSED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Reversed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("REVERSED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SETTLED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Settled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("SETTLED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNPAID")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Unpaid {
			get {
				// Adding a constant means copying this pattern with both the Register name and the
				// field key string matching the Java enum.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("UNPAID.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VOIDED")]
		public static global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus Voided {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticFields.GetObjectValue ("VOIDED.Lcom/jalrania/android/sdk/bean/GeneralStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base Java.Lang.Enum class_ref with this binding's own JNI class handle, taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class code that invokes members through JniPeerMembers use this type's field
		/// and method table instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java handle; transfer says whether the new peer
		/// takes over that reference. Being internal, it keeps outside code from creating new
		/// constants.
		/// </summary>
		internal GeneralStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
				return __rm;
			}
		}

		public unsafe string CodeInStringFormat {
			[global::Android.Runtime.Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler")]
			get {
				// JNIEnv.GetString turns the returned Java string into a .NET string and, with
				// TransferLocalRef, releases the local reference; a null Java result yields null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCodeInStringFormat.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// Same call shape as CodeInStringFormat: no arguments, Java string converted and
				// its local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// getName here is the getter declared by this class and is distinct from Java's
				// Enum.name.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='GeneralStatus']/method[@name='getStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getStatus", "(I)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus GetStatus (int statusCode)
		{
			// One stack slot holds the single int argument; it only needs to live for the
			// synchronous call below.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (statusCode);
			// The int is passed by value in the JniArgumentValue; a zero handle from a null Java
			// result becomes a null return.
			return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (_members.StaticMethods.InvokeObjectMethod ("getStatus.(I)Lcom/jalrania/android/sdk/bean/GeneralStatus;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='GeneralStatus']/method[@name='getStatusByMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStatusByMessage", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus GetStatusByMessage (string strMessage)
		{
			// NewString creates a JNI local reference for the argument, which this method owns and
			// must free.
			IntPtr native_strMessage = JNIEnv.NewString (strMessage);
			// The try/finally makes sure the local string reference is deleted even when the Java
			// call throws, so repeated calls don't leave references behind.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_strMessage);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStatusByMessage.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", __args);
				// The result handle is owned separately from the argument and is released by
				// GetObject through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_strMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='GeneralStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus ValueOf (string name)
		{
			// Java's Enum.valueOf throws for a name that matches no constant; the finally block
			// still deletes the string reference in that case.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The lookup is by exact Java constant name such as APPROVED, not by the C#
				// property name Approved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalrania/android/sdk/bean/GeneralStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='GeneralStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/jalrania/android/sdk/bean/GeneralStatus;", "")]
		public static unsafe global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus[] Values ()
		{
			// JNIEnv.GetArray copies the Java array into a new managed array of wrapped elements;
			// the cast is needed because GetArray returns System.Array. Java's values builds a
			// fresh array on each call, so changing the result does not touch the constants.
			return (global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalrania/android/sdk/bean/GeneralStatus;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalrania.Android.Sdk.Bean.GeneralStatus));
		}

		/// <summary>
		/// Every accessor above goes through this table, built from the JNI class name and the
		/// managed type; the class name must match the Java class exactly or every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/bean/GeneralStatus", typeof (GeneralStatus));
	}
}
