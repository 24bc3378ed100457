/*
 * Wraps the Java enum LabelCommand$SPEED with constants SPEED1DIV5, SPEED2, SPEED3 and SPEED4,
 * exposed as Speed1div5 through Speed4. Each get re-reads the Java static field; unlike the other
 * enums in LabelCommand, Value returns a float, read from getValue with signature ()F. ValueOf and
 * Values look up or list constants, and LabelCommand.AddSpeed takes one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']"
		[Register ("com/printer/command/LabelCommand$SPEED", DoNotGenerateAcw=true)]
		public sealed class SPEED : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/field[@name='SPEED1DIV5']"
			[Register ("SPEED1DIV5")]
			public static LabelCommand.SPEED Speed1div5 {
				get {
					// Reads SPEED1DIV5; the managed name Speed1div5 lower-cases the letters, so
					// ValueOf needs "SPEED1DIV5".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.SPEED> (_members.StaticFields.GetObjectValue ("SPEED1DIV5.Lcom/printer/command/LabelCommand$SPEED;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/field[@name='SPEED2']"
			[Register ("SPEED2")]
			public static LabelCommand.SPEED Speed2 {
				get {
					// Reads SPEED2, exposed as Speed2.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.SPEED> (_members.StaticFields.GetObjectValue ("SPEED2.Lcom/printer/command/LabelCommand$SPEED;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/field[@name='SPEED3']"
			[Register ("SPEED3")]
			public static LabelCommand.SPEED Speed3 {
				get {
					// Reads SPEED3, exposed as Speed3.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.SPEED> (_members.StaticFields.GetObjectValue ("SPEED3.Lcom/printer/command/LabelCommand$SPEED;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/field[@name='SPEED4']"
			[Register ("SPEED4")]
			public static LabelCommand.SPEED Speed4 {
				get {
					// Reads SPEED4, exposed as Speed4.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.SPEED> (_members.StaticFields.GetObjectValue ("SPEED4.Lcom/printer/command/LabelCommand$SPEED;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$SPEED, caching IDs by the "name.signature" strings
			/// used here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$SPEED", typeof (LabelCommand.SPEED));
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
			/// Handle constructor used when Java SPEED references are wrapped.
			/// </summary>
			internal SPEED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/method[@name='getValue' and count(parameter)=0]"
			public unsafe float Value {
				[Register ("getValue", "()F", "")]
				get {
					const string __id = "getValue.()F";
					// InvokeAbstractSingleMethod returns the Java float as a C# float with no
					// rounding or conversion on this side; the number in a name like Speed3 is not
					// read from here.
					return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$SPEED;", "")]
			public static unsafe LabelCommand.SPEED ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block even if Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "SPEED2" matches, "Speed2" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$SPEED;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.SPEED> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.SPEED']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$SPEED;", "")]
			public static unsafe LabelCommand.SPEED[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$SPEED;";
				// Copies the values array into a new managed SPEED array.
				return (LabelCommand.SPEED[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.SPEED));
			}
			
		}
	}
}
