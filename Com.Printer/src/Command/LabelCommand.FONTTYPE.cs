/*
 * Wraps the Java enum LabelCommand$FONTTYPE, with thirteen static properties: FONT_1 through
 * FONT_10 as Font1 through Font10, plus KOREAN, SIMPLIFIED_CHINESE and TRADITIONAL_CHINESE. Each
 * get reads its Java static field again and wraps the result; Value converts the java.lang.String
 * returned by getValue into a C# string, and ValueOf and Values reach constants by Java name or
 * all at once. LabelCommand.AddText takes one of these as its font argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']"
		[Register ("com/printer/command/LabelCommand$FONTTYPE", DoNotGenerateAcw=true)]
		public sealed class FONTTYPE : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_1']"
			[Register ("FONT_1")]
			public static LabelCommand.FONTTYPE Font1 {
				get {
					// Reads FONT_1; the managed name Font1 drops the underscore, so a name lookup
					// through ValueOf needs "FONT_1".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_1.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_10']"
			[Register ("FONT_10")]
			public static LabelCommand.FONTTYPE Font10 {
				get {
					// Reads FONT_10, placed after Font1 because the properties are sorted as text.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_10.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_2']"
			[Register ("FONT_2")]
			public static LabelCommand.FONTTYPE Font2 {
				get {
					// Reads FONT_2, exposed as Font2.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_2.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_3']"
			[Register ("FONT_3")]
			public static LabelCommand.FONTTYPE Font3 {
				get {
					// Reads FONT_3, exposed as Font3.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_3.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_4']"
			[Register ("FONT_4")]
			public static LabelCommand.FONTTYPE Font4 {
				get {
					// Reads FONT_4, exposed as Font4.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_4.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_5']"
			[Register ("FONT_5")]
			public static LabelCommand.FONTTYPE Font5 {
				get {
					// Reads FONT_5, exposed as Font5.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_5.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_6']"
			[Register ("FONT_6")]
			public static LabelCommand.FONTTYPE Font6 {
				get {
					// Reads FONT_6, exposed as Font6.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_6.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_7']"
			[Register ("FONT_7")]
			public static LabelCommand.FONTTYPE Font7 {
				get {
					// Reads FONT_7, exposed as Font7.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_7.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_8']"
			[Register ("FONT_8")]
			public static LabelCommand.FONTTYPE Font8 {
				get {
					// Reads FONT_8, exposed as Font8.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_8.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='FONT_9']"
			[Register ("FONT_9")]
			public static LabelCommand.FONTTYPE Font9 {
				get {
					// Reads FONT_9, exposed as Font9.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("FONT_9.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='KOREAN']"
			[Register ("KOREAN")]
			public static LabelCommand.FONTTYPE Korean {
				get {
					// Reads KOREAN, exposed as Korean.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("KOREAN.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='SIMPLIFIED_CHINESE']"
			[Register ("SIMPLIFIED_CHINESE")]
			public static LabelCommand.FONTTYPE SimplifiedChinese {
				get {
					// Reads SIMPLIFIED_CHINESE; the managed name SimplifiedChinese joins the
					// words, while ValueOf needs "SIMPLIFIED_CHINESE".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("SIMPLIFIED_CHINESE.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/field[@name='TRADITIONAL_CHINESE']"
			[Register ("TRADITIONAL_CHINESE")]
			public static LabelCommand.FONTTYPE TraditionalChinese {
				get {
					// Reads TRADITIONAL_CHINESE, exposed as TraditionalChinese by the same rule.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (_members.StaticFields.GetObjectValue ("TRADITIONAL_CHINESE.Lcom/printer/command/LabelCommand$FONTTYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table for LabelCommand$FONTTYPE, caching IDs by the "name.signature" strings
			/// used here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$FONTTYPE", typeof (LabelCommand.FONTTYPE));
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
			/// Handle constructor used when Java FONTTYPE references are wrapped.
			/// </summary>
			internal FONTTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls getValue with signature ()Ljava/lang/String;, converts the result to a
					// C# string and releases the Java string's local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FONTTYPE;", "")]
			public static unsafe LabelCommand.FONTTYPE ValueOf (string p0)
			{
				// Name string for valueOf, released in the finally block even if Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "SIMPLIFIED_CHINESE" matches, "SimplifiedChinese" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$FONTTYPE;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.FONTTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.FONTTYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$FONTTYPE;", "")]
			public static unsafe LabelCommand.FONTTYPE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$FONTTYPE;";
				// Copies the constants from values into a new managed FONTTYPE array.
				return (LabelCommand.FONTTYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.FONTTYPE));
			}
			
		}
	}
}
