/*
 * Wraps the Java class net/cyredex/utils/CyreDexDev and its nested types so C# can create a port
 * object, open it, read and write bytes, close it and inspect it, with every call crossing into
 * Java through JNI. Each of the five types keeps a JniPeerMembers table that turns
 * "name.signature" strings into Java member IDs, and each property or method forwards to the Java
 * member with that signature and wraps the returned reference in a managed peer. Open, Close, both
 * byte-array Read overloads and every Write overload return a ReturnMessage whose fields are read
 * from Java on each access; the parameterless Read returns a plain int and GetPortInfo returns a
 * PortInfo. Byte arrays are copied into a fresh Java array before a call and copied back
 * afterwards. The static n_ methods run the other way, letting a call made in Java reach an
 * override in a managed subclass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']"
	[global::Android.Runtime.Register ("net/cyredex/utils/CyreDexDev", DoNotGenerateAcw=true)]
	public class CyreDexDev : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']"
		[global::Android.Runtime.Register ("net/cyredex/utils/CyreDexDev$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {


			/// <summary>
			/// Managed view of the Java enum CyreDexDev$ErrorCode. Each constant is read from the
			/// Java class on access, and each ReturnMessage carries one of them.
			/// </summary>
			static IntPtr ClosePortFailed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='ClosePortFailed']"
			[Register ("ClosePortFailed")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ClosePortFailed {
				// Only the field ID is cached; the constant itself is fetched from the Java class
				// on every read. The first read looks the static field up by its Java name and its
				// JNI type descriptor, and both have to match the Java enum exactly or the lookup
				// fails. The descriptor names the nested class with a '$', which is how Java
				// spells an inner class.
				get {
					// Zero means the ID has not been looked up yet. There is no lock, so two
					// threads reading at once may both do the lookup; both store the same ID,
					// because a field ID stays fixed while its class is loaded.
					if (ClosePortFailed_jfieldId == IntPtr.Zero)
						ClosePortFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ClosePortFailed", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					// Each call yields a new JNI local reference to the constant, and that
					// reference has to be released; the return statement below takes care of it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ClosePortFailed_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper lookup, which
					// releases it, so the getter leaks nothing and callers must not delete the
					// handle themselves.
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Stays zero until ClosePortSuccess is first read; every constant below keeps its own
			/// cached ID in the same way.
			/// </summary>
			static IntPtr ClosePortSuccess_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='ClosePortSuccess']"
			[Register ("ClosePortSuccess")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ClosePortSuccess {
				// Same pattern as ClosePortFailed: a one-time field ID lookup, then a fresh read
				// of the constant on each access.
				get {
					if (ClosePortSuccess_jfieldId == IntPtr.Zero)
						ClosePortSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ClosePortSuccess", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ClosePortSuccess_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OpenPortFailed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='OpenPortFailed']"
			[Register ("OpenPortFailed")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode OpenPortFailed {
				// OpenPortFailed is read the same way; the string passed to GetStaticFieldID is
				// the Java field name, which here happens to equal the C# property name.
				get {
					if (OpenPortFailed_jfieldId == IntPtr.Zero)
						OpenPortFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OpenPortFailed", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OpenPortFailed_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OpenPortSuccess_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='OpenPortSuccess']"
			[Register ("OpenPortSuccess")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode OpenPortSuccess {
				// If the Java class lacked this constant, the failure would show up only when this
				// getter runs, not when ErrorCode is first touched.
				get {
					if (OpenPortSuccess_jfieldId == IntPtr.Zero)
						OpenPortSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OpenPortSuccess", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OpenPortSuccess_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ReadDataFailed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='ReadDataFailed']"
			[Register ("ReadDataFailed")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ReadDataFailed {
				// ReadDataFailed uses the same lazy lookup against class_ref, which comes from
				// _members, so no separate class lookup is needed.
				get {
					if (ReadDataFailed_jfieldId == IntPtr.Zero)
						ReadDataFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReadDataFailed", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReadDataFailed_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ReadDataSuccess_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='ReadDataSuccess']"
			[Register ("ReadDataSuccess")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ReadDataSuccess {
				// Same cached-ID read; the value handed back is a managed wrapper around the Java
				// enum constant, not a .NET enum value.
				get {
					if (ReadDataSuccess_jfieldId == IntPtr.Zero)
						ReadDataSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReadDataSuccess", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReadDataSuccess_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr UnknownError_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='UnknownError']"
			[Register ("UnknownError")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode UnknownError {
				// UnknownError follows the same lookup-then-read sequence as the other constants.
				get {
					if (UnknownError_jfieldId == IntPtr.Zero)
						UnknownError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnknownError", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UnknownError_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WriteDataFailed_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='WriteDataFailed']"
			[Register ("WriteDataFailed")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode WriteDataFailed {
				// WriteDataFailed: field ID cached after the first read, constant fetched fresh
				// every time.
				get {
					if (WriteDataFailed_jfieldId == IntPtr.Zero)
						WriteDataFailed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WriteDataFailed", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WriteDataFailed_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WriteDataSuccess_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/field[@name='WriteDataSuccess']"
			[Register ("WriteDataSuccess")]
			public static global::Net.Cyredex.Utils.CyreDexDev.ErrorCode WriteDataSuccess {
				// WriteDataSuccess: same sequence as the other eight constants of this enum.
				get {
					if (WriteDataSuccess_jfieldId == IntPtr.Zero)
						WriteDataSuccess_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WriteDataSuccess", "Lnet/cyredex/utils/CyreDexDev$ErrorCode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WriteDataSuccess_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Ties the managed ErrorCode type to its Java class name; the class reference and the
			/// static method IDs used by ValueOf and Values all resolve through this object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/CyreDexDev$ErrorCode", typeof (global::Net.Cyredex.Utils.CyreDexDev.ErrorCode));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base Java.Lang.Object machinery this type's member table, so lookups
				// made through the base resolve against CyreDexDev$ErrorCode rather than a parent
				// class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle that the base Java.Lang.Object uses, together with
				// ThresholdType, when it calls Java methods on this object.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass for the base class's own calls.
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					// Read from _members on each access; the static field getters above pass this
					// handle to GetStaticFieldID and GetStaticObjectField.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Reached only when the runtime wraps an existing Java constant; ErrorCode is sealed
			/// and has no public constructor, so C# code cannot create new constants.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/cyredex/utils/CyreDexDev$ErrorCode;", "")]
			public static unsafe global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ValueOf (string p0)
			{
				// The managed name becomes a Java string through a local reference, which the
				// finally block deletes once valueOf has returned or thrown.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack; it only has to live for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The key joins the Java method name and its JNI signature with a dot, and
					// _members resolves it to a static method ID. Java's valueOf throws
					// IllegalArgumentException when no constant has that exact name, and that
					// surfaces here as an exception; for example "ClosePortFailed" matches while
					// "closePortFailed" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/cyredex/utils/CyreDexDev$ErrorCode;", __args);
					// The returned constant arrives as a local reference that the wrapper lookup
					// takes over and releases.
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both the success and the exception path, so the temporary Java
					// string never outlives the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lnet/cyredex/utils/CyreDexDev$ErrorCode;", "")]
			public static unsafe global::Net.Cyredex.Utils.CyreDexDev.ErrorCode[] Values ()
			{
				// values() takes no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/cyredex/utils/CyreDexDev$ErrorCode;", null);
				// GetArray copies the Java array into a new managed array of ErrorCode wrappers
				// and, through TransferLocalRef, drops the local array reference; changing the
				// returned array has no effect on the Java side.
				return (global::Net.Cyredex.Utils.CyreDexDev.ErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Cyredex.Utils.CyreDexDev.ErrorCode));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']"
		[global::Android.Runtime.Register ("net/cyredex/utils/CyreDexDev$PortInfo", DoNotGenerateAcw=true)]
		public class PortInfo : global::Java.Lang.Object {

			/// <summary>
			/// Managed view of the Java inner class CyreDexDev$PortInfo. Every getter makes a JNI
			/// call, so nothing is cached on the managed side and each read reflects the Java
			/// object at that moment.
			/// </summary>
			static Delegate cb_GetBluetoothID;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate for n_GetBluetoothID, building it on first use and keeping it
			/// in cb_GetBluetoothID. The Register attribute on the BluetoothID getter names this
			/// method, and the runtime finds it by that name when it wires a managed subclass into
			/// Java; no C# code calls it directly.
			/// </summary>
			static Delegate GetGetBluetoothIDHandler ()
			{
				// CreateDelegate wraps n_GetBluetoothID so an exception thrown in managed code is
				// handled at the JNI boundary instead of unwinding through Java frames.
				if (cb_GetBluetoothID == null)
					cb_GetBluetoothID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluetoothID);
				return cb_GetBluetoothID;
			}

			/// <summary>
			/// Runs when Java calls GetBluetoothID on an object whose managed peer derives from
			/// PortInfo, giving the Java-to-managed direction of the BluetoothID property.
			/// </summary>
			static IntPtr n_GetBluetoothID (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the JNI caller still owns native__this; the lookup finds
				// the managed peer already bound to that Java object.
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading BluetoothID dispatches to the subclass override, and its string goes
				// back to Java as a new local reference that the Java caller takes over.
				return JNIEnv.NewString (__this.BluetoothID);
			}
#pragma warning restore 0169

			static Delegate cb_GetEthernetIP;
#pragma warning disable 0169
			/// <summary>
			/// Same lazily built, cached delegate as the BluetoothID handler, named by the Register
			/// attribute on EthernetIP.
			/// </summary>
			static Delegate GetGetEthernetIPHandler ()
			{
				if (cb_GetEthernetIP == null)
					cb_GetEthernetIP = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEthernetIP);
				return cb_GetEthernetIP;
			}

			static IntPtr n_GetEthernetIP (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed EthernetIP value is returned to Java as a new string reference.
				return JNIEnv.NewString (__this.EthernetIP);
			}
#pragma warning restore 0169

			static Delegate cb_GetEthernetPort;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type returns int because the Java GetEthernetPort has signature ()I.
			/// </summary>
			static Delegate GetGetEthernetPortHandler ()
			{
				if (cb_GetEthernetPort == null)
					cb_GetEthernetPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEthernetPort);
				return cb_GetEthernetPort;
			}

			static int n_GetEthernetPort (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A primitive int passes straight back to Java; no reference has to be created or
				// freed.
				return __this.EthernetPort;
			}
#pragma warning restore 0169

			static Delegate cb_GetPortName;
#pragma warning disable 0169
			/// <summary>
			/// Handler looked up by name from the Register attribute on PortName and cached after
			/// the first request.
			/// </summary>
			static Delegate GetGetPortNameHandler ()
			{
				if (cb_GetPortName == null)
					cb_GetPortName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortName);
				return cb_GetPortName;
			}

			static IntPtr n_GetPortName (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the override's PortName string into a Java string for the caller.
				return JNIEnv.NewString (__this.PortName);
			}
#pragma warning restore 0169

			static Delegate cb_GetPortType;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for the PortType getter; the result is an object reference, hence the
			/// IntPtr return type.
			/// </summary>
			static Delegate GetGetPortTypeHandler ()
			{
				if (cb_GetPortType == null)
					cb_GetPortType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortType);
				return cb_GetPortType;
			}

			static IntPtr n_GetPortType (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a new local reference to the Java enum behind the
				// managed PortType wrapper; a null result goes back as a null reference.
				return JNIEnv.ToLocalJniHandle (__this.PortType);
			}
#pragma warning restore 0169

			static Delegate cb_GetUsbPathName;
#pragma warning disable 0169
			/// <summary>
			/// Cached handler for UsbPathName, created on first request.
			/// </summary>
			static Delegate GetGetUsbPathNameHandler ()
			{
				if (cb_GetUsbPathName == null)
					cb_GetUsbPathName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsbPathName);
				return cb_GetUsbPathName;
			}

			static IntPtr n_GetUsbPathName (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed UsbPathName string goes back to Java as a new local string
				// reference.
				return JNIEnv.NewString (__this.UsbPathName);
			}
#pragma warning restore 0169

			static Delegate cb_GetUsbPid;
#pragma warning disable 0169
			static Delegate GetGetUsbPidHandler ()
			{
				if (cb_GetUsbPid == null)
					cb_GetUsbPid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUsbPid);
				return cb_GetUsbPid;
			}

			static int n_GetUsbPid (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's int passes through unchanged.
				return __this.UsbPid;
			}
#pragma warning restore 0169

			static Delegate cb_GetUsbVid;
#pragma warning disable 0169
			/// <summary>
			/// Handler for UsbVid, built once and then reused.
			/// </summary>
			static Delegate GetGetUsbVidHandler ()
			{
				if (cb_GetUsbVid == null)
					cb_GetUsbVid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUsbVid);
				return cb_GetUsbVid;
			}

			static int n_GetUsbVid (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int result needs no conversion on its way back to Java.
				return __this.UsbVid;
			}
#pragma warning restore 0169

			static Delegate cb_PortIsOpen;
#pragma warning disable 0169
			/// <summary>
			/// Handler for PortIsOpen; the Java boolean maps to a managed bool.
			/// </summary>
			static Delegate GetPortIsOpenHandler ()
			{
				if (cb_PortIsOpen == null)
					cb_PortIsOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PortIsOpen);
				return cb_PortIsOpen;
			}

			static bool n_PortIsOpen (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.PortInfo __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// PortIsOpen is bound as a method rather than a property, so the connector calls
				// it as one.
				return __this.PortIsOpen ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Member table for CyreDexDev$PortInfo; the instance method IDs behind every getter
			/// below are resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/CyreDexDev$PortInfo", typeof (global::Net.Cyredex.Utils.CyreDexDev.PortInfo));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the base class resolve its own calls against the PortInfo member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle the base class pairs with ThresholdType for its calls on this
				// object.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java PortInfo; protected so a subclass can
			/// offer the same wrapping constructor.
			/// </summary>
			protected PortInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/constructor[@name='CyreDexDev.PortInfo' and count(parameter)=1 and parameter[1][@type='net.cyredex.utils.CyreDexDev']]"
			[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev;)V", "")]
			public unsafe PortInfo (global::Net.Cyredex.Utils.CyreDexDev __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// PortInfo is an inner Java class, so its only constructor argument is the outer
				// CyreDexDev. For this class the built signature is
				// "(Lnet/cyredex/utils/CyreDexDev;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// When the Java side has already created the object and the runtime is only
				// building its managed peer, Handle is set by now, and returning here keeps a
				// second Java object from being made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer instance goes to Java as a null reference; what the Java
					// constructor does with it is decided on the Java side.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// For an exact PortInfo, StartCreateInstance builds the whole Java object; for
					// a managed subclass it only allocates an instance of the subclass's Java
					// class, and FinishCreateInstance then runs this constructor on it. SetHandle
					// binds the handle in between, so any Java callback during construction
					// already reaches this managed object.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper reachable until the Java constructor has used its
					// handle, so the garbage collector cannot release that reference mid-call.
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetBluetoothID' and count(parameter)=0]"
			public virtual unsafe string BluetoothID {
				// Maps the property getter to the Java method GetBluetoothID and names the handler
				// used when a subclass overrides the property.
				[Register ("GetBluetoothID", "()Ljava/lang/String;", "GetGetBluetoothIDHandler")]
				get {
					// Key in "name.signature" form; _members resolves it to an instance method ID.
					const string __id = "GetBluetoothID.()Ljava/lang/String;";
					try {
									// When this is an exact PortInfo the call uses Java virtual
									// dispatch; for a managed subclass it calls this class's Java
									// method non-virtually, so an override that calls
									// base.BluetoothID does not loop back into itself.
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetEthernetIP' and count(parameter)=0]"
			public virtual unsafe string EthernetIP {
				// Register maps this getter to the Java method GetEthernetIP.
				[Register ("GetEthernetIP", "()Ljava/lang/String;", "GetGetEthernetIPHandler")]
				get {
					const string __id = "GetEthernetIP.()Ljava/lang/String;";
					try {
									// Same virtual-or-nonvirtual dispatch as BluetoothID.
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java string becomes null; otherwise the text is copied into a new .NET
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetEthernetPort' and count(parameter)=0]"
			public virtual unsafe int EthernetPort {
				[Register ("GetEthernetPort", "()I", "GetGetEthernetPortHandler")]
				get {
					const string __id = "GetEthernetPort.()I";
					try {
									// The Int32 invoke variant returns the primitive directly, so
									// there is no reference to release.
									var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetPortName' and count(parameter)=0]"
			public virtual unsafe string PortName {
				// Register maps this getter to the Java method GetPortName.
				[Register ("GetPortName", "()Ljava/lang/String;", "GetGetPortNameHandler")]
				get {
					const string __id = "GetPortName.()Ljava/lang/String;";
					try {
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetPortType' and count(parameter)=0]"
			public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.PortType PortType {
				// The return type in the signature is the nested Java enum CyreDexDev$PortType.
				[Register ("GetPortType", "()Lnet/cyredex/utils/CyreDexDev$PortType;", "GetGetPortTypeHandler")]
				get {
					const string __id = "GetPortType.()Lnet/cyredex/utils/CyreDexDev$PortType;";
					try {
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum reference as a managed PortType and releases the local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetUsbPathName' and count(parameter)=0]"
			public virtual unsafe string UsbPathName {
				// Register maps this getter to the Java method GetUsbPathName.
				[Register ("GetUsbPathName", "()Ljava/lang/String;", "GetGetUsbPathNameHandler")]
				get {
					const string __id = "GetUsbPathName.()Ljava/lang/String;";
					try {
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java string is copied into .NET and its reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetUsbPid' and count(parameter)=0]"
			public virtual unsafe int UsbPid {
				// Register maps this getter to the Java method GetUsbPid, signature ()I.
				[Register ("GetUsbPid", "()I", "GetGetUsbPidHandler")]
				get {
					const string __id = "GetUsbPid.()I";
					try {
									// Primitive result, so nothing has to be wrapped or freed.
									var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='GetUsbVid' and count(parameter)=0]"
			public virtual unsafe int UsbVid {
				// Register maps this getter to the Java method GetUsbVid, signature ()I.
				[Register ("GetUsbVid", "()I", "GetGetUsbVidHandler")]
				get {
					const string __id = "GetUsbVid.()I";
					try {
									// Primitive result returned as is.
									var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortInfo']/method[@name='PortIsOpen' and count(parameter)=0]"
			[Register ("PortIsOpen", "()Z", "GetPortIsOpenHandler")]
			public virtual unsafe bool PortIsOpen ()
			{
				// Key for the Java method PortIsOpen, whose Z return type maps to bool.
				const string __id = "PortIsOpen.()Z";
				try {
					// The Boolean invoke variant returns the Java boolean as a managed bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']"
		[global::Android.Runtime.Register ("net/cyredex/utils/CyreDexDev$PortType", DoNotGenerateAcw=true)]
		public sealed class PortType : global::Java.Lang.Enum {


			/// <summary>
			/// Managed view of the Java enum CyreDexDev$PortType. The value passed to a CyreDexDev
			/// constructor selects the connection kind.
			/// </summary>
			static IntPtr Bluetooth_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/field[@name='Bluetooth']"
			[Register ("Bluetooth")]
			public static global::Net.Cyredex.Utils.CyreDexDev.PortType Bluetooth {
				get {
					if (Bluetooth_jfieldId == IntPtr.Zero)
						Bluetooth_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bluetooth", "Lnet/cyredex/utils/CyreDexDev$PortType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Bluetooth_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Ethernet_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/field[@name='Ethernet']"
			[Register ("Ethernet")]
			public static global::Net.Cyredex.Utils.CyreDexDev.PortType Ethernet {
				get {
					if (Ethernet_jfieldId == IntPtr.Zero)
						Ethernet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ethernet", "Lnet/cyredex/utils/CyreDexDev$PortType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Ethernet_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Usb_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/field[@name='USB']"
			[Register ("USB")]
			public static global::Net.Cyredex.Utils.CyreDexDev.PortType Usb {
				get {
					if (Usb_jfieldId == IntPtr.Zero)
						Usb_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USB", "Lnet/cyredex/utils/CyreDexDev$PortType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Usb_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr Unknown_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/field[@name='Unknown']"
			[Register ("Unknown")]
			public static global::Net.Cyredex.Utils.CyreDexDev.PortType Unknown {
				get {
					if (Unknown_jfieldId == IntPtr.Zero)
						Unknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Unknown", "Lnet/cyredex/utils/CyreDexDev$PortType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Unknown_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/CyreDexDev$PortType", typeof (global::Net.Cyredex.Utils.CyreDexDev.PortType));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal PortType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/cyredex/utils/CyreDexDev$PortType;", "")]
			public static unsafe global::Net.Cyredex.Utils.CyreDexDev.PortType ValueOf (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/cyredex/utils/CyreDexDev$PortType;", __args);
					return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.PortType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lnet/cyredex/utils/CyreDexDev$PortType;", "")]
			public static unsafe global::Net.Cyredex.Utils.CyreDexDev.PortType[] Values ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/cyredex/utils/CyreDexDev$PortType;", null);
				return (global::Net.Cyredex.Utils.CyreDexDev.PortType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Cyredex.Utils.CyreDexDev.PortType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']"
		[global::Android.Runtime.Register ("net/cyredex/utils/CyreDexDev$ReturnMessage", DoNotGenerateAcw=true)]
		public class ReturnMessage : global::Java.Lang.Object {

			/// <summary>
			/// Managed view of CyreDexDev$ReturnMessage, the result of Open, Close, Read and Write.
			/// Each property is read from Java on access.
			/// </summary>
			static Delegate cb_GetErrorCode;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the ErrorCode getter, built once and named by its Register attribute.
			/// </summary>
			static Delegate GetGetErrorCodeHandler ()
			{
				if (cb_GetErrorCode == null)
					cb_GetErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorCode);
				return cb_GetErrorCode;
			}

			static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the override's ErrorCode wrapper to Java as a new local reference, or a
				// null reference for a null result.
				return JNIEnv.ToLocalJniHandle (__this.ErrorCode);
			}
#pragma warning restore 0169

			static Delegate cb_GetErrorStrings;
#pragma warning disable 0169
			/// <summary>
			/// Handler for ErrorStrings, cached after the first request.
			/// </summary>
			static Delegate GetGetErrorStringsHandler ()
			{
				if (cb_GetErrorStrings == null)
					cb_GetErrorStrings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorStrings);
				return cb_GetErrorStrings;
			}

			static IntPtr n_GetErrorStrings (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed ErrorStrings text becomes a new Java string for the caller.
				return JNIEnv.NewString (__this.ErrorStrings);
			}
#pragma warning restore 0169

			static Delegate cb_GetReadByteCount;
#pragma warning disable 0169
			static Delegate GetGetReadByteCountHandler ()
			{
				if (cb_GetReadByteCount == null)
					cb_GetReadByteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadByteCount);
				return cb_GetReadByteCount;
			}

			static int n_GetReadByteCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int passes back to Java unchanged.
				return __this.ReadByteCount;
			}
#pragma warning restore 0169

			static Delegate cb_GetWriteByteCount;
#pragma warning disable 0169
			/// <summary>
			/// Handler for WriteByteCount, cached on first use.
			/// </summary>
			static Delegate GetGetWriteByteCountHandler ()
			{
				if (cb_GetWriteByteCount == null)
					cb_GetWriteByteCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWriteByteCount);
				return cb_GetWriteByteCount;
			}

			static int n_GetWriteByteCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int passes back unchanged.
				return __this.WriteByteCount;
			}
#pragma warning restore 0169

			/// <summary>
			/// Member table for CyreDexDev$ReturnMessage; the four getters resolve their method IDs
			/// here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/CyreDexDev$ReturnMessage", typeof (global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the base class resolve its own calls against the ReturnMessage member
				// table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java class handle the base class pairs with ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with ThresholdClass.
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java ReturnMessage, which is how the results of Open, Close, Read
			/// and Write become managed objects.
			/// </summary>
			protected ReturnMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']/constructor[@name='CyreDexDev.ReturnMessage' and count(parameter)=1 and parameter[1][@type='net.cyredex.utils.CyreDexDev']]"
			[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev;)V", "")]
			public unsafe ReturnMessage (global::Net.Cyredex.Utils.CyreDexDev __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same inner-class signature as PortInfo, built from the declaring type:
				// "(Lnet/cyredex/utils/CyreDexDev;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Already bound means the Java object exists and only its managed peer is being
				// built, so no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer instance reaches the Java constructor as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Same allocate, bind, then construct sequence as the PortInfo constructor.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until the Java constructor has finished with
					// its handle.
					global::System.GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']/method[@name='GetErrorCode' and count(parameter)=0]"
			public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ErrorCode ErrorCode {
				// Register maps this getter to the Java method GetErrorCode and names its override
				// handler.
				[Register ("GetErrorCode", "()Lnet/cyredex/utils/CyreDexDev$ErrorCode;", "GetGetErrorCodeHandler")]
				get {
					const string __id = "GetErrorCode.()Lnet/cyredex/utils/CyreDexDev$ErrorCode;";
					try {
									// Virtual dispatch for an exact ReturnMessage, non-virtual for
									// a managed subclass.
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant as a managed ErrorCode, releasing the local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']/method[@name='GetErrorStrings' and count(parameter)=0]"
			public virtual unsafe string ErrorStrings {
				// Register maps this getter to the Java method GetErrorStrings.
				[Register ("GetErrorStrings", "()Ljava/lang/String;", "GetGetErrorStringsHandler")]
				get {
					const string __id = "GetErrorStrings.()Ljava/lang/String;";
					try {
									var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java text into a .NET string, or returns null for a null Java string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']/method[@name='GetReadByteCount' and count(parameter)=0]"
			public virtual unsafe int ReadByteCount {
				// Register maps this getter to the Java method GetReadByteCount.
				[Register ("GetReadByteCount", "()I", "GetGetReadByteCountHandler")]
				get {
					const string __id = "GetReadByteCount.()I";
					try {
									// Primitive int result; nothing to wrap or free.
									var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev.ReturnMessage']/method[@name='GetWriteByteCount' and count(parameter)=0]"
			public virtual unsafe int WriteByteCount {
				// Register maps this getter to the Java method GetWriteByteCount.
				[Register ("GetWriteByteCount", "()I", "GetGetWriteByteCountHandler")]
				get {
					const string __id = "GetWriteByteCount.()I";
					try {
									// Primitive int result returned directly.
									var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// The JNI class name must match the Register attribute on CyreDexDev; every call in this
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/CyreDexDev", typeof (global::Net.Cyredex.Utils.CyreDexDev));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base class resolve its own calls against the CyreDexDev member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle the base class pairs with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java CyreDexDev instead of creating one.
		/// </summary>
		protected CyreDexDev (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/constructor[@name='CyreDexDev' and count(parameter)=2 and parameter[1][@type='net.cyredex.utils.CyreDexDev.PortType'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev$PortType;Landroid/content/Context;)V", "")]
		public unsafe CyreDexDev (global::Net.Cyredex.Utils.CyreDexDev.PortType portType, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This signature selects the Java constructor taking a PortType and an
			// android.content.Context; the other three constructors differ only in their signature
			// string and the arguments they pack.
			const string __id = "(Lnet/cyredex/utils/CyreDexDev$PortType;Landroid/content/Context;)V";
			// Returning early here means the Java object already exists and only the managed peer
			// is being built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null PortType or Context reaches Java as a null reference; nothing is checked
				// on the managed side.
				__args [0] = new JniArgumentValue ((portType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) portType).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance, SetHandle and FinishCreateInstance run in this order so the
				// handle is bound before the Java constructor can call back into managed code.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java constructor has used their handles.
				global::System.GC.KeepAlive (portType);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/constructor[@name='CyreDexDev' and count(parameter)=3 and parameter[1][@type='net.cyredex.utils.CyreDexDev.PortType'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev$PortType;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe CyreDexDev (global::Net.Cyredex.Utils.CyreDexDev.PortType portType, global::Android.Content.Context context, string usbPathName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor taking a PortType, a Context and a USB path string.
			const string __id = "(Lnet/cyredex/utils/CyreDexDev$PortType;Landroid/content/Context;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created only after the Handle check, so the early return never
			// leaves a local reference behind.
			IntPtr native_usbPathName = JNIEnv.NewString (usbPathName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((portType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) portType).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The third slot carries the local string reference created above.
				__args [2] = new JniArgumentValue (native_usbPathName);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary string whether or not the constructor threw.
				JNIEnv.DeleteLocalRef (native_usbPathName);
				global::System.GC.KeepAlive (portType);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/constructor[@name='CyreDexDev' and count(parameter)=2 and parameter[1][@type='net.cyredex.utils.CyreDexDev.PortType'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev$PortType;Ljava/lang/String;)V", "")]
		public unsafe CyreDexDev (global::Net.Cyredex.Utils.CyreDexDev.PortType portType, string bluetoothID)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor taking a PortType and a Bluetooth ID string; no Context
			// is passed.
			const string __id = "(Lnet/cyredex/utils/CyreDexDev$PortType;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java string holding the Bluetooth ID, deleted in the finally block.
			IntPtr native_bluetoothID = JNIEnv.NewString (bluetoothID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((portType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) portType).Handle);
				__args [1] = new JniArgumentValue (native_bluetoothID);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary string on every path out of the constructor.
				JNIEnv.DeleteLocalRef (native_bluetoothID);
				global::System.GC.KeepAlive (portType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/constructor[@name='CyreDexDev' and count(parameter)=3 and parameter[1][@type='net.cyredex.utils.CyreDexDev.PortType'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lnet/cyredex/utils/CyreDexDev$PortType;Ljava/lang/String;I)V", "")]
		public unsafe CyreDexDev (global::Net.Cyredex.Utils.CyreDexDev.PortType portType, string ethernetIP, int ethernetPort)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor taking a PortType, an IP string and an int port.
			const string __id = "(Lnet/cyredex/utils/CyreDexDev$PortType;Ljava/lang/String;I)V";
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java string for the IP text, deleted in the finally block.
			IntPtr native_ethernetIP = JNIEnv.NewString (ethernetIP);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((portType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) portType).Handle);
				__args [1] = new JniArgumentValue (native_ethernetIP);
				// The port is a primitive int and goes over without conversion, e.g. 9100 arrives
				// in Java as 9100.
				__args [2] = new JniArgumentValue (ethernetPort);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the IP string whatever the constructor's outcome.
				JNIEnv.DeleteLocalRef (native_ethernetIP);
				global::System.GC.KeepAlive (portType);
			}
		}

		static Delegate cb_Close;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Close, built once and named by the Register attribute on Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_Close == null)
				cb_Close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Close);
			return cb_Close;
		}

		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Close override and returns its ReturnMessage to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Close ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Close' and count(parameter)=0]"
		[Register ("Close", "()Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetCloseHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Close ()
		{
			const string __id = "Close.()Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			try {
				// Virtual dispatch for an exact CyreDexDev, non-virtual for a managed subclass, so
				// an override calling base.Close does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java ReturnMessage as a managed peer and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_GetPortInfo;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetPortInfo, cached after first use.
		/// </summary>
		static Delegate GetGetPortInfoHandler ()
		{
			if (cb_GetPortInfo == null)
				cb_GetPortInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortInfo);
			return cb_GetPortInfo;
		}

		static IntPtr n_GetPortInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the override's PortInfo back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetPortInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='GetPortInfo' and count(parameter)=0]"
		[Register ("GetPortInfo", "()Lnet/cyredex/utils/CyreDexDev$PortInfo;", "GetGetPortInfoHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.PortInfo GetPortInfo ()
		{
			const string __id = "GetPortInfo.()Lnet/cyredex/utils/CyreDexDev$PortInfo;";
			try {
				// Invokes the Java GetPortInfo with the usual virtual-or-nonvirtual choice.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each call wraps whatever PortInfo reference the Java method returned; its
				// getters then read live from that Java object.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.PortInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='GetUsbPathNames' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("GetUsbPathNames", "(Landroid/content/Context;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> GetUsbPathNames (global::Android.Content.Context context)
		{
			// Static, so no CyreDexDev instance is needed. A null context reaches Java as a null
			// reference.
			const string __id = "GetUsbPathNames.(Landroid/content/Context;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call through _members.StaticMethods, with the context as the only
				// argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// FromJniHandle wraps the returned java.util.List as an IList<string> and takes
				// over the local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_Open;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Open, built once and named by the Register attribute on Open.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_Open == null)
				cb_Open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_Open;
		}

		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Open override and returns its ReturnMessage to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Open' and count(parameter)=0]"
		[Register ("Open", "()Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetOpenHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Open ()
		{
			const string __id = "Open.()Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			try {
				// Invokes the Java Open; its outcome comes back only as a ReturnMessage, not as an
				// exception.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result and releases its local reference.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_Read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_Read == null)
				cb_Read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_Read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes straight back to Java.
			return __this.Read ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Read' and count(parameter)=0]"
		[Register ("Read", "()I", "GetReadHandler")]
		public virtual unsafe int Read ()
		{
			// Key for the parameterless Java Read; unlike the other Read overloads it returns an
			// int rather than a ReturnMessage.
			const string __id = "Read.()I";
			try {
				// The int is returned exactly as the Java method produced it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_Read_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Read(byte[]); the extra IntPtr parameter carries the Java byte array.
		/// </summary>
		static Delegate GetRead_arrayBHandler ()
		{
			if (cb_Read_arrayB == null)
				cb_Read_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_arrayB);
			return cb_Read_arrayB;
		}

		static IntPtr n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte array; DoNotTransfer because
			// the Java caller still owns the array reference.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills the managed copy, not the Java array, so its bytes reach Java
			// only through the copy-back below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (buffer));
			// Copies every byte of the managed array back into the Java array, so the Java caller
			// sees what the override read.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Read", "([B)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetRead_arrayBHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Read (byte[] buffer)
		{
			const string __id = "Read.([B)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			// NewArray creates a Java byte array of the same length holding a copy of the managed
			// bytes.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				// Java works on its own array; the managed buffer is untouched until the finally
				// block copies the data back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Worked case: with a 4-byte buffer into which Java stores 2 bytes, the Java array
				// started as a copy of the buffer, so copying all 4 bytes back leaves bytes 2 and
				// 3 as they were. With a null buffer both the copy-back and the delete are
				// skipped.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps the buffer reachable until the copy-back has finished.
				global::System.GC.KeepAlive (buffer);
			}
		}

		static Delegate cb_Read_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Read(byte[], int, int); offset and count travel as plain ints.
		/// </summary>
		static Delegate GetRead_arrayBIIHandler ()
		{
			if (cb_Read_arrayBII == null)
				cb_Read_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Read_arrayBII);
			return cb_Read_arrayBII;
		}

		static IntPtr n_Read_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int count)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The whole Java array is copied into managed memory, not only the window given by
			// offset and count.
			byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (buffer, offset, count));
			// The whole managed array goes back, so bytes outside the window are rewritten with
			// the values they already had.
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Read", "([BII)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetRead_arrayBIIHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Read (byte[] buffer, int offset, int count)
		{
			const string __id = "Read.([BII)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			// Copies the entire buffer to Java regardless of offset and count.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_buffer);
				// Offset and count are passed on as given, with no range check on the managed
				// side; e.g. offset 2 and count 5 on a 10-byte buffer send all 10 bytes to Java
				// and mark positions 2 through 6.
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (buffer != null) {
					// All bytes of the Java array are copied back into buffer after the call, so
					// data Java read into the window appears there.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps the buffer reachable until after the copy-back.
				global::System.GC.KeepAlive (buffer);
			}
		}

		static Delegate cb_Write_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Write(byte[]); the Java byte array arrives as an IntPtr.
		/// </summary>
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_Write_arrayB == null)
				cb_Write_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_Write_arrayB;
		}

		static IntPtr n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java data is copied into a managed array for the override.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Write (data));
			// Copies the managed array back into the Java array after the override runs, so any
			// change the override made to data reaches the Java caller.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Write", "([B)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetWrite_arrayBHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Write (byte[] data)
		{
			const string __id = "Write.([B)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			// The data is copied into a new Java byte array before the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Java writes from its own copy; the result is a ReturnMessage.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// Even for a write the Java array is copied back into data, so anything the
					// Java side changed in it shows up in the managed array.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until after the copy-back.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_Write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			// Handler for Write(byte[], int, int).
			if (cb_Write_arrayBII == null)
				cb_Write_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Write_arrayBII);
			return cb_Write_arrayBII;
		}

		static IntPtr n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int offset, int count)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The full Java array is copied in, not only the offset and count window.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Write (data, offset, count));
			// The full managed array is copied back after the override returns.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Write", "([BII)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetWrite_arrayBIIHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Write (byte[] data, int offset, int count)
		{
			const string __id = "Write.([BII)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			// The whole data array is copied to Java whatever offset and count say.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_data);
				// Offset and count reach Java unchecked; any range checking happens on the Java
				// side.
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// The copy-back covers the whole array, not only the written window.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until after the copy-back.
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate cb_Write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			// Handler for Write(int); the int parameter passes straight through JNI.
			if (cb_Write_I == null)
				cb_Write_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Write_I);
			return cb_Write_I;
		}

		static IntPtr n_Write_I (IntPtr jnienv, IntPtr native__this, int data)
		{
			global::Net.Cyredex.Utils.CyreDexDev __this = global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Write(int) override and returns its ReturnMessage as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Write (data));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='CyreDexDev']/method[@name='Write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Write", "(I)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;", "GetWrite_IHandler")]
		public virtual unsafe global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage Write (int data)
		{
			// The (I) signature picks the Java Write taking an int, as distinct from the byte
			// array overloads.
			const string __id = "Write.(I)Lnet/cyredex/utils/CyreDexDev$ReturnMessage;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument needs no Java allocation, so there is nothing to free
				// afterwards.
				__args [0] = new JniArgumentValue (data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java ReturnMessage and releases its local reference.
				return global::Java.Lang.Object.GetObject<global::Net.Cyredex.Utils.CyreDexDev.ReturnMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
