/*
 * Wraps the Java enum LabelCommand$DENSITY, whose sixteen constants DNESITY0 through DNESITY15
 * appear as properties Dnesity0 through Dnesity15. The properties are listed in text order, so
 * Dnesity10 through Dnesity15 sit between Dnesity1 and Dnesity2; that order says nothing about the
 * order of the Java constants. Each get reads its Java static field afresh, Value returns the int
 * from getValue, ValueOf looks a constant up by its exact Java name, and Values returns them all.
 * LabelCommand.AddDensity passes one of these constants to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']"
		[Register ("com/printer/command/LabelCommand$DENSITY", DoNotGenerateAcw=true)]
		public sealed class DENSITY : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY0']"
			[Register ("DNESITY0")]
			public static LabelCommand.DENSITY Dnesity0 {
				get {
					// Reads the static field DNESITY0 and wraps it, taking over the local
					// reference; the spelling in the string must stay exactly as the Java field is
					// declared.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY0.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY1']"
			[Register ("DNESITY1")]
			public static LabelCommand.DENSITY Dnesity1 {
				get {
					// Reads DNESITY1; the managed name keeps the field's spelling, with only the
					// case changed.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY1.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY10']"
			[Register ("DNESITY10")]
			public static LabelCommand.DENSITY Dnesity10 {
				get {
					// Reads DNESITY10; because the properties are sorted as text, it follows
					// Dnesity1 rather than Dnesity9.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY10.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY11']"
			[Register ("DNESITY11")]
			public static LabelCommand.DENSITY Dnesity11 {
				get {
					// Reads DNESITY11; as for every constant, each get makes a new JNI field read,
					// so hold the result in a local when reusing it.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY11.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY12']"
			[Register ("DNESITY12")]
			public static LabelCommand.DENSITY Dnesity12 {
				get {
					// Reads DNESITY12.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY12.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY13']"
			[Register ("DNESITY13")]
			public static LabelCommand.DENSITY Dnesity13 {
				get {
					// Reads DNESITY13.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY13.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY14']"
			[Register ("DNESITY14")]
			public static LabelCommand.DENSITY Dnesity14 {
				get {
					// Reads DNESITY14.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY14.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY15']"
			[Register ("DNESITY15")]
			public static LabelCommand.DENSITY Dnesity15 {
				get {
					// Reads DNESITY15, the highest-numbered field listed.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY15.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY2']"
			[Register ("DNESITY2")]
			public static LabelCommand.DENSITY Dnesity2 {
				get {
					// Reads DNESITY2, which comes after the two-digit names only because of text
					// ordering.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY2.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY3']"
			[Register ("DNESITY3")]
			public static LabelCommand.DENSITY Dnesity3 {
				get {
					// Reads DNESITY3.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY3.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY4']"
			[Register ("DNESITY4")]
			public static LabelCommand.DENSITY Dnesity4 {
				get {
					// Reads DNESITY4.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY4.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY5']"
			[Register ("DNESITY5")]
			public static LabelCommand.DENSITY Dnesity5 {
				get {
					// Reads DNESITY5.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY5.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY6']"
			[Register ("DNESITY6")]
			public static LabelCommand.DENSITY Dnesity6 {
				get {
					// Reads DNESITY6.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY6.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY7']"
			[Register ("DNESITY7")]
			public static LabelCommand.DENSITY Dnesity7 {
				get {
					// Reads DNESITY7.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY7.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY8']"
			[Register ("DNESITY8")]
			public static LabelCommand.DENSITY Dnesity8 {
				get {
					// Reads DNESITY8.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY8.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/field[@name='DNESITY9']"
			[Register ("DNESITY9")]
			public static LabelCommand.DENSITY Dnesity9 {
				get {
					// Reads DNESITY9, which ends the list in text order.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (_members.StaticFields.GetObjectValue ("DNESITY9.Lcom/printer/command/LabelCommand$DENSITY;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table bound to LabelCommand$DENSITY; its cached IDs are keyed by the exact
			/// strings passed in this class, such as
			/// "DNESITY0.Lcom/printer/command/LabelCommand$DENSITY;".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$DENSITY", typeof (LabelCommand.DENSITY));
			internal static IntPtr class_ref {
				get {
					// Class reference returned by ThresholdClass.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the runtime the Java class and managed type
			/// this binding covers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Handle constructor used when Java references are wrapped, such as by the field reads
			/// above.
			/// </summary>
			internal DENSITY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$DENSITY;", "")]
			public static unsafe LabelCommand.DENSITY ValueOf (string p0)
			{
				// Name string for valueOf, freed in the finally block even if Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf: "DNESITY7" finds the constant behind Dnesity7, while
					// "Dnesity7" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$DENSITY;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.DENSITY> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.DENSITY']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$DENSITY;", "")]
			public static unsafe LabelCommand.DENSITY[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$DENSITY;";
				// Copies the Java values array into a new DENSITY array, one wrapper per element.
				return (LabelCommand.DENSITY[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.DENSITY));
			}
			
		}
	}
}
