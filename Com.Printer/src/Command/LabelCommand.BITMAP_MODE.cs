/*
 * Wraps the Java enum LabelCommand$BITMAP_MODE, with constants OR, OVERWRITE and XOR as the static
 * properties Or, Overwrite and Xor. Each get reads the Java static field again and wraps the
 * result, Value returns the int that getValue reports for a constant, and ValueOf and Values reach
 * the constants by Java name or as a whole array. LabelCommand.AddBitmap and AddBitmapByMethod
 * take a value of this type as their mode argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']"
		[Register ("com/printer/command/LabelCommand$BITMAP_MODE", DoNotGenerateAcw=true)]
		public sealed class BITMAP_MODE : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/field[@name='OR']"
			[Register ("OR")]
			public static LabelCommand.BITMAP_MODE Or {
				get {
					// Reads the static field OR and wraps it; the type part of the string names
					// this class in JNI form, and both parts must match the Java declaration.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BITMAP_MODE> (_members.StaticFields.GetObjectValue ("OR.Lcom/printer/command/LabelCommand$BITMAP_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/field[@name='OVERWRITE']"
			[Register ("OVERWRITE")]
			public static LabelCommand.BITMAP_MODE Overwrite {
				get {
					// Reads OVERWRITE; each get asks Java again rather than using a stored managed
					// instance.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BITMAP_MODE> (_members.StaticFields.GetObjectValue ("OVERWRITE.Lcom/printer/command/LabelCommand$BITMAP_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/field[@name='XOR']"
			[Register ("XOR")]
			public static LabelCommand.BITMAP_MODE Xor {
				get {
					// Reads XOR; ValueOf needs the upper-case "XOR" rather than the property name
					// Xor.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BITMAP_MODE> (_members.StaticFields.GetObjectValue ("XOR.Lcom/printer/command/LabelCommand$BITMAP_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table that finds the Java class LabelCommand$BITMAP_MODE and caches the field
			/// and method IDs used here by their "name.signature" strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$BITMAP_MODE", typeof (LabelCommand.BITMAP_MODE));
			internal static IntPtr class_ref {
				get {
					// JNI class reference for LabelCommand$BITMAP_MODE, reported through
					// ThresholdClass.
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
			/// Wraps a Java reference; the ownership argument decides whether the passed reference
			/// is taken over.
			/// </summary>
			internal BITMAP_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$BITMAP_MODE;", "")]
			public static unsafe LabelCommand.BITMAP_MODE ValueOf (string p0)
			{
				// Java string for the name, freed in the finally block even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf lookup; "OVERWRITE" matches, while "Overwrite" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$BITMAP_MODE;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.BITMAP_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BITMAP_MODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$BITMAP_MODE;", "")]
			public static unsafe LabelCommand.BITMAP_MODE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$BITMAP_MODE;";
				// Copies the Java array from values into a new managed BITMAP_MODE array.
				return (LabelCommand.BITMAP_MODE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.BITMAP_MODE));
			}
			
		}
	}
}
