/*
 * Wraps the Java enum LabelCommand$READABEL, with the two constants DISABLE and EANBEL exposed as
 * Disable and Eanbel. Each property re-reads its Java static field, Value returns getValue's int,
 * and ValueOf and Values find one constant by Java name or list them all. Both Add1DBarcode
 * overloads in LabelCommand take one of these as the readable argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']"
		[Register ("com/printer/command/LabelCommand$READABEL", DoNotGenerateAcw=true)]
		public sealed class READABEL : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']/field[@name='DISABLE']"
			[Register ("DISABLE")]
			public static LabelCommand.READABEL Disable {
				get {
					// Reads the static field DISABLE and wraps it, taking over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.READABEL> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/printer/command/LabelCommand$READABEL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']/field[@name='EANBEL']"
			[Register ("EANBEL")]
			public static LabelCommand.READABEL Eanbel {
				get {
					// Reads EANBEL, exposed as Eanbel; ValueOf needs "EANBEL".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.READABEL> (_members.StaticFields.GetObjectValue ("EANBEL.Lcom/printer/command/LabelCommand$READABEL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$READABEL, keyed by the strings used in this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$READABEL", typeof (LabelCommand.READABEL));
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
			/// Handle constructor used when Java READABEL references are wrapped.
			/// </summary>
			internal READABEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue, signature ()I, unchanged.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$READABEL;", "")]
			public static unsafe LabelCommand.READABEL ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf, for example "DISABLE" for Disable.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$READABEL;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.READABEL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.READABEL']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$READABEL;", "")]
			public static unsafe LabelCommand.READABEL[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$READABEL;";
				// Copies the values array into a new managed READABEL array.
				return (LabelCommand.READABEL[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.READABEL));
			}
			
		}
	}
}
