/*
 * Wraps the Java enum LabelCommand$FONTMUL, whose constants MUL_1 through MUL_10 become the
 * properties Mul1 through Mul10. Each property re-reads its Java static field and wraps it, Value
 * returns the int from getValue, and ValueOf and Values find constants by Java name or return them
 * all. LabelCommand.AddText takes two of these, one for Xscal and one for Yscal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']"
		[Register ("com/printer/command/LabelCommand$FONTMUL", DoNotGenerateAcw=true)]
		public sealed class FONTMUL : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_1']"
			[Register ("MUL_1")]
			public static LabelCommand.FONTMUL Mul1 {
				get {
					// Reads MUL_1; the managed name Mul1 drops the underscore, so ValueOf needs
					// "MUL_1".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_1.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_10']"
			[Register ("MUL_10")]
			public static LabelCommand.FONTMUL Mul10 {
				get {
					// Reads MUL_10; it sits after Mul1 because the properties are sorted as text,
					// not by number.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_10.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_2']"
			[Register ("MUL_2")]
			public static LabelCommand.FONTMUL Mul2 {
				get {
					// Reads MUL_2, exposed as Mul2.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_2.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_3']"
			[Register ("MUL_3")]
			public static LabelCommand.FONTMUL Mul3 {
				get {
					// Reads MUL_3, exposed as Mul3.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_3.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_4']"
			[Register ("MUL_4")]
			public static LabelCommand.FONTMUL Mul4 {
				get {
					// Reads MUL_4, exposed as Mul4.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_4.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_5']"
			[Register ("MUL_5")]
			public static LabelCommand.FONTMUL Mul5 {
				get {
					// Reads MUL_5, exposed as Mul5.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_5.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_6']"
			[Register ("MUL_6")]
			public static LabelCommand.FONTMUL Mul6 {
				get {
					// Reads MUL_6, exposed as Mul6.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_6.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_7']"
			[Register ("MUL_7")]
			public static LabelCommand.FONTMUL Mul7 {
				get {
					// Reads MUL_7, exposed as Mul7.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_7.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_8']"
			[Register ("MUL_8")]
			public static LabelCommand.FONTMUL Mul8 {
				get {
					// Reads MUL_8, exposed as Mul8.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_8.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/field[@name='MUL_9']"
			[Register ("MUL_9")]
			public static LabelCommand.FONTMUL Mul9 {
				get {
					// Reads MUL_9, exposed as Mul9, last in text order.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (_members.StaticFields.GetObjectValue ("MUL_9.Lcom/printer/command/LabelCommand$FONTMUL;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$FONTMUL, caching IDs by the strings used in this
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$FONTMUL", typeof (LabelCommand.FONTMUL));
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
			/// Handle constructor used when Java FONTMUL references are wrapped.
			/// </summary>
			internal FONTMUL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Returns the int from getValue unchanged; the digit in a name such as Mul3 is
					// not taken from this call, so Value need not equal it.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FONTMUL;", "")]
			public static unsafe LabelCommand.FONTMUL ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf, for example "MUL_10" for Mul10; "MUL10" does not match.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FONTMUL;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.FONTMUL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTMUL']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$FONTMUL;", "")]
			public static unsafe LabelCommand.FONTMUL[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$FONTMUL;";
				// Copies the values array into a new managed FONTMUL array.
				return (LabelCommand.FONTMUL[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.FONTMUL));
			}
			
		}
	}
}
