/*
 * Wraps the Java enum LabelCommand$MIRROR, with constants MIRROR and NORMAL. The constant MIRROR
 * becomes the property Mirror, which C# tells apart from the class MIRROR only by letter case.
 * Each get reads the Java field again, Value returns the int from getValue, and ValueOf and Values
 * look up or list the constants. LabelCommand.AddDirection takes one of these as its second
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']"
		[Register ("com/printer/command/LabelCommand$MIRROR", DoNotGenerateAcw=true)]
		public sealed class MIRROR : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']/field[@name='MIRROR']"
			[Register ("MIRROR")]
			public static LabelCommand.MIRROR Mirror {
				get {
					// Reads the static field MIRROR; the string names the field first and then its
					// type, which is the class of the same name.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.MIRROR> (_members.StaticFields.GetObjectValue ("MIRROR.Lcom/printer/command/LabelCommand$MIRROR;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']/field[@name='NORMAL']"
			[Register ("NORMAL")]
			public static LabelCommand.MIRROR Normal {
				get {
					// Reads NORMAL, exposed as Normal.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.MIRROR> (_members.StaticFields.GetObjectValue ("NORMAL.Lcom/printer/command/LabelCommand$MIRROR;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$MIRROR.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$MIRROR", typeof (LabelCommand.MIRROR));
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
			/// Handle constructor used when Java MIRROR references are wrapped.
			/// </summary>
			internal MIRROR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue, signature ()I, unchanged.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$MIRROR;", "")]
			public static unsafe LabelCommand.MIRROR ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "MIRROR" names the constant, not the class.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$MIRROR;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.MIRROR> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.MIRROR']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$MIRROR;", "")]
			public static unsafe LabelCommand.MIRROR[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$MIRROR;";
				// Copies the values array into a new managed MIRROR array.
				return (LabelCommand.MIRROR[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.MIRROR));
			}
			
		}
	}
}
