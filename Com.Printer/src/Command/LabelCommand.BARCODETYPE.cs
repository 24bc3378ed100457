/*
 * Wraps the Java enum LabelCommand$BARCODETYPE as a sealed Java.Lang.Enum subclass with one static
 * property per Java constant. Each property get goes back to Java: it reads the named static field
 * through the shared _members table and wraps the returned handle, so no constant is kept on the
 * managed side. Value calls getValue and converts its java.lang.String result, ValueOf finds a
 * constant by its Java name, and Values copies every constant into a managed array. Each call
 * string joins a Java member name and its JNI signature, and it must match the Java declaration
 * exactly, because it is what locates the member at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	public partial class LabelCommand {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']"
		[Register ("com/printer/command/LabelCommand$BARCODETYPE", DoNotGenerateAcw=true)]
		public sealed class BARCODETYPE : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODABAR']"
			[Register ("CODABAR")]
			public static LabelCommand.BARCODETYPE Codabar {
				get {
					// Reads the static field CODABAR, whose type part
					// "Lcom/printer/command/LabelCommand$BARCODETYPE;" is the JNI form of this
					// class; TransferLocalRef hands the local reference from the field read to the
					// new wrapper, which then releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODABAR.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE128']"
			[Register ("CODE128")]
			public static LabelCommand.BARCODETYPE Code128 {
				get {
					// Reads CODE128; the C# name Code128 is only a managed spelling, so a lookup
					// by name through ValueOf needs "CODE128".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE128.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE128M']"
			[Register ("CODE128M")]
			public static LabelCommand.BARCODETYPE Code128m {
				get {
					// Reads CODE128M, which the managed side spells Code128m; only the string
					// inside this call has to agree with the Java field.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE128M.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE39']"
			[Register ("CODE39")]
			public static LabelCommand.BARCODETYPE Code39 {
				get {
					// Reads CODE39; _members resolves the field ID from this string, so a renamed
					// Java field breaks this get at run time, not at build time.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE39.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE39C']"
			[Register ("CODE39C")]
			public static LabelCommand.BARCODETYPE Code39c {
				get {
					// Reads CODE39C; every get crosses JNI, so code that uses this constant many
					// times in a loop can read it once into a local.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE39C.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE39S']"
			[Register ("CODE39S")]
			public static LabelCommand.BARCODETYPE Code39s {
				get {
					// Reads CODE39S, exposed as Code39s with the trailing letter lower-cased.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE39S.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CODE93']"
			[Register ("CODE93")]
			public static LabelCommand.BARCODETYPE Code93 {
				get {
					// Reads CODE93 through the same static-field path as the other constants.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CODE93.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='CPOST']"
			[Register ("CPOST")]
			public static LabelCommand.BARCODETYPE Cpost {
				get {
					// Reads CPOST, exposed as Cpost.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("CPOST.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN128']"
			[Register ("EAN128")]
			public static LabelCommand.BARCODETYPE Ean128 {
				get {
					// Reads EAN128, exposed as Ean128; it is a field of its own and unrelated to
					// Ean132 or Ean135, which come from names with underscores.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN128.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN13']"
			[Register ("EAN13")]
			public static LabelCommand.BARCODETYPE Ean13 {
				get {
					// Reads EAN13; the two fields that extend this name, EAN13_2 and EAN13_5,
					// follow as Ean132 and Ean135.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN13.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN13_2']"
			[Register ("EAN13_2")]
			public static LabelCommand.BARCODETYPE Ean132 {
				get {
					// Reads EAN13_2; the managed name drops the underscore, so Ean132 means
					// EAN13_2, and ValueOf must be given "EAN13_2", not "EAN132".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN13_2.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN13_5']"
			[Register ("EAN13_5")]
			public static LabelCommand.BARCODETYPE Ean135 {
				get {
					// Reads EAN13_5, exposed as Ean135 by the same underscore-dropping rule as
					// Ean132.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN13_5.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN14']"
			[Register ("EAN14")]
			public static LabelCommand.BARCODETYPE Ean14 {
				get {
					// Reads EAN14, a field of its own rather than a suffixed form of EAN13.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN14.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN8']"
			[Register ("EAN8")]
			public static LabelCommand.BARCODETYPE Ean8 {
				get {
					// Reads EAN8, exposed as Ean8.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN8_2']"
			[Register ("EAN8_2")]
			public static LabelCommand.BARCODETYPE Ean82 {
				get {
					// Reads EAN8_2; as with Ean132, the managed name Ean82 has lost the underscore
					// that the Java name and ValueOf keep.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN8_2.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='EAN8_5']"
			[Register ("EAN8_5")]
			public static LabelCommand.BARCODETYPE Ean85 {
				get {
					// Reads EAN8_5, exposed as Ean85.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("EAN8_5.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='ITF14']"
			[Register ("ITF14")]
			public static LabelCommand.BARCODETYPE Itf14 {
				get {
					// Reads ITF14, exposed as Itf14.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("ITF14.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='ITF25']"
			[Register ("ITF25")]
			public static LabelCommand.BARCODETYPE Itf25 {
				get {
					// Reads ITF25, exposed as Itf25.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("ITF25.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='ITF25C']"
			[Register ("ITF25C")]
			public static LabelCommand.BARCODETYPE Itf25c {
				get {
					// Reads ITF25C; only the trailing letter separates it from ITF25, and the
					// managed names keep that difference as Itf25c versus Itf25.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("ITF25C.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='MSI']"
			[Register ("MSI")]
			public static LabelCommand.BARCODETYPE Msi {
				get {
					// Reads MSI, exposed as Msi.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("MSI.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='MSIC']"
			[Register ("MSIC")]
			public static LabelCommand.BARCODETYPE Msic {
				get {
					// Reads MSIC, exposed as Msic, a separate field from MSI.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("MSIC.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='PLESSEY']"
			[Register ("PLESSEY")]
			public static LabelCommand.BARCODETYPE Plessey {
				get {
					// Reads PLESSEY, exposed as Plessey.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("PLESSEY.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='POST']"
			[Register ("POST")]
			public static LabelCommand.BARCODETYPE Post {
				get {
					// Reads POST, exposed as Post; CPOST above is a different field.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("POST.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCA']"
			[Register ("UPCA")]
			public static LabelCommand.BARCODETYPE Upca {
				get {
					// Reads UPCA, exposed as Upca.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCA.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCA_2']"
			[Register ("UPCA_2")]
			public static LabelCommand.BARCODETYPE Upca2 {
				get {
					// Reads UPCA_2, exposed as Upca2 with the underscore removed.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCA_2.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCA_5']"
			[Register ("UPCA_5")]
			public static LabelCommand.BARCODETYPE Upca5 {
				get {
					// Reads UPCA_5, exposed as Upca5 with the underscore removed.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCA_5.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCE']"
			[Register ("UPCE")]
			public static LabelCommand.BARCODETYPE Upce {
				get {
					// Reads UPCE, exposed as Upce.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCE_2']"
			[Register ("UPCE_2")]
			public static LabelCommand.BARCODETYPE Upce2 {
				get {
					// Reads UPCE_2, exposed as Upce2; ValueOf still needs the underscore form
					// "UPCE_2".
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCE_2.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/field[@name='UPCE_5']"
			[Register ("UPCE_5")]
			public static LabelCommand.BARCODETYPE Upce5 {
				get {
					// Reads UPCE_5, exposed as Upce5.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (_members.StaticFields.GetObjectValue ("UPCE_5.Lcom/printer/command/LabelCommand$BARCODETYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Single member table for the class: it resolves the Java class from its JNI name,
			/// caches field and method IDs under the "name.signature" strings used in this class,
			/// and binds the Java class to this managed type so returned handles become BARCODETYPE
			/// wrappers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand$BARCODETYPE", typeof (LabelCommand.BARCODETYPE));
			internal static IntPtr class_ref {
				get {
					// The JNI class reference held by _members; ThresholdClass hands this value
					// out.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			/// <summary>
			/// Lets base Java.Lang.Object code make its JNI calls on this instance through this
			/// class's member table rather than the base class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this binding
			/// is written for; the Android runtime compares them with an object's actual types when
			/// it decides how to dispatch calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; the transfer argument says whether the reference
			/// passed in is taken over and released or left to the caller, as DoNotTransfer does in
			/// the LabelCommand callbacks.
			/// </summary>
			internal BARCODETYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/method[@name='getValue' and count(parameter)=0]"
			public unsafe string Value {
				[Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getValue.()Ljava/lang/String;";
					// Calls getValue, declared ()Ljava/lang/String;, as a virtual call on this
					// constant's Java object, then converts the returned Java string to a C#
					// string and releases its local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/LabelCommand$BARCODETYPE;", "")]
			public static unsafe LabelCommand.BARCODETYPE ValueOf (string p0)
			{
				// Creates a Java string local reference for the name; it is deleted in the finally
				// block, so it is freed whether valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot is enough, since valueOf takes a single String argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Calls the static valueOf; for a Java enum the name must equal a constant's
					// declared name, so "CODE128" succeeds while "Code128" does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/LabelCommand$BARCODETYPE;", __args);
					// Wraps the returned constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<Com.Printer.Command.LabelCommand.BARCODETYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand.BARCODETYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/printer/command/LabelCommand$BARCODETYPE;", "")]
			public static unsafe LabelCommand.BARCODETYPE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/LabelCommand$BARCODETYPE;";
				// Calls the static values method and lets GetArray turn the returned Java array
				// into a new BARCODETYPE array of the same length, one wrapped element per
				// constant, releasing the array's local reference.
				return (LabelCommand.BARCODETYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (LabelCommand.BARCODETYPE));
			}
			
		}
	}
}
