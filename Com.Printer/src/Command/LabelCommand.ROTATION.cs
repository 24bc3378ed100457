/*
 * Wraps the Java enum LabelCommand$ROTATION, whose constants ROTATION_0, ROTATION_90, ROTATION_180
 * and ROTATION_270 become Rotation0, Rotation90, Rotation180 and Rotation270. The properties are
 * listed in text order, so Rotation180 and Rotation270 come before Rotation90. Each get reads the
 * Java field again, Value returns the int from getValue, and ValueOf and Values look up or list
 * the constants. Add1DBarcode, AddQRCode and AddText in LabelCommand each take one as their
 * rotation argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']"
		[Register ("com/printer/command/LabelCommand$ROTATION", DoNotGenerateAcw=true)]
		public sealed class ROTATION : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/field[@name='ROTATION_0']"
			[Register ("ROTATION_0")]
			public static LabelCommand.ROTATION Rotation0 {
				get {
					// Reads ROTATION_0; the managed name Rotation0 drops the underscore, so
					// ValueOf needs "ROTATION_0".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (_members.StaticFields.GetObjectValue ("ROTATION_0.Lcom/printer/command/LabelCommand$ROTATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/field[@name='ROTATION_180']"
			[Register ("ROTATION_180")]
			public static LabelCommand.ROTATION Rotation180 {
				get {
					// Reads ROTATION_180, exposed as Rotation180.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (_members.StaticFields.GetObjectValue ("ROTATION_180.Lcom/printer/command/LabelCommand$ROTATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/field[@name='ROTATION_270']"
			[Register ("ROTATION_270")]
			public static LabelCommand.ROTATION Rotation270 {
				get {
					// Reads ROTATION_270, exposed as Rotation270.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (_members.StaticFields.GetObjectValue ("ROTATION_270.Lcom/printer/command/LabelCommand$ROTATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/field[@name='ROTATION_90']"
			[Register ("ROTATION_90")]
			public static LabelCommand.ROTATION Rotation90 {
				get {
					// Reads ROTATION_90; it is listed last because "9" sorts after "2" as text.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (_members.StaticFields.GetObjectValue ("ROTATION_90.Lcom/printer/command/LabelCommand$ROTATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$ROTATION, caching IDs by the strings used here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$ROTATION", typeof (LabelCommand.ROTATION));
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
			/// Handle constructor used when Java ROTATION references are wrapped.
			/// </summary>
			internal ROTATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue; the number in a name like Rotation90 is not
					// read from here, so Value need not be 90.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$ROTATION;", "")]
			public static unsafe LabelCommand.ROTATION ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "ROTATION_90" matches, "ROTATION90" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$ROTATION;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.ROTATION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.ROTATION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$ROTATION;", "")]
			public static unsafe LabelCommand.ROTATION[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$ROTATION;";
				// Copies the values array into a new managed ROTATION array.
				return (LabelCommand.ROTATION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.ROTATION));
			}
			
		}
	}
}
