/*
 * Binds the Java class LabelCommand so C# code can construct it, call its methods and override
 * them in a subclass. Each Java method appears three times: a public virtual wrapper that packs
 * the arguments into JNI values and calls the Java method by name and signature; a static n_
 * callback that Java enters when a managed subclass overrides that method; and a handler getter,
 * named in the wrapper's Register attribute, that builds the callback delegate once and caches it
 * in a cb_ field. Enum arguments travel as handles of the nested enum wrappers, strings as
 * temporary Java strings freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand']"
	[global::Android.Runtime.Register ("com/printer/command/LabelCommand", DoNotGenerateAcw=true)]
	public partial class LabelCommand : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field holds the delegate for one Java method signature; it stays null until the
		/// runtime asks the matching handler getter for it, which then fills it once and reuses it.
		/// </summary>
		static Delegate cb_getCommand;
		/// <summary>
		/// The nine-argument Add1DBarcode, with narrow and width, is a separate Java method from
		/// the seven-argument one on the next field, so each has its own cache.
		/// </summary>
		static Delegate cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_;
		static Delegate cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_;
		static Delegate cb_addBackFeed_I;
		static Delegate cb_addBar_IIII;
		static Delegate cb_addBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
		/// <summary>
		/// The AddBitmap overload without a BITMAP_MODE has its own signature and therefore its own
		/// delegate, apart from the mode-taking overload above.
		/// </summary>
		static Delegate cb_addBitmap_IIILandroid_graphics_Bitmap_;
		static Delegate cb_addBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
		static Delegate cb_addBox_IIIII;
		static Delegate cb_addCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II;
		static Delegate cb_addCls;
		static Delegate cb_addCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_;
		/// <summary>
		/// The ENABLE parameter type here and in the partial cutter, peel, print key, reprint and
		/// tear fields comes from EscCommand, not from LabelCommand.
		/// </summary>
		static Delegate cb_addCutter_Lcom_printer_command_EscCommand_ENABLE_;
		static Delegate cb_addCutterBatch;
		/// <summary>
		/// The trailing S is the JNI short type: AddCutterPieces takes a 16-bit value.
		/// </summary>
		static Delegate cb_addCutterPieces_S;
		static Delegate cb_addDensity_Lcom_printer_command_LabelCommand_DENSITY_;
		static Delegate cb_addDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_;
		static Delegate cb_addErase_IIII;
		static Delegate cb_addFeed_I;
		static Delegate cb_addFormFeed;
		static Delegate cb_addGap_I;
		static Delegate cb_addHome;
		static Delegate cb_addLimitFeed_I;
		static Delegate cb_addOffset_I;
		static Delegate cb_addPartialCutter_Lcom_printer_command_EscCommand_ENABLE_;
		static Delegate cb_addPeel_Lcom_printer_command_EscCommand_ENABLE_;
		/// <summary>
		/// AddPrint has an (I)V and an (II)V form; each is registered and cached separately, so a
		/// C# override of one does not catch Java calls to the other.
		/// </summary>
		static Delegate cb_addPrint_I;
		static Delegate cb_addPrint_II;
		static Delegate cb_addPrintKey_Lcom_printer_command_EscCommand_ENABLE_;
		/// <summary>
		/// AddPrintKey likewise has an ENABLE form and an int form with separate delegates.
		/// </summary>
		static Delegate cb_addPrintKey_I;
		static Delegate cb_addQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_;
		static Delegate cb_addQueryPrinterCodePage;
		static Delegate cb_addQueryPrinterFile;
		static Delegate cb_addQueryPrinterLife;
		static Delegate cb_addQueryPrinterMemory;
		static Delegate cb_addQueryPrinterStatus;
		/// <summary>
		/// AddQueryPrinterStatus has a no-argument form and a RESPONSE_MODE form, again with
		/// separate delegates.
		/// </summary>
		static Delegate cb_addQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_;
		static Delegate cb_addQueryPrinterType;
		static Delegate cb_addReference_II;
		static Delegate cb_addReprint_Lcom_printer_command_EscCommand_ENABLE_;
		static Delegate cb_addResetPrinter;
		static Delegate cb_addReverse_IIII;
		static Delegate cb_addSelfTest;
		static Delegate cb_addShif_I;
		static Delegate cb_addSize_II;
		static Delegate cb_addSound_II;
		static Delegate cb_addSpeed_Lcom_printer_command_LabelCommand_SPEED_;
		static Delegate cb_addStrToCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_addTear_Lcom_printer_command_EscCommand_ENABLE_;
		static Delegate cb_addText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_;
		static Delegate cb_addUserCommand_Ljava_lang_String_;
		static Delegate cb_clrCommand;
		
		/// <summary>
		/// Member table for the Java class LabelCommand: it resolves the class from this JNI name
		/// and caches constructor and method IDs under the exact "name.signature" strings used
		/// below, so those strings must match the Java declarations character for character.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/LabelCommand", typeof (LabelCommand));
		internal static IntPtr class_ref {
			get {
				// JNI class reference from the member table, reported as ThresholdClass.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Makes base Java.Lang.Object calls on this instance use LabelCommand's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this binding
		/// covers; the Android runtime compares them with an object's actual types when
		/// dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java LabelCommand that already exists; the runtime can use this form when it
		/// needs a managed peer for a Java object that has none, and the transfer value says
		/// whether the handle passed in is taken over.
		/// </summary>
		protected LabelCommand (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand']/constructor[@name='LabelCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LabelCommand ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The ()V signature picks the Java no-argument constructor.
			const string __id = "()V";
			
			// A handle is already attached when the runtime is activating this managed object for
			// a Java instance that exists; returning here keeps a second Java object from being
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// StartCreateInstance is given this.GetType() so that, for a C# subclass, the Java
			// object belongs to the subclass's own Java class instead of plain LabelCommand.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The new handle is attached to this peer before FinishCreateInstance, so any call
			// into managed code during construction can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction, running the ()V constructor if StartCreateInstance only
			// allocated the object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.printer.command']/class[@name='LabelCommand']/constructor[@name='LabelCommand' and count(parameter)=3]"
		[Register (".ctor", "(III)V", "")]
		public unsafe LabelCommand (int width, int height, int gap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (III)V picks the Java constructor that takes three ints.
			const string __id = "(III)V";
			
			// Same early return as the no-argument constructor when a handle is already set.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Three stack slots in signature order, so new LabelCommand(60, 40, 2) sends 60 as
			// width, 40 as height and 2 as gap; the units are whatever the Java constructor uses.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (gap);
			// The argument slots go to both creation steps, since the constructor may run in
			// either one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		
		/// <summary>
		/// Handler getter named in the Command getter's Register attribute: the runtime calls it
		/// when registering a managed subclass that overrides Command, and it creates the delegate
		/// only on the first call.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Java enters here when getCommand is called on an object whose C# class overrides
		/// Command; the Java this is wrapped with DoNotTransfer because that reference belongs to
		/// the JNI caller.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Command, so the override runs, and turns the returned Vector into a new local
			// JNI reference that becomes the Java method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Command);
		}
		
		public virtual unsafe global::Java.Util.Vector Command {
			[Register ("getCommand", "()Ljava/util/Vector;", "GetGetCommandHandler")]
			get {
				const string __id = "getCommand.()Ljava/util/Vector;";
				// Calls getCommand, signature ()Ljava/util/Vector;, on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Vector handle and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Handler for the nine-argument Add1DBarcode; its Action type lists the JNI environment,
		/// the Java this and the nine arguments, with the enums and the string as raw handles.
		/// </summary>
		static Delegate GetAdd1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_Handler ()
		{
			if (cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_ == null)
				cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr, int, int, IntPtr>) n_Add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_);
			return cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a C# override of the nine-argument Add1DBarcode.
		/// </summary>
		static void n_Add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_type, int height, IntPtr native_readable, IntPtr native_rotation, int narrow, int width, IntPtr native_content)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Enum arguments are wrapped with DoNotTransfer: their references belong to the
			// caller's JNI frame, which frees them itself.
			global::Com.Printer.Command.LabelCommand.BARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.READABEL readable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.READABEL> (native_readable, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.ROTATION rotation = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (native_rotation, JniHandleOwnership.DoNotTransfer);
			// Copies the Java content string into a C# string, leaving its reference to the caller
			// as well.
			string content = global::Android.Runtime.JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the override runs, with the arguments in the order Java
			// passed them.
			__this.Add1DBarcode (x, y, type, height, readable, rotation, narrow, width, content);
		}
		
		[Register ("add1DBarcode", "(IILcom/printer/command/LabelCommand$BARCODETYPE;ILcom/printer/command/LabelCommand$READABEL;Lcom/printer/command/LabelCommand$ROTATION;IILjava/lang/String;)V", "GetAdd1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_IILjava_lang_String_Handler")]
		public virtual unsafe void Add1DBarcode (int x, int y, global::Com.Printer.Command.LabelCommand.BARCODETYPE type, int height, global::Com.Printer.Command.LabelCommand.READABEL readable, global::Com.Printer.Command.LabelCommand.ROTATION rotation, int narrow, int width, string content)
		{
			// Java copy of content, made before the try so it can fill its slot; the finally block
			// frees it once the call is over.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				// Nine slots whose order follows the JNI signature: int x, int y, BARCODETYPE, int
				// height, READABEL, ROTATION, int narrow, int width, String content.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// A null enum is sent as a null Java reference; a non-null one lends the handle of
				// its existing Java object, so no reference is created for it.
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (readable == null ? IntPtr.Zero : ((global::Java.Lang.Object) readable).Handle);
				__args [5] = new JniArgumentValue (rotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotation).Handle);
				__args [6] = new JniArgumentValue (narrow);
				__args [7] = new JniArgumentValue (width);
				__args [8] = new JniArgumentValue (native_content);
				// Looks up the method ID for this name and signature and calls it; for an instance
				// of a C# subclass the Java method is called non-virtually, so an override that
				// calls base reaches Java instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add1DBarcode.(IILcom/printer/command/LabelCommand$BARCODETYPE;ILcom/printer/command/LabelCommand$READABEL;Lcom/printer/command/LabelCommand$ROTATION;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_content);
				// GC.KeepAlive holds each enum wrapper until the call has returned, so a
				// collection cannot release the Java reference whose handle is in the argument
				// slots.
				GC.KeepAlive (type);
				GC.KeepAlive (readable);
				GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Handler for the seven-argument Add1DBarcode, cached apart from the nine-argument one.
		/// </summary>
		static Delegate GetAdd1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_Handler ()
		{
			if (cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ == null)
				cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_);
			return cb_add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a C# override of the seven-argument form; it wraps this, the three enums
		/// and the content string without taking ownership, as the nine-argument callback does.
		/// </summary>
		static void n_Add1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_type, int height, IntPtr native_readable, IntPtr native_rotation, IntPtr native_content)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.BARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.READABEL readable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.READABEL> (native_readable, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.ROTATION rotation = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (native_rotation, JniHandleOwnership.DoNotTransfer);
			string content = global::Android.Runtime.JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the seven-argument overload, so overriding only the nine-argument one
			// does not catch this Java method.
			__this.Add1DBarcode (x, y, type, height, readable, rotation, content);
		}
		
		[Register ("add1DBarcode", "(IILcom/printer/command/LabelCommand$BARCODETYPE;ILcom/printer/command/LabelCommand$READABEL;Lcom/printer/command/LabelCommand$ROTATION;Ljava/lang/String;)V", "GetAdd1DBarcode_IILcom_printer_command_LabelCommand_BARCODETYPE_ILcom_printer_command_LabelCommand_READABEL_Lcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_Handler")]
		public virtual unsafe void Add1DBarcode (int x, int y, global::Com.Printer.Command.LabelCommand.BARCODETYPE type, int height, global::Com.Printer.Command.LabelCommand.READABEL readable, global::Com.Printer.Command.LabelCommand.ROTATION rotation, string content)
		{
			// Java string for content, released in the finally block.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				// Seven slots: x, y, type, height, readable, rotation and content, the same as the
				// longer overload without narrow and width.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (readable == null ? IntPtr.Zero : ((global::Java.Lang.Object) readable).Handle);
				__args [5] = new JniArgumentValue (rotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotation).Handle);
				__args [6] = new JniArgumentValue (native_content);
				// Same virtual-call rule as the nine-argument overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add1DBarcode.(IILcom/printer/command/LabelCommand$BARCODETYPE;ILcom/printer/command/LabelCommand$READABEL;Lcom/printer/command/LabelCommand$ROTATION;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the content string; the KeepAlive calls that follow hold the three enum
				// wrappers until the call is over.
				JNIEnv.DeleteLocalRef (native_content);
				GC.KeepAlive (type);
				GC.KeepAlive (readable);
				GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Handler for AddBackFeed, created once and cached in cb_addBackFeed_I.
		/// </summary>
		static Delegate GetAddBackFeed_IHandler ()
		{
			if (cb_addBackFeed_I == null)
				cb_addBackFeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBackFeed_I);
			return cb_addBackFeed_I;
		}

		/// <summary>
		/// Java enters here for a C# override of AddBackFeed; an int needs no wrapping, so only
		/// this is resolved.
		/// </summary>
		static void n_AddBackFeed_I (IntPtr jnienv, IntPtr native__this, int dot)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBackFeed (dot);
		}
		
		[Register ("addBackFeed", "(I)V", "GetAddBackFeed_IHandler")]
		public virtual unsafe void AddBackFeed (int dot)
		{
			const string __id = "addBackFeed.(I)V";
			// One int slot for dot; no Java references are made, so nothing has to be freed
			// afterward.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dot);
			// Calls addBackFeed, signature (I)V, on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddBar, typed with four int arguments after the environment and this.
		/// </summary>
		static Delegate GetAddBar_IIIIHandler ()
		{
			if (cb_addBar_IIII == null)
				cb_addBar_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddBar_IIII);
			return cb_addBar_IIII;
		}

		/// <summary>
		/// Callback for a C# override of AddBar; it passes x, y, width and height straight through.
		/// </summary>
		static void n_AddBar_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBar (x, y, width, height);
		}
		
		[Register ("addBar", "(IIII)V", "GetAddBar_IIIIHandler")]
		public virtual unsafe void AddBar (int x, int y, int width, int height)
		{
			const string __id = "addBar.(IIII)V";
			// Four int slots in signature order x, y, width, height; since all are int, swapping
			// two still compiles and sends the values to the wrong Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			// Calls addBar, signature (IIII)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for the AddBitmap overload that takes a BITMAP_MODE.
		/// </summary>
		static Delegate GetAddBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ == null)
				cb_addBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_AddBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_);
			return cb_addBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Callback for a C# override of this AddBitmap: the mode and the Android Bitmap are both
		/// wrapped without taking their references.
		/// </summary>
		static void n_AddBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_mode, int nWidth, IntPtr native_b)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.BITMAP_MODE mode = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BITMAP_MODE> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap b = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_b, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmap (x, y, mode, nWidth, b);
		}
		
		[Register ("addBitmap", "(IILcom/printer/command/LabelCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V", "GetAddBitmap_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddBitmap (int x, int y, global::Com.Printer.Command.LabelCommand.BITMAP_MODE mode, int nWidth, global::Android.Graphics.Bitmap b)
		{
			const string __id = "addBitmap.(IILcom/printer/command/LabelCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V";
			// Five slots: x, y, mode, nWidth and the bitmap, as in the signature
			// (IILBITMAP_MODE;ILandroid/graphics/Bitmap;)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [3] = new JniArgumentValue (nWidth);
			// The Bitmap goes across as the handle of its own Java object; a null bitmap is sent
			// as a null reference.
			__args [4] = new JniArgumentValue (b == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			// No Java reference is created here, so no try/finally is needed around the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps mode and b reachable until the Java call has returned.
			GC.KeepAlive (mode);
			GC.KeepAlive (b);
		}
		
		/// <summary>
		/// Handler for the AddBitmap overload with x, y, nWidth and a Bitmap.
		/// </summary>
		static Delegate GetAddBitmap_IIILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addBitmap_IIILandroid_graphics_Bitmap_ == null)
				cb_addBitmap_IIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddBitmap_IIILandroid_graphics_Bitmap_);
			return cb_addBitmap_IIILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Callback for a C# override of this AddBitmap; bmp is wrapped with DoNotTransfer.
		/// </summary>
		static void n_AddBitmap_IIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x, int y, int nWidth, IntPtr native_bmp)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmap (x, y, nWidth, bmp);
		}
		
		[Register ("addBitmap", "(IIILandroid/graphics/Bitmap;)V", "GetAddBitmap_IIILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddBitmap (int x, int y, int nWidth, global::Android.Graphics.Bitmap bmp)
		{
			const string __id = "addBitmap.(IIILandroid/graphics/Bitmap;)V";
			// Four slots: x, y, nWidth and bmp; with no mode here, nWidth is the third value in
			// this overload but the fourth in the other.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (nWidth);
			__args [3] = new JniArgumentValue (bmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps bmp alive until the call has returned.
			GC.KeepAlive (bmp);
		}
		
		/// <summary>
		/// Handler for AddBitmapByMethod; it has the same parameter types as the mode-taking
		/// AddBitmap but names a different Java method, so its delegate and callback are separate.
		/// </summary>
		static Delegate GetAddBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ == null)
				cb_addBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_AddBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_);
			return cb_addBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Callback for a C# override of AddBitmapByMethod.
		/// </summary>
		static void n_AddBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_mode, int nWidth, IntPtr native_b)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.BITMAP_MODE mode = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.BITMAP_MODE> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap b = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_b, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmapByMethod (x, y, mode, nWidth, b);
		}
		
		[Register ("addBitmapByMethod", "(IILcom/printer/command/LabelCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V", "GetAddBitmapByMethod_IILcom_printer_command_LabelCommand_BITMAP_MODE_ILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddBitmapByMethod (int x, int y, global::Com.Printer.Command.LabelCommand.BITMAP_MODE mode, int nWidth, global::Android.Graphics.Bitmap b)
		{
			// The method ID is found from this name and signature; only the name differs from the
			// AddBitmap string with the same parameters.
			const string __id = "addBitmapByMethod.(IILcom/printer/command/LabelCommand$BITMAP_MODE;ILandroid/graphics/Bitmap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [3] = new JniArgumentValue (nWidth);
			__args [4] = new JniArgumentValue (b == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds mode and b until the call has returned.
			GC.KeepAlive (mode);
			GC.KeepAlive (b);
		}
		
		/// <summary>
		/// Handler for AddBox, typed with five int arguments.
		/// </summary>
		static Delegate GetAddBox_IIIIIHandler ()
		{
			if (cb_addBox_IIIII == null)
				cb_addBox_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_AddBox_IIIII);
			return cb_addBox_IIIII;
		}

		/// <summary>
		/// Callback for a C# override of AddBox.
		/// </summary>
		static void n_AddBox_IIIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xend, int yend, int thickness)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBox (x, y, xend, yend, thickness);
		}
		
		[Register ("addBox", "(IIIII)V", "GetAddBox_IIIIIHandler")]
		public virtual unsafe void AddBox (int x, int y, int xend, int yend, int thickness)
		{
			const string __id = "addBox.(IIIII)V";
			// Five slots: x, y, xend, yend, thickness; the third and fourth are named xend and
			// yend rather than width and height as in AddBar.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xend);
			__args [3] = new JniArgumentValue (yend);
			__args [4] = new JniArgumentValue (thickness);
			// Calls addBox, signature (IIIII)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddCashdrwer, whose arguments are a FOOT handle and two ints.
		/// </summary>
		static Delegate GetAddCashdrwer_Lcom_printer_command_LabelCommand_FOOT_IIHandler ()
		{
			if (cb_addCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II == null)
				cb_addCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II);
			return cb_addCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II;
		}

		/// <summary>
		/// Callback for a C# override of AddCashdrwer; the FOOT argument m is wrapped without
		/// taking its reference.
		/// </summary>
		static void n_AddCashdrwer_Lcom_printer_command_LabelCommand_FOOT_II (IntPtr jnienv, IntPtr native__this, IntPtr native_m, int t1, int t2)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FOOT m = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FOOT> (native_m, JniHandleOwnership.DoNotTransfer);
			__this.AddCashdrwer (m, t1, t2);
		}
		
		[Register ("addCashdrwer", "(Lcom/printer/command/LabelCommand$FOOT;II)V", "GetAddCashdrwer_Lcom_printer_command_LabelCommand_FOOT_IIHandler")]
		public virtual unsafe void AddCashdrwer (global::Com.Printer.Command.LabelCommand.FOOT m, int t1, int t2)
		{
			const string __id = "addCashdrwer.(Lcom/printer/command/LabelCommand$FOOT;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The FOOT constant comes first in the signature, then t1 and t2.
			__args [0] = new JniArgumentValue (m == null ? IntPtr.Zero : ((global::Java.Lang.Object) m).Handle);
			__args [1] = new JniArgumentValue (t1);
			__args [2] = new JniArgumentValue (t2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps m alive until the call has returned.
			GC.KeepAlive (m);
		}
		
		/// <summary>
		/// Handler for AddCls, whose delegate takes only the JNI environment and this.
		/// </summary>
		static Delegate GetAddClsHandler ()
		{
			if (cb_addCls == null)
				cb_addCls = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCls);
			return cb_addCls;
		}

		/// <summary>
		/// Callback for a C# override of AddCls.
		/// </summary>
		static void n_AddCls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCls ();
		}
		
		[Register ("addCls", "()V", "GetAddClsHandler")]
		public virtual unsafe void AddCls ()
		{
			const string __id = "addCls.()V";
			// No arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddCodePage.
		/// </summary>
		static Delegate GetAddCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_Handler ()
		{
			if (cb_addCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_ == null)
				cb_addCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_);
			return cb_addCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_;
		}

		/// <summary>
		/// Callback for a C# override of AddCodePage; the CODEPAGE handle is wrapped as the managed
		/// constant.
		/// </summary>
		static void n_AddCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_page)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.CODEPAGE page = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.CODEPAGE> (native_page, JniHandleOwnership.DoNotTransfer);
			__this.AddCodePage (page);
		}
		
		[Register ("addCodePage", "(Lcom/printer/command/LabelCommand$CODEPAGE;)V", "GetAddCodePage_Lcom_printer_command_LabelCommand_CODEPAGE_Handler")]
		public virtual unsafe void AddCodePage (global::Com.Printer.Command.LabelCommand.CODEPAGE page)
		{
			const string __id = "addCodePage.(Lcom/printer/command/LabelCommand$CODEPAGE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Sends the handle of the CODEPAGE wrapper, or a null reference when page is null.
			__args [0] = new JniArgumentValue (page == null ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps page alive until the call has returned.
			GC.KeepAlive (page);
		}
		
		/// <summary>
		/// Handler for AddCutter, whose one argument is an EscCommand.ENABLE.
		/// </summary>
		static Delegate GetAddCutter_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addCutter_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addCutter_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCutter_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addCutter_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddCutter; the argument is wrapped as EscCommand.ENABLE, a
		/// type from the sibling command class.
		/// </summary>
		static void n_AddCutter_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddCutter (enable);
		}
		
		[Register ("addCutter", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddCutter_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddCutter (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addCutter.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive until the call has returned.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for AddCutterBatch.
		/// </summary>
		static Delegate GetAddCutterBatchHandler ()
		{
			if (cb_addCutterBatch == null)
				cb_addCutterBatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCutterBatch);
			return cb_addCutterBatch;
		}

		/// <summary>
		/// Callback for a C# override of AddCutterBatch.
		/// </summary>
		static void n_AddCutterBatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCutterBatch ();
		}
		
		[Register ("addCutterBatch", "()V", "GetAddCutterBatchHandler")]
		public virtual unsafe void AddCutterBatch ()
		{
			const string __id = "addCutterBatch.()V";
			// Calls addCutterBatch with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddCutterPieces; its delegate takes a C# short to match the JNI short
		/// parameter.
		/// </summary>
		static Delegate GetAddCutterPieces_SHandler ()
		{
			if (cb_addCutterPieces_S == null)
				cb_addCutterPieces_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddCutterPieces_S);
			return cb_addCutterPieces_S;
		}

		/// <summary>
		/// Callback for a C# override of AddCutterPieces.
		/// </summary>
		static void n_AddCutterPieces_S (IntPtr jnienv, IntPtr native__this, short number)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCutterPieces (number);
		}
		
		[Register ("addCutterPieces", "(S)V", "GetAddCutterPieces_SHandler")]
		public virtual unsafe void AddCutterPieces (short number)
		{
			const string __id = "addCutterPieces.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The slot holds a 16-bit value, so a caller holding an int must cast: 300 fits, while
			// 40000 lies outside -32768 to 32767 and an unchecked cast turns it into 40000 - 65536
			// = -25536.
			__args [0] = new JniArgumentValue (number);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddDensity.
		/// </summary>
		static Delegate GetAddDensity_Lcom_printer_command_LabelCommand_DENSITY_Handler ()
		{
			if (cb_addDensity_Lcom_printer_command_LabelCommand_DENSITY_ == null)
				cb_addDensity_Lcom_printer_command_LabelCommand_DENSITY_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDensity_Lcom_printer_command_LabelCommand_DENSITY_);
			return cb_addDensity_Lcom_printer_command_LabelCommand_DENSITY_;
		}

		/// <summary>
		/// Callback for a C# override of AddDensity; wraps the DENSITY handle.
		/// </summary>
		static void n_AddDensity_Lcom_printer_command_LabelCommand_DENSITY_ (IntPtr jnienv, IntPtr native__this, IntPtr native_density)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.DENSITY density = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DENSITY> (native_density, JniHandleOwnership.DoNotTransfer);
			__this.AddDensity (density);
		}
		
		[Register ("addDensity", "(Lcom/printer/command/LabelCommand$DENSITY;)V", "GetAddDensity_Lcom_printer_command_LabelCommand_DENSITY_Handler")]
		public virtual unsafe void AddDensity (global::Com.Printer.Command.LabelCommand.DENSITY density)
		{
			const string __id = "addDensity.(Lcom/printer/command/LabelCommand$DENSITY;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the DENSITY constant, or a null reference.
			__args [0] = new JniArgumentValue (density == null ? IntPtr.Zero : ((global::Java.Lang.Object) density).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps density alive until the call has returned.
			GC.KeepAlive (density);
		}
		
		/// <summary>
		/// Handler for AddDirection, whose two arguments are both enum handles.
		/// </summary>
		static Delegate GetAddDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_Handler ()
		{
			if (cb_addDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_ == null)
				cb_addDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_);
			return cb_addDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_;
		}

		/// <summary>
		/// Callback for a C# override of AddDirection; direction and mirror are each wrapped
		/// without taking ownership.
		/// </summary>
		static void n_AddDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_ (IntPtr jnienv, IntPtr native__this, IntPtr native_direction, IntPtr native_mirror)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.DIRECTION direction = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.DIRECTION> (native_direction, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.MIRROR mirror = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.MIRROR> (native_mirror, JniHandleOwnership.DoNotTransfer);
			__this.AddDirection (direction, mirror);
		}
		
		[Register ("addDirection", "(Lcom/printer/command/LabelCommand$DIRECTION;Lcom/printer/command/LabelCommand$MIRROR;)V", "GetAddDirection_Lcom_printer_command_LabelCommand_DIRECTION_Lcom_printer_command_LabelCommand_MIRROR_Handler")]
		public virtual unsafe void AddDirection (global::Com.Printer.Command.LabelCommand.DIRECTION direction, global::Com.Printer.Command.LabelCommand.MIRROR mirror)
		{
			const string __id = "addDirection.(Lcom/printer/command/LabelCommand$DIRECTION;Lcom/printer/command/LabelCommand$MIRROR;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// DIRECTION first and MIRROR second, as in the signature; the two types differ, so C#
			// rejects swapped arguments at compile time.
			__args [0] = new JniArgumentValue (direction == null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
			__args [1] = new JniArgumentValue (mirror == null ? IntPtr.Zero : ((global::Java.Lang.Object) mirror).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both enum wrappers alive until the call has returned.
			GC.KeepAlive (direction);
			GC.KeepAlive (mirror);
		}
		
		/// <summary>
		/// Handler for AddErase.
		/// </summary>
		static Delegate GetAddErase_IIIIHandler ()
		{
			if (cb_addErase_IIII == null)
				cb_addErase_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddErase_IIII);
			return cb_addErase_IIII;
		}

		/// <summary>
		/// Callback for a C# override of AddErase.
		/// </summary>
		static void n_AddErase_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xwidth, int yheight)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddErase (x, y, xwidth, yheight);
		}
		
		[Register ("addErase", "(IIII)V", "GetAddErase_IIIIHandler")]
		public virtual unsafe void AddErase (int x, int y, int xwidth, int yheight)
		{
			const string __id = "addErase.(IIII)V";
			// Four int slots: x, y, xwidth, yheight, in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xwidth);
			__args [3] = new JniArgumentValue (yheight);
			// Calls addErase, signature (IIII)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddFeed.
		/// </summary>
		static Delegate GetAddFeed_IHandler ()
		{
			if (cb_addFeed_I == null)
				cb_addFeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddFeed_I);
			return cb_addFeed_I;
		}

		/// <summary>
		/// Callback for a C# override of AddFeed.
		/// </summary>
		static void n_AddFeed_I (IntPtr jnienv, IntPtr native__this, int dot)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFeed (dot);
		}
		
		[Register ("addFeed", "(I)V", "GetAddFeed_IHandler")]
		public virtual unsafe void AddFeed (int dot)
		{
			const string __id = "addFeed.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot for dot, the same shape as AddBackFeed but a different Java method.
			__args [0] = new JniArgumentValue (dot);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddFormFeed.
		/// </summary>
		static Delegate GetAddFormFeedHandler ()
		{
			if (cb_addFormFeed == null)
				cb_addFormFeed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddFormFeed);
			return cb_addFormFeed;
		}

		/// <summary>
		/// Callback for a C# override of AddFormFeed.
		/// </summary>
		static void n_AddFormFeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFormFeed ();
		}
		
		[Register ("addFormFeed", "()V", "GetAddFormFeedHandler")]
		public virtual unsafe void AddFormFeed ()
		{
			const string __id = "addFormFeed.()V";
			// No arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddGap.
		/// </summary>
		static Delegate GetAddGap_IHandler ()
		{
			if (cb_addGap_I == null)
				cb_addGap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddGap_I);
			return cb_addGap_I;
		}

		/// <summary>
		/// Callback for a C# override of AddGap.
		/// </summary>
		static void n_AddGap_I (IntPtr jnienv, IntPtr native__this, int gap)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddGap (gap);
		}
		
		[Register ("addGap", "(I)V", "GetAddGap_IHandler")]
		public virtual unsafe void AddGap (int gap)
		{
			const string __id = "addGap.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot holding gap; the three-int constructor also takes a gap value, but this
			// call is a separate Java method.
			__args [0] = new JniArgumentValue (gap);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddHome.
		/// </summary>
		static Delegate GetAddHomeHandler ()
		{
			if (cb_addHome == null)
				cb_addHome = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddHome);
			return cb_addHome;
		}

		/// <summary>
		/// Callback for a C# override of AddHome.
		/// </summary>
		static void n_AddHome (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddHome ();
		}
		
		[Register ("addHome", "()V", "GetAddHomeHandler")]
		public virtual unsafe void AddHome ()
		{
			const string __id = "addHome.()V";
			// Calls addHome with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddLimitFeed.
		/// </summary>
		static Delegate GetAddLimitFeed_IHandler ()
		{
			if (cb_addLimitFeed_I == null)
				cb_addLimitFeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddLimitFeed_I);
			return cb_addLimitFeed_I;
		}

		/// <summary>
		/// Callback for a C# override of AddLimitFeed.
		/// </summary>
		static void n_AddLimitFeed_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddLimitFeed (n);
		}
		
		[Register ("addLimitFeed", "(I)V", "GetAddLimitFeed_IHandler")]
		public virtual unsafe void AddLimitFeed (int n)
		{
			const string __id = "addLimitFeed.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot for n.
			__args [0] = new JniArgumentValue (n);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddOffset.
		/// </summary>
		static Delegate GetAddOffset_IHandler ()
		{
			if (cb_addOffset_I == null)
				cb_addOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddOffset_I);
			return cb_addOffset_I;
		}

		/// <summary>
		/// Callback for a C# override of AddOffset.
		/// </summary>
		static void n_AddOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOffset (offset);
		}
		
		[Register ("addOffset", "(I)V", "GetAddOffset_IHandler")]
		public virtual unsafe void AddOffset (int offset)
		{
			const string __id = "addOffset.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot holding offset; a negative value passes through unchanged, as no check
			// is made on this side.
			__args [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddPartialCutter.
		/// </summary>
		static Delegate GetAddPartialCutter_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addPartialCutter_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addPartialCutter_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPartialCutter_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addPartialCutter_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddPartialCutter; the EscCommand.ENABLE handle is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_AddPartialCutter_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddPartialCutter (enable);
		}
		
		[Register ("addPartialCutter", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddPartialCutter_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPartialCutter (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addPartialCutter.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive past the call.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for AddPeel.
		/// </summary>
		static Delegate GetAddPeel_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addPeel_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addPeel_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPeel_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addPeel_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddPeel.
		/// </summary>
		static void n_AddPeel_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddPeel (enable);
		}
		
		[Register ("addPeel", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddPeel_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPeel (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addPeel.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive past the call.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for the one-int AddPrint.
		/// </summary>
		static Delegate GetAddPrint_IHandler ()
		{
			if (cb_addPrint_I == null)
				cb_addPrint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddPrint_I);
			return cb_addPrint_I;
		}

		/// <summary>
		/// Callback for a C# override of AddPrint(int); it does not handle the two-int form.
		/// </summary>
		static void n_AddPrint_I (IntPtr jnienv, IntPtr native__this, int m)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrint (m);
		}
		
		[Register ("addPrint", "(I)V", "GetAddPrint_IHandler")]
		public virtual unsafe void AddPrint (int m)
		{
			const string __id = "addPrint.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot for m; signature (I)V selects this overload in Java.
			__args [0] = new JniArgumentValue (m);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for the two-int AddPrint, cached in cb_addPrint_II.
		/// </summary>
		static Delegate GetAddPrint_IIHandler ()
		{
			if (cb_addPrint_II == null)
				cb_addPrint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddPrint_II);
			return cb_addPrint_II;
		}

		/// <summary>
		/// Callback for a C# override of AddPrint(int, int).
		/// </summary>
		static void n_AddPrint_II (IntPtr jnienv, IntPtr native__this, int m, int n)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrint (m, n);
		}
		
		[Register ("addPrint", "(II)V", "GetAddPrint_IIHandler")]
		public virtual unsafe void AddPrint (int m, int n)
		{
			const string __id = "addPrint.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two slots, m then n; signature (II)V selects this overload, so AddPrint(1) and
			// AddPrint(1, 1) reach different Java methods.
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (n);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddPrintKey with an ENABLE argument.
		/// </summary>
		static Delegate GetAddPrintKey_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addPrintKey_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addPrintKey_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrintKey_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addPrintKey_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddPrintKey(EscCommand.ENABLE).
		/// </summary>
		static void n_AddPrintKey_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintKey (enable);
		}
		
		[Register ("addPrintKey", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddPrintKey_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddPrintKey (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addPrintKey.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive past the call.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for AddPrintKey with an int argument.
		/// </summary>
		static Delegate GetAddPrintKey_IHandler ()
		{
			if (cb_addPrintKey_I == null)
				cb_addPrintKey_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddPrintKey_I);
			return cb_addPrintKey_I;
		}

		/// <summary>
		/// Callback for a C# override of AddPrintKey(int); overriding only the ENABLE form does not
		/// route this one.
		/// </summary>
		static void n_AddPrintKey_I (IntPtr jnienv, IntPtr native__this, int m)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintKey (m);
		}
		
		[Register ("addPrintKey", "(I)V", "GetAddPrintKey_IHandler")]
		public virtual unsafe void AddPrintKey (int m)
		{
			const string __id = "addPrintKey.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot for m; (I)V selects the int overload of addPrintKey.
			__args [0] = new JniArgumentValue (m);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddQRCode; its delegate lists x, y, the level handle, cellwidth, the
		/// rotation handle and the data string.
		/// </summary>
		static Delegate GetAddQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_Handler ()
		{
			if (cb_addQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ == null)
				cb_addQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr, IntPtr>) n_AddQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_);
			return cb_addQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a C# override of AddQRCode; level, rotation and data are wrapped or copied
		/// without taking over the caller's references.
		/// </summary>
		static void n_AddQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_level, int cellwidth, IntPtr native_rotation, IntPtr native_data)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.EEC level = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.EEC> (native_level, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.ROTATION rotation = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (native_rotation, JniHandleOwnership.DoNotTransfer);
			string data = global::Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.AddQRCode (x, y, level, cellwidth, rotation, data);
		}
		
		[Register ("addQRCode", "(IILcom/printer/command/LabelCommand$EEC;ILcom/printer/command/LabelCommand$ROTATION;Ljava/lang/String;)V", "GetAddQRCode_IILcom_printer_command_LabelCommand_EEC_ILcom_printer_command_LabelCommand_ROTATION_Ljava_lang_String_Handler")]
		public virtual unsafe void AddQRCode (int x, int y, global::Com.Printer.Command.LabelCommand.EEC level, int cellwidth, global::Com.Printer.Command.LabelCommand.ROTATION rotation, string data)
		{
			// Java copy of data, released in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Six slots in signature order: int x, int y, EEC, int cellwidth, ROTATION, String
				// data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (level == null ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [3] = new JniArgumentValue (cellwidth);
				__args [4] = new JniArgumentValue (rotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotation).Handle);
				__args [5] = new JniArgumentValue (native_data);
				// Calls addQRCode with the full signature string, which also serves as the cache
				// key for its method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addQRCode.(IILcom/printer/command/LabelCommand$EEC;ILcom/printer/command/LabelCommand$ROTATION;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees data and keeps level and rotation alive whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (level);
				GC.KeepAlive (rotation);
			}
		}

		/// <summary>
		/// Handler for AddQueryPrinterCodePage.
		/// </summary>
		static Delegate GetAddQueryPrinterCodePageHandler ()
		{
			if (cb_addQueryPrinterCodePage == null)
				cb_addQueryPrinterCodePage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterCodePage);
			return cb_addQueryPrinterCodePage;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterCodePage.
		/// </summary>
		static void n_AddQueryPrinterCodePage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterCodePage ();
		}
		
		[Register ("addQueryPrinterCodePage", "()V", "GetAddQueryPrinterCodePageHandler")]
		public virtual unsafe void AddQueryPrinterCodePage ()
		{
			const string __id = "addQueryPrinterCodePage.()V";
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddQueryPrinterFile.
		/// </summary>
		static Delegate GetAddQueryPrinterFileHandler ()
		{
			if (cb_addQueryPrinterFile == null)
				cb_addQueryPrinterFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterFile);
			return cb_addQueryPrinterFile;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterFile.
		/// </summary>
		static void n_AddQueryPrinterFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterFile ();
		}
		
		[Register ("addQueryPrinterFile", "()V", "GetAddQueryPrinterFileHandler")]
		public virtual unsafe void AddQueryPrinterFile ()
		{
			const string __id = "addQueryPrinterFile.()V";
			// Calls addQueryPrinterFile with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddQueryPrinterLife.
		/// </summary>
		static Delegate GetAddQueryPrinterLifeHandler ()
		{
			if (cb_addQueryPrinterLife == null)
				cb_addQueryPrinterLife = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterLife);
			return cb_addQueryPrinterLife;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterLife.
		/// </summary>
		static void n_AddQueryPrinterLife (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterLife ();
		}
		
		[Register ("addQueryPrinterLife", "()V", "GetAddQueryPrinterLifeHandler")]
		public virtual unsafe void AddQueryPrinterLife ()
		{
			const string __id = "addQueryPrinterLife.()V";
			// Calls addQueryPrinterLife with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddQueryPrinterMemory.
		/// </summary>
		static Delegate GetAddQueryPrinterMemoryHandler ()
		{
			if (cb_addQueryPrinterMemory == null)
				cb_addQueryPrinterMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterMemory);
			return cb_addQueryPrinterMemory;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterMemory.
		/// </summary>
		static void n_AddQueryPrinterMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterMemory ();
		}
		
		[Register ("addQueryPrinterMemory", "()V", "GetAddQueryPrinterMemoryHandler")]
		public virtual unsafe void AddQueryPrinterMemory ()
		{
			const string __id = "addQueryPrinterMemory.()V";
			// Calls addQueryPrinterMemory with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for the no-argument AddQueryPrinterStatus.
		/// </summary>
		static Delegate GetAddQueryPrinterStatusHandler ()
		{
			if (cb_addQueryPrinterStatus == null)
				cb_addQueryPrinterStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterStatus);
			return cb_addQueryPrinterStatus;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterStatus(); it does not handle the
		/// RESPONSE_MODE form.
		/// </summary>
		static void n_AddQueryPrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterStatus ();
		}
		
		[Register ("addQueryPrinterStatus", "()V", "GetAddQueryPrinterStatusHandler")]
		public virtual unsafe void AddQueryPrinterStatus ()
		{
			const string __id = "addQueryPrinterStatus.()V";
			// Signature ()V selects the no-argument addQueryPrinterStatus.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for the AddQueryPrinterStatus form that takes a RESPONSE_MODE.
		/// </summary>
		static Delegate GetAddQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_Handler ()
		{
			if (cb_addQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_ == null)
				cb_addQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_);
			return cb_addQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterStatus(RESPONSE_MODE); mode is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_AddQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.RESPONSE_MODE mode = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.RESPONSE_MODE> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterStatus (mode);
		}
		
		[Register ("addQueryPrinterStatus", "(Lcom/printer/command/LabelCommand$RESPONSE_MODE;)V", "GetAddQueryPrinterStatus_Lcom_printer_command_LabelCommand_RESPONSE_MODE_Handler")]
		public virtual unsafe void AddQueryPrinterStatus (global::Com.Printer.Command.LabelCommand.RESPONSE_MODE mode)
		{
			const string __id = "addQueryPrinterStatus.(Lcom/printer/command/LabelCommand$RESPONSE_MODE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the RESPONSE_MODE constant, or a null reference; the no-argument form
			// above is a separate Java method.
			__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps mode alive until the call has returned.
			GC.KeepAlive (mode);
		}
		
		/// <summary>
		/// Handler for AddQueryPrinterType.
		/// </summary>
		static Delegate GetAddQueryPrinterTypeHandler ()
		{
			if (cb_addQueryPrinterType == null)
				cb_addQueryPrinterType = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterType);
			return cb_addQueryPrinterType;
		}

		/// <summary>
		/// Callback for a C# override of AddQueryPrinterType.
		/// </summary>
		static void n_AddQueryPrinterType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterType ();
		}
		
		[Register ("addQueryPrinterType", "()V", "GetAddQueryPrinterTypeHandler")]
		public virtual unsafe void AddQueryPrinterType ()
		{
			const string __id = "addQueryPrinterType.()V";
			// Calls addQueryPrinterType with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddReference.
		/// </summary>
		static Delegate GetAddReference_IIHandler ()
		{
			if (cb_addReference_II == null)
				cb_addReference_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddReference_II);
			return cb_addReference_II;
		}

		/// <summary>
		/// Callback for a C# override of AddReference.
		/// </summary>
		static void n_AddReference_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddReference (x, y);
		}
		
		[Register ("addReference", "(II)V", "GetAddReference_IIHandler")]
		public virtual unsafe void AddReference (int x, int y)
		{
			const string __id = "addReference.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two int slots, x then y.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddReprint.
		/// </summary>
		static Delegate GetAddReprint_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addReprint_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addReprint_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReprint_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addReprint_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddReprint; the EscCommand.ENABLE handle is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_AddReprint_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddReprint (enable);
		}
		
		[Register ("addReprint", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddReprint_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddReprint (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addReprint.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive past the call.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for AddResetPrinter.
		/// </summary>
		static Delegate GetAddResetPrinterHandler ()
		{
			if (cb_addResetPrinter == null)
				cb_addResetPrinter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddResetPrinter);
			return cb_addResetPrinter;
		}

		/// <summary>
		/// Callback for a C# override of AddResetPrinter.
		/// </summary>
		static void n_AddResetPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddResetPrinter ();
		}
		
		[Register ("addResetPrinter", "()V", "GetAddResetPrinterHandler")]
		public virtual unsafe void AddResetPrinter ()
		{
			const string __id = "addResetPrinter.()V";
			// Calls addResetPrinter with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddReverse.
		/// </summary>
		static Delegate GetAddReverse_IIIIHandler ()
		{
			if (cb_addReverse_IIII == null)
				cb_addReverse_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_AddReverse_IIII);
			return cb_addReverse_IIII;
		}

		/// <summary>
		/// Callback for a C# override of AddReverse.
		/// </summary>
		static void n_AddReverse_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xwidth, int yheight)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddReverse (x, y, xwidth, yheight);
		}
		
		[Register ("addReverse", "(IIII)V", "GetAddReverse_IIIIHandler")]
		public virtual unsafe void AddReverse (int x, int y, int xwidth, int yheight)
		{
			const string __id = "addReverse.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Four int slots: x, y, xwidth, yheight, the same layout as AddErase but a different
			// Java method.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xwidth);
			__args [3] = new JniArgumentValue (yheight);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddSelfTest.
		/// </summary>
		static Delegate GetAddSelfTestHandler ()
		{
			if (cb_addSelfTest == null)
				cb_addSelfTest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSelfTest);
			return cb_addSelfTest;
		}

		/// <summary>
		/// Callback for a C# override of AddSelfTest.
		/// </summary>
		static void n_AddSelfTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelfTest ();
		}
		
		[Register ("addSelfTest", "()V", "GetAddSelfTestHandler")]
		public virtual unsafe void AddSelfTest ()
		{
			const string __id = "addSelfTest.()V";
			// Calls addSelfTest with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Handler for AddShif.
		/// </summary>
		static Delegate GetAddShif_IHandler ()
		{
			if (cb_addShif_I == null)
				cb_addShif_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddShif_I);
			return cb_addShif_I;
		}

		/// <summary>
		/// Callback for a C# override of AddShif.
		/// </summary>
		static void n_AddShif_I (IntPtr jnienv, IntPtr native__this, int shift)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddShif (shift);
		}
		
		[Register ("addShif", "(I)V", "GetAddShif_IHandler")]
		public virtual unsafe void AddShif (int shift)
		{
			const string __id = "addShif.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot holding shift.
			__args [0] = new JniArgumentValue (shift);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddSize.
		/// </summary>
		static Delegate GetAddSize_IIHandler ()
		{
			if (cb_addSize_II == null)
				cb_addSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddSize_II);
			return cb_addSize_II;
		}

		/// <summary>
		/// Callback for a C# override of AddSize.
		/// </summary>
		static void n_AddSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSize (width, height);
		}
		
		[Register ("addSize", "(II)V", "GetAddSize_IIHandler")]
		public virtual unsafe void AddSize (int width, int height)
		{
			const string __id = "addSize.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two slots, width then height; the three-int constructor also takes these two values,
			// but this call is a separate Java method.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddSound.
		/// </summary>
		static Delegate GetAddSound_IIHandler ()
		{
			if (cb_addSound_II == null)
				cb_addSound_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddSound_II);
			return cb_addSound_II;
		}

		/// <summary>
		/// Callback for a C# override of AddSound.
		/// </summary>
		static void n_AddSound_II (IntPtr jnienv, IntPtr native__this, int level, int interval)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSound (level, interval);
		}
		
		[Register ("addSound", "(II)V", "GetAddSound_IIHandler")]
		public virtual unsafe void AddSound (int level, int interval)
		{
			const string __id = "addSound.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Two int slots, level then interval; both are int, so swapping them compiles and
			// sends the values to the wrong Java parameters.
			__args [0] = new JniArgumentValue (level);
			__args [1] = new JniArgumentValue (interval);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Handler for AddSpeed.
		/// </summary>
		static Delegate GetAddSpeed_Lcom_printer_command_LabelCommand_SPEED_Handler ()
		{
			if (cb_addSpeed_Lcom_printer_command_LabelCommand_SPEED_ == null)
				cb_addSpeed_Lcom_printer_command_LabelCommand_SPEED_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSpeed_Lcom_printer_command_LabelCommand_SPEED_);
			return cb_addSpeed_Lcom_printer_command_LabelCommand_SPEED_;
		}

		/// <summary>
		/// Callback for a C# override of AddSpeed; wraps the SPEED handle.
		/// </summary>
		static void n_AddSpeed_Lcom_printer_command_LabelCommand_SPEED_ (IntPtr jnienv, IntPtr native__this, IntPtr native_speed)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.SPEED speed = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.SPEED> (native_speed, JniHandleOwnership.DoNotTransfer);
			__this.AddSpeed (speed);
		}
		
		[Register ("addSpeed", "(Lcom/printer/command/LabelCommand$SPEED;)V", "GetAddSpeed_Lcom_printer_command_LabelCommand_SPEED_Handler")]
		public virtual unsafe void AddSpeed (global::Com.Printer.Command.LabelCommand.SPEED speed)
		{
			const string __id = "addSpeed.(Lcom/printer/command/LabelCommand$SPEED;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the SPEED constant, or a null reference.
			__args [0] = new JniArgumentValue (speed == null ? IntPtr.Zero : ((global::Java.Lang.Object) speed).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps speed alive until the call has returned.
			GC.KeepAlive (speed);
		}
		
		/// <summary>
		/// Handler for AddStrToCommand, whose delegate takes two string handles.
		/// </summary>
		static Delegate GetAddStrToCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addStrToCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addStrToCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddStrToCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_addStrToCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a C# override of AddStrToCommand; both Java strings are copied into C#
		/// strings, their references left to the caller.
		/// </summary>
		static void n_AddStrToCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str, IntPtr native_encode)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string str = global::Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			string encode = global::Android.Runtime.JNIEnv.GetString (native_encode, JniHandleOwnership.DoNotTransfer);
			__this.AddStrToCommand (str, encode);
		}
		
		[Register ("addStrToCommand", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddStrToCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddStrToCommand (string str, string encode)
		{
			// Java copies of str and encode, made before the try; the finally block frees both.
			IntPtr native_str = JNIEnv.NewString (str);
			IntPtr native_encode = JNIEnv.NewString (encode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// str first and encode second, as fixed by the signature
				// (Ljava/lang/String;Ljava/lang/String;)V; both are strings, so a swap would
				// compile.
				__args [0] = new JniArgumentValue (native_str);
				__args [1] = new JniArgumentValue (native_encode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addStrToCommand.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees both Java strings whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_str);
				JNIEnv.DeleteLocalRef (native_encode);
			}
		}

		/// <summary>
		/// Handler for AddTear.
		/// </summary>
		static Delegate GetAddTear_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTear_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTear_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTear_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTear_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Callback for a C# override of AddTear; the EscCommand.ENABLE handle is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_AddTear_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddTear (enable);
		}
		
		[Register ("addTear", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTear_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTear (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addTear.(Lcom/printer/command/EscCommand$ENABLE;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handle of the ENABLE constant, or a null reference.
			__args [0] = new JniArgumentValue (enable == null ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps enable alive past the call.
			GC.KeepAlive (enable);
		}
		
		/// <summary>
		/// Handler for AddText; its delegate takes x, y and five handles: font, rotation, Xscal,
		/// Yscal and the text string.
		/// </summary>
		static Delegate GetAddText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_Handler ()
		{
			if (cb_addText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_ == null)
				cb_addText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_);
			return cb_addText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a C# override of AddText; the four enums are wrapped and the text copied,
		/// none of the caller's references taken over.
		/// </summary>
		static void n_AddText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_font, IntPtr native_rotation, IntPtr native_Xscal, IntPtr native_Yscal, IntPtr native_text)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FONTTYPE font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTTYPE> (native_font, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.ROTATION rotation = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.ROTATION> (native_rotation, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FONTMUL Xscal = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (native_Xscal, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FONTMUL Yscal = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FONTMUL> (native_Yscal, JniHandleOwnership.DoNotTransfer);
			string text = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.AddText (x, y, font, rotation, Xscal, Yscal, text);
		}
		
		[Register ("addText", "(IILcom/printer/command/LabelCommand$FONTTYPE;Lcom/printer/command/LabelCommand$ROTATION;Lcom/printer/command/LabelCommand$FONTMUL;Lcom/printer/command/LabelCommand$FONTMUL;Ljava/lang/String;)V", "GetAddText_IILcom_printer_command_LabelCommand_FONTTYPE_Lcom_printer_command_LabelCommand_ROTATION_Lcom_printer_command_LabelCommand_FONTMUL_Lcom_printer_command_LabelCommand_FONTMUL_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (int x, int y, global::Com.Printer.Command.LabelCommand.FONTTYPE font, global::Com.Printer.Command.LabelCommand.ROTATION rotation, global::Com.Printer.Command.LabelCommand.FONTMUL Xscal, global::Com.Printer.Command.LabelCommand.FONTMUL Yscal, string text)
		{
			// Java copy of text, released in the finally block.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Seven slots in signature order: int x, int y, FONTTYPE, ROTATION, FONTMUL Xscal,
				// FONTMUL Yscal, String text.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [3] = new JniArgumentValue (rotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) rotation).Handle);
				// Xscal and Yscal share the FONTMUL type, so swapping them compiles; AddText(10,
				// 10, font, rot, FONTMUL.Mul2, FONTMUL.Mul1, "A") sends MUL_2 in the fifth slot as
				// Xscal and MUL_1 in the sixth as Yscal.
				__args [4] = new JniArgumentValue (Xscal == null ? IntPtr.Zero : ((global::Java.Lang.Object) Xscal).Handle);
				__args [5] = new JniArgumentValue (Yscal == null ? IntPtr.Zero : ((global::Java.Lang.Object) Yscal).Handle);
				__args [6] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText.(IILcom/printer/command/LabelCommand$FONTTYPE;Lcom/printer/command/LabelCommand$ROTATION;Lcom/printer/command/LabelCommand$FONTMUL;Lcom/printer/command/LabelCommand$FONTMUL;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees text and keeps all four enum wrappers alive whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
				GC.KeepAlive (rotation);
				GC.KeepAlive (Xscal);
				GC.KeepAlive (Yscal);
			}
		}

		/// <summary>
		/// Handler for AddUserCommand.
		/// </summary>
		static Delegate GetAddUserCommand_Ljava_lang_String_Handler ()
		{
			if (cb_addUserCommand_Ljava_lang_String_ == null)
				cb_addUserCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUserCommand_Ljava_lang_String_);
			return cb_addUserCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a C# override of AddUserCommand; the command string is copied without
		/// taking over its reference.
		/// </summary>
		static void n_AddUserCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string command = global::Android.Runtime.JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.AddUserCommand (command);
		}
		
		[Register ("addUserCommand", "(Ljava/lang/String;)V", "GetAddUserCommand_Ljava_lang_String_Handler")]
		public virtual unsafe void AddUserCommand (string command)
		{
			// Java copy of command, released in the finally block.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Calls addUserCommand with the string as its only argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addUserCommand.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}
		
		/// <summary>
		/// Handler for ClrCommand.
		/// </summary>
		static Delegate GetClrCommandHandler ()
		{
			if (cb_clrCommand == null)
				cb_clrCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClrCommand);
			return cb_clrCommand;
		}

		/// <summary>
		/// Callback for a C# override of ClrCommand.
		/// </summary>
		static void n_ClrCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.LabelCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClrCommand ();
		}
		
		[Register ("clrCommand", "()V", "GetClrCommandHandler")]
		public virtual unsafe void ClrCommand ()
		{
			const string __id = "clrCommand.()V";
			// Calls clrCommand on this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
