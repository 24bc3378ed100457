/*
 * Wraps the Java enum LabelCommand$FOOT, whose two constants F2 and F5 keep their Java names as
 * properties. Each get reads the Java static field again, Value returns the int from getValue, and
 * ValueOf and Values give name lookup and the full list. LabelCommand.AddCashdrwer takes one of
 * these as its first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']"
		[Register ("com/printer/command/LabelCommand$FOOT", DoNotGenerateAcw=true)]
		public sealed class FOOT : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']/field[@name='F2']"
			[Register ("F2")]
			public static LabelCommand.FOOT F2 {
				get {
					// Reads the static field F2 and wraps it, taking over the local reference from
					// the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FOOT> (_members.StaticFields.GetObjectValue ("F2.Lcom/printer/command/LabelCommand$FOOT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']/field[@name='F5']"
			[Register ("F5")]
			public static LabelCommand.FOOT F5 {
				get {
					// Reads F5; here the property and the field share the same spelling.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FOOT> (_members.StaticFields.GetObjectValue ("F5.Lcom/printer/command/LabelCommand$FOOT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$FOOT, caching the IDs used below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$FOOT", typeof (LabelCommand.FOOT));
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
			/// Handle constructor used when Java FOOT references are wrapped.
			/// </summary>
			internal FOOT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue; the digit in F2 or F5 is part of the name and
					// need not match Value.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FOOT;", "")]
			public static unsafe LabelCommand.FOOT ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf with the exact Java name, such as "F5".
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FOOT;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.FOOT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FOOT']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$FOOT;", "")]
			public static unsafe LabelCommand.FOOT[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$FOOT;";
				// Copies the values array into a new managed FOOT array.
				return (LabelCommand.FOOT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.FOOT));
			}
			
		}
	}
}
