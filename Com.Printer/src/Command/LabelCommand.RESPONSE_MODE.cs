/*
 * Wraps the Java enum LabelCommand$RESPONSE_MODE with constants BATCH, OFF and ON. Each get reads
 * the Java static field again; Value converts the java.lang.String from getValue into a C# string,
 * so callers get text rather than a number. ValueOf and Values look up or list the constants, and
 * LabelCommand.AddQueryPrinterStatus has an overload that takes one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']"
		[Register ("com/printer/command/LabelCommand$RESPONSE_MODE", DoNotGenerateAcw=true)]
		public sealed class RESPONSE_MODE : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/field[@name='BATCH']"
			[Register ("BATCH")]
			public static LabelCommand.RESPONSE_MODE Batch {
				get {
					// Reads the static field BATCH and wraps it, taking over the field read's
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.RESPONSE_MODE> (_members.StaticFields.GetObjectValue ("BATCH.Lcom/printer/command/LabelCommand$RESPONSE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/field[@name='OFF']"
			[Register ("OFF")]
			public static LabelCommand.RESPONSE_MODE Off {
				get {
					// Reads OFF, exposed as Off.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.RESPONSE_MODE> (_members.StaticFields.GetObjectValue ("OFF.Lcom/printer/command/LabelCommand$RESPONSE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/field[@name='ON']"
			[Register ("ON")]
			public static LabelCommand.RESPONSE_MODE On {
				get {
					// Reads ON, exposed as On; ValueOf needs "ON".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.RESPONSE_MODE> (_members.StaticFields.GetObjectValue ("ON.Lcom/printer/command/LabelCommand$RESPONSE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$RESPONSE_MODE, caching IDs by the "name.signature"
			/// strings used here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$RESPONSE_MODE", typeof (LabelCommand.RESPONSE_MODE));
			internal static IntPtr class_ref {
				get {
					// Class reference returned by ThresholdClass.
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

			/// <summary>
			/// Handle constructor used when Java RESPONSE_MODE references are wrapped.
			/// </summary>
			internal RESPONSE_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls getValue with signature ()Ljava/lang/String;, converts the result to a
					// C# string and releases the Java string's local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$RESPONSE_MODE;", "")]
			public static unsafe LabelCommand.RESPONSE_MODE ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block even if Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "BATCH" matches, "Batch" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$RESPONSE_MODE;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.RESPONSE_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.RESPONSE_MODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$RESPONSE_MODE;", "")]
			public static unsafe LabelCommand.RESPONSE_MODE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$RESPONSE_MODE;";
				// Copies the values array into a new managed RESPONSE_MODE array.
				return (LabelCommand.RESPONSE_MODE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.RESPONSE_MODE));
			}
			
		}
	}
}
