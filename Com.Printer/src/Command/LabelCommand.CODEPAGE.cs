/*
 * Wraps the Java enum LabelCommand$CODEPAGE as a managed class whose ten static properties each
 * fetch one Java constant, from PC437 to WPC1254. Every get is a fresh static-field read through
 * _members; Value calls getValue and returns its int, ValueOf resolves a Java constant name, and
 * Values returns every constant in a new managed array. LabelCommand.AddCodePage takes one of
 * these constants and passes its handle on to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']"
		[Register ("com/printer/command/LabelCommand$CODEPAGE", DoNotGenerateAcw=true)]
		public sealed class CODEPAGE : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC437']"
			[Register ("PC437")]
			public static LabelCommand.CODEPAGE Pc437 {
				get {
					// Reads the static field PC437 and wraps it; TransferLocalRef lets the wrapper
					// take over and release the local reference the read produced.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC437.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC850']"
			[Register ("PC850")]
			public static LabelCommand.CODEPAGE Pc850 {
				get {
					// Reads PC850, exposed as Pc850; the Java field name, not the property name,
					// is what ValueOf accepts.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC850.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC852']"
			[Register ("PC852")]
			public static LabelCommand.CODEPAGE Pc852 {
				get {
					// Reads PC852 with the same field-read pattern.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC852.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC860']"
			[Register ("PC860")]
			public static LabelCommand.CODEPAGE Pc860 {
				get {
					// Reads PC860; only the string passed here ties the property to the Java
					// field, so it must change if the field is renamed.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC860.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC863']"
			[Register ("PC863")]
			public static LabelCommand.CODEPAGE Pc863 {
				get {
					// Reads PC863.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC863.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='PC865']"
			[Register ("PC865")]
			public static LabelCommand.CODEPAGE Pc865 {
				get {
					// Reads PC865.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC865.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='WPC1250']"
			[Register ("WPC1250")]
			public static LabelCommand.CODEPAGE Wpc1250 {
				get {
					// Reads WPC1250, exposed as Wpc1250; the property names keep the digits as
					// written and lower-case the letters after the first.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1250.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='WPC1252']"
			[Register ("WPC1252")]
			public static LabelCommand.CODEPAGE Wpc1252 {
				get {
					// Reads WPC1252.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1252.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='WPC1253']"
			[Register ("WPC1253")]
			public static LabelCommand.CODEPAGE Wpc1253 {
				get {
					// Reads WPC1253.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1253.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/field[@name='WPC1254']"
			[Register ("WPC1254")]
			public static LabelCommand.CODEPAGE Wpc1254 {
				get {
					// Reads WPC1254, the last of the ten fields listed in this class.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1254.Lcom/printer/command/LabelCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table bound to the Java class LabelCommand$CODEPAGE; it caches IDs by the
			/// "name.signature" strings used in this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$CODEPAGE", typeof (LabelCommand.CODEPAGE));
			internal static IntPtr class_ref {
				get {
					// JNI class reference for LabelCommand$CODEPAGE, returned by ThresholdClass.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType let the runtime compare an object's real Java class
			/// and managed type with the ones this binding was made for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference; the ownership argument decides whether the passed local
			/// reference is taken over.
			/// </summary>
			internal CODEPAGE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Calls getValue, signature ()I, on this constant's Java object and returns
					// the int as it is; the number in a name such as Pc850 is not read from here,
					// so Value need not equal it.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$CODEPAGE;", "")]
			public static unsafe LabelCommand.CODEPAGE ValueOf (string p0)
			{
				// Java string for the constant name, released in the finally block whether or not
				// valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; for instance "PC850" finds the constant behind Pc850, while
					// "Pc850" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$CODEPAGE;", __args);
					// Wraps the returned constant, taking over its local reference.
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.CODEPAGE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.CODEPAGE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$CODEPAGE;", "")]
			public static unsafe LabelCommand.CODEPAGE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$CODEPAGE;";
				// Calls values and copies the resulting Java array into a new CODEPAGE array, one
				// wrapper per element.
				return (LabelCommand.CODEPAGE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.CODEPAGE));
			}
			
		}
	}
}
