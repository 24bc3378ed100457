/*
 * Wraps the Java enum LabelCommand$DIRECTION with two constants, BACKWARD and FORWARD, read on
 * demand from their Java static fields. Value returns the int from getValue, ValueOf turns a Java
 * name into a constant, and Values lists them all. LabelCommand.AddDirection takes one of these
 * together with a MIRROR constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']"
		[Register ("com/printer/command/LabelCommand$DIRECTION", DoNotGenerateAcw=true)]
		public sealed class DIRECTION : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']/field[@name='BACKWARD']"
			[Register ("BACKWARD")]
			public static LabelCommand.DIRECTION Backward {
				get {
					// Reads the static field BACKWARD and wraps it; the wrapper takes over the
					// local reference from the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DIRECTION> (_members.StaticFields.GetObjectValue ("BACKWARD.Lcom/printer/command/LabelCommand$DIRECTION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']/field[@name='FORWARD']"
			[Register ("FORWARD")]
			public static LabelCommand.DIRECTION Forward {
				get {
					// Reads FORWARD; ValueOf needs the same upper-case "FORWARD".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DIRECTION> (_members.StaticFields.GetObjectValue ("FORWARD.Lcom/printer/command/LabelCommand$DIRECTION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table bound to LabelCommand$DIRECTION, caching the field and method IDs used
			/// below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$DIRECTION", typeof (LabelCommand.DIRECTION));
			internal static IntPtr class_ref {
				get {
					// Class reference handed out through ThresholdClass.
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
			/// Wraps a Java reference, taking it over or not as the transfer value says.
			/// </summary>
			internal DIRECTION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue, signature ()I, with no conversion.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$DIRECTION;", "")]
			public static unsafe LabelCommand.DIRECTION ValueOf (string p0)
			{
				// Java string for the name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf, for example "BACKWARD" for the Backward constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$DIRECTION;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.DIRECTION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DIRECTION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$DIRECTION;", "")]
			public static unsafe LabelCommand.DIRECTION[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$DIRECTION;";
				// Converts the Java values array into a new managed DIRECTION array.
				return (LabelCommand.DIRECTION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.DIRECTION));
			}
			
		}
	}
}
