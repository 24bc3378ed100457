/*
 * Wraps the Java enum LabelCommand$EEC, whose four constants LEVEL_H, LEVEL_L, LEVEL_M and LEVEL_Q
 * are exposed as LevelH, LevelL, LevelM and LevelQ. Each get reads the Java field again; Value
 * returns a string, converted from the java.lang.String that getValue gives back. ValueOf and
 * Values look up or list the constants, and LabelCommand.AddQRCode takes one of these as its level
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']"
		[Register ("com/printer/command/LabelCommand$EEC", DoNotGenerateAcw=true)]
		public sealed class EEC : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/field[@name='LEVEL_H']"
			[Register ("LEVEL_H")]
			public static LabelCommand.EEC LevelH {
				get {
					// Reads LEVEL_H; the managed name LevelH drops the underscore, so ValueOf
					// needs "LEVEL_H".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.EEC> (_members.StaticFields.GetObjectValue ("LEVEL_H.Lcom/printer/command/LabelCommand$EEC;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/field[@name='LEVEL_L']"
			[Register ("LEVEL_L")]
			public static LabelCommand.EEC LevelL {
				get {
					// Reads LEVEL_L, exposed as LevelL.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.EEC> (_members.StaticFields.GetObjectValue ("LEVEL_L.Lcom/printer/command/LabelCommand$EEC;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/field[@name='LEVEL_M']"
			[Register ("LEVEL_M")]
			public static LabelCommand.EEC LevelM {
				get {
					// Reads LEVEL_M, exposed as LevelM.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.EEC> (_members.StaticFields.GetObjectValue ("LEVEL_M.Lcom/printer/command/LabelCommand$EEC;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/field[@name='LEVEL_Q']"
			[Register ("LEVEL_Q")]
			public static LabelCommand.EEC LevelQ {
				get {
					// Reads LEVEL_Q, exposed as LevelQ.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.EEC> (_members.StaticFields.GetObjectValue ("LEVEL_Q.Lcom/printer/command/LabelCommand$EEC;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Member table bound to LabelCommand$EEC, keyed by the "name.signature" strings used
			/// here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$EEC", typeof (LabelCommand.EEC));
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
			/// Handle constructor used when a Java EEC reference is wrapped.
			/// </summary>
			internal EEC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls getValue with signature ()Ljava/lang/String;, converts the result to a
					// C# string and releases the Java string's local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$EEC;", "")]
			public static unsafe LabelCommand.EEC ValueOf (string p0)
			{
				// Name string for valueOf, released in the finally block whether or not Java
				// throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static valueOf; "LEVEL_M" finds LevelM, while "LevelM" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$EEC;", __args);
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.EEC> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.EEC']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$EEC;", "")]
			public static unsafe LabelCommand.EEC[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$EEC;";
				// Copies all constants into a new managed EEC array.
				return (LabelCommand.EEC[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.EEC));
			}
			
		}
	}
}
