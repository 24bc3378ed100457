/*
 * Exposes the Java class com/printer/command/CpclCommand and its nested Java enums to managed code
 * over JNI. Each public method packs its arguments into a stack array of JniArgumentValue, turning
 * strings and arrays into temporary Java local references and enum or Bitmap wrappers into their
 * handles. It then calls the Java method named by a name-plus-signature string through the shared
 * _members cache, and afterwards frees the temporaries and keeps object arguments alive until the
 * call has returned. Every overridable member also has a static n_ callback and a lazily created
 * delegate, reached through the handler name in its Register attribute, so Java can call a managed
 * subclass's override. The nested sealed classes wrap Java enums: their static properties read the
 * Java constants, Value calls getValue, and ValueOf and Values call the enum's static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Printer.Command
{
	/// <summary>
	/// Binds this managed class to the Java class com/printer/command/CpclCommand.
	/// DoNotGenerateAcw=true says no Java wrapper class is made for this type itself, because the
	/// Java class already exists in the Java library, so the Java implementation runs unless a
	/// managed subclass overrides a member.
	/// </summary>
	[global::Android.Runtime.Register ("com/printer/command/CpclCommand", DoNotGenerateAcw=true)]
	public class CpclCommand : global::Java.Lang.Object {

		/// <summary>
		/// One JniPeerMembers per Java class, keyed by its JNI name. Every constructor, instance
		/// and static call below goes through it, and it looks up and caches each method ID the
		/// first time its signature string is used. A signature that does not match the Java class
		/// therefore fails only when that member is first called, not when the type loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand", typeof (global::Com.Printer.Command.CpclCommand));

		/// <summary>
		/// Raw handle of the Java class reference that _members holds, for code that needs the
		/// jclass itself, such as raw JNIEnv calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member cache to the Java.Lang.Object base, so member lookups made by
		/// base-class code resolve against this Java class and not java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, marks this class's level in the hierarchy. When an instance's
		/// runtime type is a managed subclass rather than CpclCommand, the Invoke* helpers below
		/// make a non-virtual JNI call to this Java class. That way an override that calls base
		/// reaches the Java implementation instead of being dispatched back into itself and
		/// looping.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that the Invoke* helpers compare with GetType() to choose between a
		/// virtual and a non-virtual Java call; for a plain CpclCommand instance they are equal and
		/// the call is virtual.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference (TransferLocalRef, TransferGlobalRef) or only borrows it
		/// (DoNotTransfer). The runtime calls this when a Java CpclCommand first reaches managed
		/// code, so subclasses need to keep a constructor with this shape.
		/// </summary>
		protected CpclCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this constructor to the Java no-argument constructor, signature ()V, with no
		/// handler because constructors are not overridden from Java.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CpclCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is now building its
			// managed peer, as happens for a managed subclass instantiated from Java; making a
			// second Java object here would leave one of the two without a peer.
			if (Handle != IntPtr.Zero)
				return;

			// Null argument pointer because the ()V constructor takes no arguments.
			JniArgumentValue* __args = null;
			// Creates the Java object. GetType() decides which Java class is used: for CpclCommand
			// itself it is com/printer/command/CpclCommand, and for a managed subclass it is that
			// subclass's own Java class, so Java-side calls can reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// Takes over the new local reference as this wrapper's handle; after this the wrapper
			// owns it, so the local reference must not be deleted separately.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction, running the Java constructor when StartCreateInstance only
			// allocated the object. It comes after SetHandle so the peer is already registered if
			// the Java constructor calls an overridden method.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// Delegate for the getCommand callback, created on first request and then kept in this
		/// static field for the life of the process, which also keeps it from being collected while
		/// Java holds a native pointer to it.
		/// </summary>
		static Delegate cb_getCommand;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on the Command getter; the runtime
		/// calls it when it registers native methods for a managed subclass that overrides Command,
		/// and every later call returns the same delegate.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			// The first call builds the delegate through JNINativeWrapper.CreateDelegate, whose
			// wrapper turns a managed exception thrown in n_GetCommand into a pending Java
			// exception instead of letting it cross the JNI boundary.
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Called from Java when getCommand runs on an object whose managed class overrides
		/// Command; jnienv is the JNI environment and native__this the receiving Java object.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is a local reference owned by the Java caller;
			// GetObject returns the managed peer registered for that object.
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the override and returns a new local reference to the
			// result's Java object, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCommand() on every read and keeps no managed copy, so each read reflects
		/// only what the Java method returns at that moment.
		/// </summary>
		public virtual unsafe global::Java.Util.Vector Command {
			// Links the getter to Java getCommand with signature ()Ljava/util/Vector; and names
			// GetGetCommandHandler so a subclass override of Command can be exposed to Java.
			[global::Android.Runtime.Register ("getCommand", "()Ljava/util/Vector;", "GetGetCommandHandler")]
			get {
				// getCommand takes no arguments, so a null argument pointer is passed.
				JniArgumentValue* __args = null;
				// The returned local reference is handed to the Vector wrapper with
				// TransferLocalRef, so the wrapper releases it; whether the call is virtual or
				// non-virtual follows ThresholdType.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCommand.()Ljava/util/Vector;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument addBQrcode overload. Each overload has its own
		/// field and handler because Java tells overloads apart by signature, not by name.
		/// </summary>
		static Delegate cb_addBQrcode_IIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBQrcode(int, int, int, int, string)
		/// and called only when a managed subclass overrides that overload.
		/// </summary>
		static Delegate GetAddBQrcode_IIIILjava_lang_String_Handler ()
		{
			// Builds the wrapper once; its Action type lists the JNI environment, the receiver,
			// four ints and the string handle in the Java parameter order.
			if (cb_addBQrcode_IIIILjava_lang_String_ == null)
				cb_addBQrcode_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_AddBQrcode_IIIILjava_lang_String_);
			return cb_addBQrcode_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the five-argument overload: the four ints
		/// arrive unchanged and only the string needs converting.
		/// </summary>
		static void n_AddBQrcode_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int n, int u, IntPtr native_text)
		{
			// Borrows the caller's reference to find the managed peer, hence DoNotTransfer.
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference for the Java side to release.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it runs the subclass override, which can call base to reach the
			// Java method.
			__this.AddBQrcode (x, y, n, u, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIIILjava/lang/String;)V: four Java ints, then a String, returning void. The
		/// managed parameters x, y, n, u and text must keep that order.
		/// </summary>
		[global::Android.Runtime.Register ("addBQrcode", "(IIIILjava/lang/String;)V", "GetAddBQrcode_IIIILjava_lang_String_Handler")]
		public virtual unsafe void AddBQrcode (int x, int y, int n, int u, string text)
		{
			// Creates a Java String local reference holding a copy of text; it is needed only for
			// the duration of this call.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Five slots, one per parameter in signature order; stackalloc keeps them on the
				// stack, so nothing needs pinning and nothing is left to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// Swapping two int slots would not fail at run time, since every slot is a Java
				// int, so x, y, n and u must stay in signature order.
				__args [2] = new JniArgumentValue (n);
				__args [3] = new JniArgumentValue (u);
				// The String goes in as its JNI handle, which must still be valid when the call
				// runs.
				__args [4] = new JniArgumentValue (native_text);
				// The key is method name, a dot, then the JNI signature; _members resolves and
				// caches the method ID on first use, and a mismatch with the Java class surfaces
				// as a Java NoSuchMethodError then.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBQrcode.(IIIILjava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference made for text is
				// always released; JNI local reference tables are bounded, and a loop of calls
				// that skipped this could exhaust them.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument addBQrcode overload, kept apart from the
		/// five-argument one because its Java signature differs.
		/// </summary>
		static Delegate cb_addBQrcode_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBQrcode(int, int, string); used only
		/// when a subclass overrides that overload.
		/// </summary>
		static Delegate GetAddBQrcode_IILjava_lang_String_Handler ()
		{
			// Wrapper type: environment, receiver, two ints, one string handle.
			if (cb_addBQrcode_IILjava_lang_String_ == null)
				cb_addBQrcode_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AddBQrcode_IILjava_lang_String_);
			return cb_addBQrcode_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the three-argument overload.
		/// </summary>
		static void n_AddBQrcode_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string; the caller keeps ownership of its reference.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch into the override of the three-argument overload, not the
			// five-argument one.
			__this.AddBQrcode (x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IILjava/lang/String;)V: x, y, then the String; there are no n or u slots, so
		/// this is a separate Java method and not the five-argument one with defaults filled in
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("addBQrcode", "(IILjava/lang/String;)V", "GetAddBQrcode_IILjava_lang_String_Handler")]
		public virtual unsafe void AddBQrcode (int x, int y, string text)
		{
			// Temporary Java copy of text for this call only.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Three slots matching the three Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				// Separate method ID from the five-argument overload, cached under its own key.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBQrcode.(IILjava/lang/String;)V", this, __args);
			} finally {
				// Always frees the text copy, whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Callback delegate for the ten-argument addBarcode overload, the one with width, ratio,
		/// number and offset.
		/// </summary>
		static Delegate cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the ten-argument AddBarcode and used
		/// only for subclass overrides of it.
		/// </summary>
		static Delegate GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_Handler ()
		{
			// Wrapper type lists three object handles (command, type, ratio) at their Java
			// positions among the ints, followed by the text handle.
			if (cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_ == null)
				cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, IntPtr>) n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_);
			return cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the ten-argument overload; each Java enum
		/// argument is turned back into its managed wrapper before the call.
		/// </summary>
		static void n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_type, int width, IntPtr native_ratio, int height, int x, int y, int number, int offset, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Enum references are borrowed from the Java caller, hence DoNotTransfer for command,
			// type and ratio alike.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.CpclCommand.BARCODERATIO ratio = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (native_ratio, JniHandleOwnership.DoNotTransfer);
			// Copies the text argument into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Passes the arguments to the override in the same order Java supplied them.
			__this.AddBarcode (command, type, width, ratio, height, x, y, number, offset, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ten parameters in the order command, type, width, ratio, height, x, y, number, offset,
		/// text. width and ratio sit between type and height here, unlike the overloads without a
		/// ratio, where height comes straight after type.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcode", "(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;ILcom/printer/command/CpclCommand$BARCODERATIO;IIIIILjava/lang/String;)V", "GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIIIILjava_lang_String_Handler")]
		public virtual unsafe void AddBarcode (global::Com.Printer.Command.CpclCommand.COMMAND command, global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type, int width, global::Com.Printer.Command.CpclCommand.BARCODERATIO ratio, int height, int x, int y, int number, int offset, string text)
		{
			// Temporary Java copy of text, freed in the finally block.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Ten slots in signature order; the three enum arguments travel as object handles
				// among the ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null enum argument is sent as a zero handle, which Java sees as null; how the
				// Java method treats that depends on its own code.
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The int slots are width, height, x, y, number and offset; mixing them up still
				// compiles and runs but sends the wrong values.
				__args [2] = new JniArgumentValue (width);
				// ratio is the fourth Java parameter, between width and height, matching the
				// L...BARCODERATIO; entry in the signature.
				__args [3] = new JniArgumentValue (ratio == null ? IntPtr.Zero : ((global::Java.Lang.Object) ratio).Handle);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (x);
				__args [6] = new JniArgumentValue (y);
				__args [7] = new JniArgumentValue (number);
				__args [8] = new JniArgumentValue (offset);
				__args [9] = new JniArgumentValue (native_text);
				// Resolves the ten-parameter Java addBarcode by its full signature, so it cannot
				// be confused with the shorter overloads.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcode.(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;ILcom/printer/command/CpclCommand$BARCODERATIO;IIIIILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy first; the KeepAlive calls after it keep the three enum
				// wrappers reachable until the Java call is over, so a collection during the call
				// cannot finalize one and release the reference whose handle was passed.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (command);
				GC.KeepAlive (type);
				GC.KeepAlive (ratio);
			}
		}

		/// <summary>
		/// Callback delegate for the eight-argument addBarcode overload that takes width and ratio
		/// but no number or offset.
		/// </summary>
		static Delegate cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on that overload; used only when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_Handler ()
		{
			// Wrapper type: three enum handles at positions one, two and four of the Java
			// arguments, four ints, and the text handle.
			if (cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_ == null)
				cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, IntPtr>) n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_);
			return cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the width-and-ratio overload without number and
		/// offset.
		/// </summary>
		static void n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_type, int width, IntPtr native_ratio, int height, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed enum reference for command, unwrapped to its managed constant.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			// ratio arrives as the fourth Java argument and is unwrapped the same way.
			global::Com.Printer.Command.CpclCommand.BARCODERATIO ratio = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (native_ratio, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Calls the eight-parameter override that takes a BARCODERATIO fourth, not the other
			// eight-parameter overload.
			__this.AddBarcode (command, type, width, ratio, height, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the ten-argument form minus number and offset: command, type, width, ratio,
		/// height, x, y, text.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcode", "(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;ILcom/printer/command/CpclCommand$BARCODERATIO;IIILjava/lang/String;)V", "GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_ILcom_printer_command_CpclCommand_BARCODERATIO_IIILjava_lang_String_Handler")]
		public virtual unsafe void AddBarcode (global::Com.Printer.Command.CpclCommand.COMMAND command, global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type, int width, global::Com.Printer.Command.CpclCommand.BARCODERATIO ratio, int height, int x, int y, string text)
		{
			// Temporary Java copy of text for this call.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Eight slots matching the eight Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (width);
				// A null ratio is passed as a zero handle, that is Java null.
				__args [3] = new JniArgumentValue (ratio == null ? IntPtr.Zero : ((global::Java.Lang.Object) ratio).Handle);
				__args [4] = new JniArgumentValue (height);
				__args [5] = new JniArgumentValue (x);
				__args [6] = new JniArgumentValue (y);
				__args [7] = new JniArgumentValue (native_text);
				// The signature string differs from the ten-argument one only by the missing two
				// ints, so each resolves to its own Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcode.(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;ILcom/printer/command/CpclCommand$BARCODERATIO;IIILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and then keeps command, type and ratio reachable until after
				// the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (command);
				GC.KeepAlive (type);
				GC.KeepAlive (ratio);
			}
		}

		/// <summary>
		/// Callback delegate for the eight-argument addBarcode overload without width and ratio,
		/// which instead carries number and offset.
		/// </summary>
		static Delegate cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the ratio-less eight-argument
		/// AddBarcode.
		/// </summary>
		static Delegate GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_Handler ()
		{
			// Wrapper type: two enum handles, five ints, one string handle.
			if (cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_ == null)
				cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_);
			return cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the ratio-less eight-argument overload; only
		/// command and type need unwrapping.
		/// </summary>
		static void n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_type, int height, int x, int y, int number, int offset, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference to the COMMAND constant.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference to the CPCLBARCODETYPE constant.
			global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// The third argument here is height, not width, matching the Java signature of this
			// overload.
			__this.AddBarcode (command, type, height, x, y, number, offset, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Eight parameters like the ratio overload, but a different Java signature: no width and
		/// no ratio, so the first int is height. C# tells the two apart by the fourth argument, a
		/// BARCODERATIO there and an int here; a null literal in that place selects the ratio
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcode", "(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;IIIIILjava/lang/String;)V", "GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIIIILjava_lang_String_Handler")]
		public virtual unsafe void AddBarcode (global::Com.Printer.Command.CpclCommand.COMMAND command, global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type, int height, int x, int y, int number, int offset, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Eight slots: two handles, five ints, the text handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// height fills slot two here, the slot width takes in the ratio overloads.
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (x);
				__args [4] = new JniArgumentValue (y);
				__args [5] = new JniArgumentValue (number);
				__args [6] = new JniArgumentValue (offset);
				__args [7] = new JniArgumentValue (native_text);
				// Signature with two enum types followed by five ints and a String.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcode.(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;IIIIILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps both enum wrappers reachable through the call;
				// there is no ratio to keep alive here.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (command);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback delegate for the shortest addBarcode overload: command, type, height, x, y,
		/// text.
		/// </summary>
		static Delegate cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the six-argument AddBarcode.
		/// </summary>
		static Delegate GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_Handler ()
		{
			// Wrapper type: two enum handles, three ints, one string handle.
			if (cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_ == null)
				cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_);
			return cb_addBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the six-argument overload.
		/// </summary>
		static void n_AddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native_type, int height, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed COMMAND reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			// Borrowed CPCLBARCODETYPE reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (native_type, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Passes height, x and y in Java order to the override.
			__this.AddBarcode (command, type, height, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Six parameters: command, type, height, x, y, text, with no width, ratio, number or
		/// offset.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcode", "(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;IIILjava/lang/String;)V", "GetAddBarcode_Lcom_printer_command_CpclCommand_COMMAND_Lcom_printer_command_CpclCommand_CPCLBARCODETYPE_IIILjava_lang_String_Handler")]
		public virtual unsafe void AddBarcode (global::Com.Printer.Command.CpclCommand.COMMAND command, global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE type, int height, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Six slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (x);
				__args [4] = new JniArgumentValue (y);
				__args [5] = new JniArgumentValue (native_text);
				// Resolves the six-parameter Java addBarcode by its own signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcode.(Lcom/printer/command/CpclCommand$COMMAND;Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;IIILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the text copy and keeps both enum wrappers reachable until after the
				// call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (command);
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Callback delegate for addBarcodeText(int, int).
		/// </summary>
		static Delegate cb_addBarcodeText_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBarcodeText.
		/// </summary>
		static Delegate GetAddBarcodeText_IIHandler ()
		{
			// Wrapper type: environment, receiver, font and offset as ints.
			if (cb_addBarcodeText_II == null)
				cb_addBarcodeText_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddBarcodeText_II);
			return cb_addBarcodeText_II;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddBarcodeText; both arguments are ints, so
		/// nothing is converted.
		/// </summary>
		static void n_AddBarcodeText_II (IntPtr jnienv, IntPtr native__this, int font, int offset)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddBarcodeText (font, offset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II)V: font then offset, both Java ints.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcodeText", "(II)V", "GetAddBarcodeText_IIHandler")]
		public virtual unsafe void AddBarcodeText (int font, int offset)
		{
			// Two slots; there are no reference arguments, so no local references to free and no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (font);
			__args [1] = new JniArgumentValue (offset);
			// Method ID cached under addBarcodeText.(II)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcodeText.(II)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the argument-free addBarcodeTextOff.
		/// </summary>
		static Delegate cb_addBarcodeTextOff;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBarcodeTextOff.
		/// </summary>
		static Delegate GetAddBarcodeTextOffHandler ()
		{
			// Wrapper type carries only the environment and the receiver.
			if (cb_addBarcodeTextOff == null)
				cb_addBarcodeTextOff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddBarcodeTextOff);
			return cb_addBarcodeTextOff;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddBarcodeTextOff.
		/// </summary>
		static void n_AddBarcodeTextOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override; nothing to convert or return.
			__this.AddBarcodeTextOff ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V: no arguments, no result.
		/// </summary>
		[global::Android.Runtime.Register ("addBarcodeTextOff", "()V", "GetAddBarcodeTextOffHandler")]
		public virtual unsafe void AddBarcodeTextOff ()
		{
			// No arguments, so the argument pointer is null.
			JniArgumentValue* __args = null;
			// Virtual or non-virtual Java call chosen by ThresholdType, as for every method here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addBarcodeTextOff.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addBeep(int).
		/// </summary>
		static Delegate cb_addBeep_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBeep.
		/// </summary>
		static Delegate GetAddBeep_IHandler ()
		{
			// Wrapper type: environment, receiver, one int.
			if (cb_addBeep_I == null)
				cb_addBeep_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBeep_I);
			return cb_addBeep_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddBeep.
		/// </summary>
		static void n_AddBeep_I (IntPtr jnienv, IntPtr native__this, int beep_length)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes beep_length to the override unchanged.
			__this.AddBeep (beep_length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V: one Java int; any int value is passed through without a range check on
		/// this side.
		/// </summary>
		[global::Android.Runtime.Register ("addBeep", "(I)V", "GetAddBeep_IHandler")]
		public virtual unsafe void AddBeep (int beep_length)
		{
			// One slot for beep_length.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (beep_length);
			// Method ID cached under addBeep.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addBeep.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addBox(int, int, int, int, int).
		/// </summary>
		static Delegate cb_addBox_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddBox.
		/// </summary>
		static Delegate GetAddBox_IIIIIHandler ()
		{
			// Wrapper type: environment, receiver, five ints.
			if (cb_addBox_IIIII == null)
				cb_addBox_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_AddBox_IIIII);
			return cb_addBox_IIIII;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddBox; all five arguments are plain ints.
		/// </summary>
		static void n_AddBox_IIIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xend, int yend, int thickness)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards x, y, xend, yend and thickness in Java order.
			__this.AddBox (x, y, xend, yend, thickness);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIIII)V, in the order x, y, xend, yend, thickness.
		/// </summary>
		[global::Android.Runtime.Register ("addBox", "(IIIII)V", "GetAddBox_IIIIIHandler")]
		public virtual unsafe void AddBox (int x, int y, int xend, int yend, int thickness)
		{
			// Five int slots; an out-of-order slot would still pass JNI type checks and send wrong
			// values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xend);
			__args [3] = new JniArgumentValue (yend);
			__args [4] = new JniArgumentValue (thickness);
			// Method ID cached under addBox.(IIIII)V; no local references are created here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addBox.(IIIII)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addCGraphics(int, int, int, Bitmap).
		/// </summary>
		static Delegate cb_addCGraphics_IIILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddCGraphics.
		/// </summary>
		static Delegate GetAddCGraphics_IIILandroid_graphics_Bitmap_Handler ()
		{
			// Wrapper type: three ints followed by the Bitmap handle.
			if (cb_addCGraphics_IIILandroid_graphics_Bitmap_ == null)
				cb_addCGraphics_IIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddCGraphics_IIILandroid_graphics_Bitmap_);
			return cb_addCGraphics_IIILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddCGraphics.
		/// </summary>
		static void n_AddCGraphics_IIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x, int y, int nWidth, IntPtr native_bitmap)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java Bitmap reference in its managed Android.Graphics.Bitmap
			// peer.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Passes x, y, nWidth and the wrapped bitmap to the override.
			__this.AddCGraphics (x, y, nWidth, bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIILandroid/graphics/Bitmap;)V: x, y, nWidth, then an
		/// android.graphics.Bitmap.
		/// </summary>
		[global::Android.Runtime.Register ("addCGraphics", "(IIILandroid/graphics/Bitmap;)V", "GetAddCGraphics_IIILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddCGraphics (int x, int y, int nWidth, global::Android.Graphics.Bitmap bitmap)
		{
			// Four slots; the bitmap travels as its existing handle, so no new reference is made
			// and nothing needs freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (nWidth);
			// A null bitmap is passed as a zero handle, which Java sees as null.
			__args [3] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addCGraphics.(IIILandroid/graphics/Bitmap;)V", this, __args);
			// Keeps the Bitmap wrapper, and with it the Java reference whose handle was passed,
			// reachable until the Java call has returned. It is not in a finally block, which it
			// does not need to be, because it only has to be reached after the call.
			GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Callback delegate for addCount(String).
		/// </summary>
		static Delegate cb_addCount_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddCount.
		/// </summary>
		static Delegate GetAddCount_Ljava_lang_String_Handler ()
		{
			// Wrapper type: environment, receiver, one string handle.
			if (cb_addCount_Ljava_lang_String_ == null)
				cb_addCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCount_Ljava_lang_String_);
			return cb_addCount_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddCount.
		/// </summary>
		static void n_AddCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override with the copied value.
			__this.AddCount (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Ljava/lang/String;)V: a single String.
		/// </summary>
		[global::Android.Runtime.Register ("addCount", "(Ljava/lang/String;)V", "GetAddCount_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCount (string value)
		{
			// Temporary Java copy of value for this call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One slot holding the String handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Method ID cached under addCount.(Ljava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCount.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Always frees the Java copy of value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Callback delegate for addCountry(COUNTRY).
		/// </summary>
		static Delegate cb_addCountry_Lcom_printer_command_CpclCommand_COUNTRY_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddCountry.
		/// </summary>
		static Delegate GetAddCountry_Lcom_printer_command_CpclCommand_COUNTRY_Handler ()
		{
			// Wrapper type: environment, receiver, one enum handle.
			if (cb_addCountry_Lcom_printer_command_CpclCommand_COUNTRY_ == null)
				cb_addCountry_Lcom_printer_command_CpclCommand_COUNTRY_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCountry_Lcom_printer_command_CpclCommand_COUNTRY_);
			return cb_addCountry_Lcom_printer_command_CpclCommand_COUNTRY_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddCountry.
		/// </summary>
		static void n_AddCountry_Lcom_printer_command_CpclCommand_COUNTRY_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed Java COUNTRY constant to its managed wrapper.
			global::Com.Printer.Command.CpclCommand.COUNTRY name = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (native_name, JniHandleOwnership.DoNotTransfer);
			// Passes the constant to the override.
			__this.AddCountry (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes one CpclCommand$COUNTRY, so only constants of that Java enum, read
		/// through the COUNTRY properties, ValueOf or Values, fit here.
		/// </summary>
		[global::Android.Runtime.Register ("addCountry", "(Lcom/printer/command/CpclCommand$COUNTRY;)V", "GetAddCountry_Lcom_printer_command_CpclCommand_COUNTRY_Handler")]
		public virtual unsafe void AddCountry (global::Com.Printer.Command.CpclCommand.COUNTRY name)
		{
			// One slot for the enum handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null name becomes a zero handle, that is Java null.
			__args [0] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addCountry.(Lcom/printer/command/CpclCommand$COUNTRY;)V", this, __args);
			// Keeps the COUNTRY wrapper reachable until after the call so its reference stays
			// valid while Java uses the handle.
			GC.KeepAlive (name);
		}

		/// <summary>
		/// Callback delegate for addEGraphics(int, int, int, Bitmap).
		/// </summary>
		static Delegate cb_addEGraphics_IIILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddEGraphics.
		/// </summary>
		static Delegate GetAddEGraphics_IIILandroid_graphics_Bitmap_Handler ()
		{
			// Same shape as the AddCGraphics wrapper, but bound to a different Java method.
			if (cb_addEGraphics_IIILandroid_graphics_Bitmap_ == null)
				cb_addEGraphics_IIILandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_AddEGraphics_IIILandroid_graphics_Bitmap_);
			return cb_addEGraphics_IIILandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddEGraphics.
		/// </summary>
		static void n_AddEGraphics_IIILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, int x, int y, int nWidth, IntPtr native_bitmap)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Java Bitmap reference, wrapped in its managed peer.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// Forwards x, y, nWidth and bitmap to the override.
			__this.AddEGraphics (x, y, nWidth, bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIILandroid/graphics/Bitmap;)V, matching AddCGraphics in shape but calling
		/// the Java addEGraphics.
		/// </summary>
		[global::Android.Runtime.Register ("addEGraphics", "(IIILandroid/graphics/Bitmap;)V", "GetAddEGraphics_IIILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddEGraphics (int x, int y, int nWidth, global::Android.Graphics.Bitmap bitmap)
		{
			// Four slots: three ints, then the Bitmap handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (nWidth);
			// A null bitmap is passed as a zero handle.
			__args [3] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addEGraphics.(IIILandroid/graphics/Bitmap;)V", this, __args);
			// Keeps the bitmap wrapper alive through the Java call.
			GC.KeepAlive (bitmap);
		}

		/// <summary>
		/// Callback delegate for the argument-free addEnd.
		/// </summary>
		static Delegate cb_addEnd;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddEnd.
		/// </summary>
		static Delegate GetAddEndHandler ()
		{
			// Wrapper type carries only the environment and the receiver.
			if (cb_addEnd == null)
				cb_addEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddEnd);
			return cb_addEnd;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddEnd.
		/// </summary>
		static void n_AddEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddEnd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V.
		/// </summary>
		[global::Android.Runtime.Register ("addEnd", "()V", "GetAddEndHandler")]
		public virtual unsafe void AddEnd ()
		{
			// Null argument pointer, as addEnd takes nothing.
			JniArgumentValue* __args = null;
			// Method ID cached under addEnd.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addEnd.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the argument-free addForm.
		/// </summary>
		static Delegate cb_addForm;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddForm.
		/// </summary>
		static Delegate GetAddFormHandler ()
		{
			// Wrapper type: environment and receiver only.
			if (cb_addForm == null)
				cb_addForm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddForm);
			return cb_addForm;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddForm.
		/// </summary>
		static void n_AddForm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddForm ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V.
		/// </summary>
		[global::Android.Runtime.Register ("addForm", "()V", "GetAddFormHandler")]
		public virtual unsafe void AddForm ()
		{
			// Null argument pointer.
			JniArgumentValue* __args = null;
			// Method ID cached under addForm.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addForm.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the argument-free addInitializePrinter, the first of four
		/// overloads of that name.
		/// </summary>
		static Delegate cb_addInitializePrinter;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddInitializePrinter().
		/// </summary>
		static Delegate GetAddInitializePrinterHandler ()
		{
			// Wrapper type: environment and receiver only.
			if (cb_addInitializePrinter == null)
				cb_addInitializePrinter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddInitializePrinter);
			return cb_addInitializePrinter;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the argument-free overload.
		/// </summary>
		static void n_AddInitializePrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the argument-free override, not one of the int overloads.
			__this.AddInitializePrinter ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V; the other three overloads add qty, then height, then offset, each as a
		/// leading int.
		/// </summary>
		[global::Android.Runtime.Register ("addInitializePrinter", "()V", "GetAddInitializePrinterHandler")]
		public virtual unsafe void AddInitializePrinter ()
		{
			// Null argument pointer.
			JniArgumentValue* __args = null;
			// Method ID cached under addInitializePrinter.()V, separate from the int overloads.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addInitializePrinter.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addInitializePrinter(int).
		/// </summary>
		static Delegate cb_addInitializePrinter_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddInitializePrinter(int).
		/// </summary>
		static Delegate GetAddInitializePrinter_IHandler ()
		{
			// Wrapper type: one int after environment and receiver.
			if (cb_addInitializePrinter_I == null)
				cb_addInitializePrinter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddInitializePrinter_I);
			return cb_addInitializePrinter_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the one-int overload.
		/// </summary>
		static void n_AddInitializePrinter_I (IntPtr jnienv, IntPtr native__this, int qty)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes qty to the override.
			__this.AddInitializePrinter (qty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V, where the single int is qty.
		/// </summary>
		[global::Android.Runtime.Register ("addInitializePrinter", "(I)V", "GetAddInitializePrinter_IHandler")]
		public virtual unsafe void AddInitializePrinter (int qty)
		{
			// One slot for qty.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (qty);
			// Method ID cached under addInitializePrinter.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addInitializePrinter.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addInitializePrinter(int, int).
		/// </summary>
		static Delegate cb_addInitializePrinter_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddInitializePrinter(int, int).
		/// </summary>
		static Delegate GetAddInitializePrinter_IIHandler ()
		{
			// Wrapper type: two ints.
			if (cb_addInitializePrinter_II == null)
				cb_addInitializePrinter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddInitializePrinter_II);
			return cb_addInitializePrinter_II;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the two-int overload.
		/// </summary>
		static void n_AddInitializePrinter_II (IntPtr jnienv, IntPtr native__this, int height, int qty)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards height then qty.
			__this.AddInitializePrinter (height, qty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II)V with height first and qty second; qty stays last across the int
		/// overloads, so positions shift as parameters are added.
		/// </summary>
		[global::Android.Runtime.Register ("addInitializePrinter", "(II)V", "GetAddInitializePrinter_IIHandler")]
		public virtual unsafe void AddInitializePrinter (int height, int qty)
		{
			// Two slots, height then qty.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (height);
			__args [1] = new JniArgumentValue (qty);
			// Method ID cached under addInitializePrinter.(II)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addInitializePrinter.(II)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addInitializePrinter(int, int, int).
		/// </summary>
		static Delegate cb_addInitializePrinter_III;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the three-int overload.
		/// </summary>
		static Delegate GetAddInitializePrinter_IIIHandler ()
		{
			// Wrapper type: three ints.
			if (cb_addInitializePrinter_III == null)
				cb_addInitializePrinter_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_AddInitializePrinter_III);
			return cb_addInitializePrinter_III;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the three-int overload.
		/// </summary>
		static void n_AddInitializePrinter_III (IntPtr jnienv, IntPtr native__this, int offset, int height, int qty)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards offset, height and qty in Java order.
			__this.AddInitializePrinter (offset, height, qty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (III)V in the order offset, height, qty. A call such as
		/// AddInitializePrinter(0, 400, 1) puts 0 in offset, 400 in height and 1 in qty; with two
		/// ints, as in AddInitializePrinter(400, 1), the first becomes height instead.
		/// </summary>
		[global::Android.Runtime.Register ("addInitializePrinter", "(III)V", "GetAddInitializePrinter_IIIHandler")]
		public virtual unsafe void AddInitializePrinter (int offset, int height, int qty)
		{
			// Three slots in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (offset);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (qty);
			// Method ID cached under addInitializePrinter.(III)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addInitializePrinter.(III)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addInverseLine(int, int, int, int, int).
		/// </summary>
		static Delegate cb_addInverseLine_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddInverseLine.
		/// </summary>
		static Delegate GetAddInverseLine_IIIIIHandler ()
		{
			// Wrapper type: five ints.
			if (cb_addInverseLine_IIIII == null)
				cb_addInverseLine_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_AddInverseLine_IIIII);
			return cb_addInverseLine_IIIII;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddInverseLine.
		/// </summary>
		static void n_AddInverseLine_IIIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xend, int yend, int width)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards x, y, xend, yend and width.
			__this.AddInverseLine (x, y, xend, yend, width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIIII)V in the order x, y, xend, yend, width; same shape as addBox and
		/// addLine, so the name in the key string is all that selects the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("addInverseLine", "(IIIII)V", "GetAddInverseLine_IIIIIHandler")]
		public virtual unsafe void AddInverseLine (int x, int y, int xend, int yend, int width)
		{
			// Five int slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xend);
			__args [3] = new JniArgumentValue (yend);
			__args [4] = new JniArgumentValue (width);
			// Method ID cached under addInverseLine.(IIIII)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addInverseLine.(IIIII)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addJustification(ALIGNMENT).
		/// </summary>
		static Delegate cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddJustification(ALIGNMENT).
		/// </summary>
		static Delegate GetAddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_Handler ()
		{
			// Wrapper type: one enum handle.
			if (cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_ == null)
				cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_);
			return cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the one-argument overload.
		/// </summary>
		static void n_AddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_align)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed ALIGNMENT constant.
			global::Com.Printer.Command.CpclCommand.ALIGNMENT align = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (native_align, JniHandleOwnership.DoNotTransfer);
			// Calls the one-argument override, not the one with end.
			__this.AddJustification (align);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes one CpclCommand$ALIGNMENT.
		/// </summary>
		[global::Android.Runtime.Register ("addJustification", "(Lcom/printer/command/CpclCommand$ALIGNMENT;)V", "GetAddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_Handler")]
		public virtual unsafe void AddJustification (global::Com.Printer.Command.CpclCommand.ALIGNMENT align)
		{
			// One slot for the enum handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null align becomes a zero handle, that is Java null.
			__args [0] = new JniArgumentValue (align == null ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addJustification.(Lcom/printer/command/CpclCommand$ALIGNMENT;)V", this, __args);
			// Keeps the ALIGNMENT wrapper reachable until the call returns.
			GC.KeepAlive (align);
		}

		/// <summary>
		/// Callback delegate for addJustification(ALIGNMENT, int).
		/// </summary>
		static Delegate cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddJustification(ALIGNMENT, int).
		/// </summary>
		static Delegate GetAddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_IHandler ()
		{
			// Wrapper type: one enum handle and one int.
			if (cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I == null)
				cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I);
			return cb_addJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the two-argument overload.
		/// </summary>
		static void n_AddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_I (IntPtr jnienv, IntPtr native__this, IntPtr native_align, int end)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed ALIGNMENT reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.ALIGNMENT align = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (native_align, JniHandleOwnership.DoNotTransfer);
			// Forwards align and end.
			__this.AddJustification (align, end);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Lcom/printer/command/CpclCommand$ALIGNMENT;I)V: an ALIGNMENT followed by the
		/// int end.
		/// </summary>
		[global::Android.Runtime.Register ("addJustification", "(Lcom/printer/command/CpclCommand$ALIGNMENT;I)V", "GetAddJustification_Lcom_printer_command_CpclCommand_ALIGNMENT_IHandler")]
		public virtual unsafe void AddJustification (global::Com.Printer.Command.CpclCommand.ALIGNMENT align, int end)
		{
			// Two slots: the enum handle, then end.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null align is passed as Java null.
			__args [0] = new JniArgumentValue (align == null ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
			__args [1] = new JniArgumentValue (end);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addJustification.(Lcom/printer/command/CpclCommand$ALIGNMENT;I)V", this, __args);
			// Keeps align reachable through the call; end is a value and needs nothing.
			GC.KeepAlive (align);
		}

		/// <summary>
		/// Callback delegate for addLine(int, int, int, int, int).
		/// </summary>
		static Delegate cb_addLine_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddLine.
		/// </summary>
		static Delegate GetAddLine_IIIIIHandler ()
		{
			// Wrapper type: five ints.
			if (cb_addLine_IIIII == null)
				cb_addLine_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_AddLine_IIIII);
			return cb_addLine_IIIII;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddLine.
		/// </summary>
		static void n_AddLine_IIIII (IntPtr jnienv, IntPtr native__this, int x, int y, int xend, int yend, int width)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards x, y, xend, yend and width.
			__this.AddLine (x, y, xend, yend, width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIIII)V in the order x, y, xend, yend, width.
		/// </summary>
		[global::Android.Runtime.Register ("addLine", "(IIIII)V", "GetAddLine_IIIIIHandler")]
		public virtual unsafe void AddLine (int x, int y, int xend, int yend, int width)
		{
			// Five int slots, no references to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (xend);
			__args [3] = new JniArgumentValue (yend);
			__args [4] = new JniArgumentValue (width);
			// Method ID cached under addLine.(IIIII)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addLine.(IIIII)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addNote(String).
		/// </summary>
		static Delegate cb_addNote_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddNote.
		/// </summary>
		static Delegate GetAddNote_Ljava_lang_String_Handler ()
		{
			// Wrapper type: one string handle.
			if (cb_addNote_Ljava_lang_String_ == null)
				cb_addNote_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNote_Ljava_lang_String_);
			return cb_addNote_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddNote.
		/// </summary>
		static void n_AddNote_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddNote (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Ljava/lang/String;)V.
		/// </summary>
		[global::Android.Runtime.Register ("addNote", "(Ljava/lang/String;)V", "GetAddNote_Ljava_lang_String_Handler")]
		public virtual unsafe void AddNote (string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// One slot holding the String handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// Method ID cached under addNote.(Ljava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addNote.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the Java copy of text even if the call throws.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Callback delegate for addPOSTtension(int).
		/// </summary>
		static Delegate cb_addPOSTtension_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPOSTtension.
		/// </summary>
		static Delegate GetAddPOSTtension_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addPOSTtension_I == null)
				cb_addPOSTtension_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddPOSTtension_I);
			return cb_addPOSTtension_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddPOSTtension.
		/// </summary>
		static void n_AddPOSTtension_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes length unchanged.
			__this.AddPOSTtension (length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V; the Java name has mixed case and must be matched exactly, since JNI
		/// lookup is case-sensitive.
		/// </summary>
		[global::Android.Runtime.Register ("addPOSTtension", "(I)V", "GetAddPOSTtension_IHandler")]
		public virtual unsafe void AddPOSTtension (int length)
		{
			// One slot for length.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// Method ID cached under addPOSTtension.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addPOSTtension.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addPREtension(int).
		/// </summary>
		static Delegate cb_addPREtension_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPREtension.
		/// </summary>
		static Delegate GetAddPREtension_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addPREtension_I == null)
				cb_addPREtension_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddPREtension_I);
			return cb_addPREtension_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddPREtension.
		/// </summary>
		static void n_AddPREtension_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes length unchanged.
			__this.AddPREtension (length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V; the name's letter case matches the Java method exactly, as JNI lookup
		/// requires.
		/// </summary>
		[global::Android.Runtime.Register ("addPREtension", "(I)V", "GetAddPREtension_IHandler")]
		public virtual unsafe void AddPREtension (int length)
		{
			// One slot for length.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// Method ID cached under addPREtension.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addPREtension.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addPagewidth(int).
		/// </summary>
		static Delegate cb_addPagewidth_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPagewidth.
		/// </summary>
		static Delegate GetAddPagewidth_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addPagewidth_I == null)
				cb_addPagewidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddPagewidth_I);
			return cb_addPagewidth_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddPagewidth.
		/// </summary>
		static void n_AddPagewidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes width unchanged.
			__this.AddPagewidth (width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V with width as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("addPagewidth", "(I)V", "GetAddPagewidth_IHandler")]
		public virtual unsafe void AddPagewidth (int width)
		{
			// One slot for width.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			// Method ID cached under addPagewidth.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addPagewidth.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the eight-argument addPdf417 overload.
		/// </summary>
		static Delegate cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPdf417 with eight parameters.
		/// </summary>
		static Delegate GetAddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, six ints, one string handle.
			if (cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_ == null)
				cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, IntPtr>) n_AddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_);
			return cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the eight-argument AddPdf417.
		/// </summary>
		static void n_AddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, int x, int y, int xd, int yd, int c, int s, IntPtr native_data)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed COMMAND reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			// Copies data into a managed string.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Forwards command, x, y, xd, yd, c, s and data in Java order.
			__this.AddPdf417 (command, x, y, xd, yd, c, s, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$COMMAND, six ints in the order x, y, xd, yd, c, s, then a
		/// String.
		/// </summary>
		[global::Android.Runtime.Register ("addPdf417", "(Lcom/printer/command/CpclCommand$COMMAND;IIIIIILjava/lang/String;)V", "GetAddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IIIIIILjava_lang_String_Handler")]
		public virtual unsafe void AddPdf417 (global::Com.Printer.Command.CpclCommand.COMMAND command, int x, int y, int xd, int yd, int c, int s, string data)
		{
			// Temporary Java copy of data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Eight slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null command is passed as a zero handle.
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				// xd, yd, c and s follow x and y; all are Java ints, so only their order guards
				// against mix-ups.
				__args [3] = new JniArgumentValue (xd);
				__args [4] = new JniArgumentValue (yd);
				__args [5] = new JniArgumentValue (c);
				__args [6] = new JniArgumentValue (s);
				__args [7] = new JniArgumentValue (native_data);
				// Method ID cached under the eight-parameter signature, separate from the
				// four-parameter overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPdf417.(Lcom/printer/command/CpclCommand$COMMAND;IIIIIILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the data copy, then keeps command reachable until the call is done.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Callback delegate for the four-argument addPdf417 overload.
		/// </summary>
		static Delegate cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPdf417 with four parameters.
		/// </summary>
		static Delegate GetAddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, two ints, one string handle.
			if (cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_ == null)
				cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_);
			return cb_addPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the four-argument AddPdf417.
		/// </summary>
		static void n_AddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command, int x, int y, IntPtr native_data)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed COMMAND reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.COMMAND command = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (native_command, JniHandleOwnership.DoNotTransfer);
			// Copies data into a managed string.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Calls the four-parameter override.
			__this.AddPdf417 (command, x, y, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$COMMAND, x, y, then a String; there are no xd, yd, c or s
		/// slots.
		/// </summary>
		[global::Android.Runtime.Register ("addPdf417", "(Lcom/printer/command/CpclCommand$COMMAND;IILjava/lang/String;)V", "GetAddPdf417_Lcom_printer_command_CpclCommand_COMMAND_IILjava_lang_String_Handler")]
		public virtual unsafe void AddPdf417 (global::Com.Printer.Command.CpclCommand.COMMAND command, int x, int y, string data)
		{
			// Temporary Java copy of data.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null command becomes Java null.
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_data);
				// Method ID cached under the four-parameter signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPdf417.(Lcom/printer/command/CpclCommand$COMMAND;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the data copy and keeps command alive through the call.
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (command);
			}
		}

		/// <summary>
		/// Callback delegate for the argument-free addPrint.
		/// </summary>
		static Delegate cb_addPrint;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddPrint.
		/// </summary>
		static Delegate GetAddPrintHandler ()
		{
			// Wrapper type: environment and receiver only.
			if (cb_addPrint == null)
				cb_addPrint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddPrint);
			return cb_addPrint;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddPrint.
		/// </summary>
		static void n_AddPrint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddPrint ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V.
		/// </summary>
		[global::Android.Runtime.Register ("addPrint", "()V", "GetAddPrintHandler")]
		public virtual unsafe void AddPrint ()
		{
			// Null argument pointer.
			JniArgumentValue* __args = null;
			// Method ID cached under addPrint.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addPrint.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the argument-free addQueryPrinterStatus.
		/// </summary>
		static Delegate cb_addQueryPrinterStatus;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddQueryPrinterStatus.
		/// </summary>
		static Delegate GetAddQueryPrinterStatusHandler ()
		{
			// Wrapper type: environment and receiver only.
			if (cb_addQueryPrinterStatus == null)
				cb_addQueryPrinterStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterStatus);
			return cb_addQueryPrinterStatus;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddQueryPrinterStatus.
		/// </summary>
		static void n_AddQueryPrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddQueryPrinterStatus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V; nothing is returned here, so whatever the Java method does has to be
		/// observed through other members.
		/// </summary>
		[global::Android.Runtime.Register ("addQueryPrinterStatus", "()V", "GetAddQueryPrinterStatusHandler")]
		public virtual unsafe void AddQueryPrinterStatus ()
		{
			// Null argument pointer.
			JniArgumentValue* __args = null;
			// Method ID cached under addQueryPrinterStatus.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addQueryPrinterStatus.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addSetbold(BOLD).
		/// </summary>
		static Delegate cb_addSetbold_Lcom_printer_command_CpclCommand_BOLD_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSetbold.
		/// </summary>
		static Delegate GetAddSetbold_Lcom_printer_command_CpclCommand_BOLD_Handler ()
		{
			// Wrapper type: one enum handle.
			if (cb_addSetbold_Lcom_printer_command_CpclCommand_BOLD_ == null)
				cb_addSetbold_Lcom_printer_command_CpclCommand_BOLD_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetbold_Lcom_printer_command_CpclCommand_BOLD_);
			return cb_addSetbold_Lcom_printer_command_CpclCommand_BOLD_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSetbold.
		/// </summary>
		static void n_AddSetbold_Lcom_printer_command_CpclCommand_BOLD_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed BOLD constant.
			global::Com.Printer.Command.CpclCommand.BOLD value = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BOLD> (native_value, JniHandleOwnership.DoNotTransfer);
			// Passes it to the override.
			__this.AddSetbold (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes one CpclCommand$BOLD, that is BOLD.On or BOLD.Off.
		/// </summary>
		[global::Android.Runtime.Register ("addSetbold", "(Lcom/printer/command/CpclCommand$BOLD;)V", "GetAddSetbold_Lcom_printer_command_CpclCommand_BOLD_Handler")]
		public virtual unsafe void AddSetbold (global::Com.Printer.Command.CpclCommand.BOLD value)
		{
			// One slot for the enum handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value becomes Java null.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSetbold.(Lcom/printer/command/CpclCommand$BOLD;)V", this, __args);
			// Keeps the BOLD wrapper reachable until the call returns.
			GC.KeepAlive (value);
		}

		/// <summary>
		/// Callback delegate for addSetlf(int).
		/// </summary>
		static Delegate cb_addSetlf_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSetlf.
		/// </summary>
		static Delegate GetAddSetlf_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addSetlf_I == null)
				cb_addSetlf_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddSetlf_I);
			return cb_addSetlf_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSetlf.
		/// </summary>
		static void n_AddSetlf_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes height unchanged.
			__this.AddSetlf (height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V with height as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("addSetlf", "(I)V", "GetAddSetlf_IHandler")]
		public virtual unsafe void AddSetlf (int height)
		{
			// One slot for height.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			// Method ID cached under addSetlf.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSetlf.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addSetlp(int, int, int).
		/// </summary>
		static Delegate cb_addSetlp_III;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSetlp.
		/// </summary>
		static Delegate GetAddSetlp_IIIHandler ()
		{
			// Wrapper type: three ints.
			if (cb_addSetlp_III == null)
				cb_addSetlp_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_AddSetlp_III);
			return cb_addSetlp_III;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSetlp.
		/// </summary>
		static void n_AddSetlp_III (IntPtr jnienv, IntPtr native__this, int font, int size, int spacing)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards font, size and spacing.
			__this.AddSetlp (font, size, spacing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (III)V in the order font, size, spacing; font is a plain int here, not a
		/// TEXT_FONT or TEXTFONT constant.
		/// </summary>
		[global::Android.Runtime.Register ("addSetlp", "(III)V", "GetAddSetlp_IIIHandler")]
		public virtual unsafe void AddSetlp (int font, int size, int spacing)
		{
			// Three int slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (font);
			__args [1] = new JniArgumentValue (size);
			__args [2] = new JniArgumentValue (spacing);
			// Method ID cached under addSetlp.(III)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSetlp.(III)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addSetmag(int, int).
		/// </summary>
		static Delegate cb_addSetmag_II;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSetmag.
		/// </summary>
		static Delegate GetAddSetmag_IIHandler ()
		{
			// Wrapper type: two ints.
			if (cb_addSetmag_II == null)
				cb_addSetmag_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddSetmag_II);
			return cb_addSetmag_II;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSetmag.
		/// </summary>
		static void n_AddSetmag_II (IntPtr jnienv, IntPtr native__this, int w, int h)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards w then h.
			__this.AddSetmag (w, h);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II)V with w first and h second.
		/// </summary>
		[global::Android.Runtime.Register ("addSetmag", "(II)V", "GetAddSetmag_IIHandler")]
		public virtual unsafe void AddSetmag (int w, int h)
		{
			// Two int slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (w);
			__args [1] = new JniArgumentValue (h);
			// Method ID cached under addSetmag.(II)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSetmag.(II)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addSetsp(int).
		/// </summary>
		static Delegate cb_addSetsp_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSetsp.
		/// </summary>
		static Delegate GetAddSetsp_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addSetsp_I == null)
				cb_addSetsp_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddSetsp_I);
			return cb_addSetsp_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSetsp.
		/// </summary>
		static void n_AddSetsp_I (IntPtr jnienv, IntPtr native__this, int spacing)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes spacing unchanged.
			__this.AddSetsp (spacing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V with spacing as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("addSetsp", "(I)V", "GetAddSetsp_IHandler")]
		public virtual unsafe void AddSetsp (int spacing)
		{
			// One slot for spacing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (spacing);
			// Method ID cached under addSetsp.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSetsp.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for addSpeed(CPCLSPEED).
		/// </summary>
		static Delegate cb_addSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddSpeed.
		/// </summary>
		static Delegate GetAddSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_Handler ()
		{
			// Wrapper type: one enum handle.
			if (cb_addSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_ == null)
				cb_addSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_);
			return cb_addSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddSpeed.
		/// </summary>
		static void n_AddSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed CPCLSPEED constant.
			global::Com.Printer.Command.CpclCommand.CPCLSPEED level = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (native_level, JniHandleOwnership.DoNotTransfer);
			// Passes it to the override.
			__this.AddSpeed (level);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes one CpclCommand$CPCLSPEED, one of the Speed0 to Speed5 constants.
		/// </summary>
		[global::Android.Runtime.Register ("addSpeed", "(Lcom/printer/command/CpclCommand$CPCLSPEED;)V", "GetAddSpeed_Lcom_printer_command_CpclCommand_CPCLSPEED_Handler")]
		public virtual unsafe void AddSpeed (global::Com.Printer.Command.CpclCommand.CPCLSPEED level)
		{
			// One slot for the enum handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null level becomes Java null.
			__args [0] = new JniArgumentValue (level == null ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSpeed.(Lcom/printer/command/CpclCommand$CPCLSPEED;)V", this, __args);
			// Keeps the CPCLSPEED wrapper reachable until the call returns.
			GC.KeepAlive (level);
		}

		/// <summary>
		/// Callback delegate for addText(TEXT_FONT, int, int, int, String), the overload that takes
		/// a size.
		/// </summary>
		static Delegate cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the five-parameter AddText.
		/// </summary>
		static Delegate GetAddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, three ints, one string handle.
			if (cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_ == null)
				cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_AddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_);
			return cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the five-parameter AddText.
		/// </summary>
		static void n_AddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int size, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed TEXT_FONT constant.
			global::Com.Printer.Command.CpclCommand.TEXT_FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Forwards font, size, x, y and text.
			__this.AddText (font, size, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature takes a CpclCommand$TEXT_FONT, then size, x, y, then a String; size comes
		/// before the coordinates.
		/// </summary>
		[global::Android.Runtime.Register ("addText", "(Lcom/printer/command/CpclCommand$TEXT_FONT;IIILjava/lang/String;)V", "GetAddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IIILjava_lang_String_Handler")]
		public virtual unsafe void AddText (global::Com.Printer.Command.CpclCommand.TEXT_FONT font, int size, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Five slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null font is passed as Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (size);
				__args [2] = new JniArgumentValue (x);
				__args [3] = new JniArgumentValue (y);
				__args [4] = new JniArgumentValue (native_text);
				// Method ID cached under the TEXT_FONT-with-size signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText.(Lcom/printer/command/CpclCommand$TEXT_FONT;IIILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps font reachable through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addText(TEXT_FONT, int, int, String), without a size.
		/// </summary>
		static Delegate cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the four-parameter AddText.
		/// </summary>
		static Delegate GetAddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, two ints, one string handle.
			if (cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ == null)
				cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_);
			return cb_addText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the four-parameter AddText.
		/// </summary>
		static void n_AddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed TEXT_FONT reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.TEXT_FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Calls the four-parameter override.
			__this.AddText (font, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXT_FONT, x, y, then a String. The three AddText overloads
		/// take four, five and six arguments, so a call picks one by count alone.
		/// </summary>
		[global::Android.Runtime.Register ("addText", "(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", "GetAddText_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler")]
		public virtual unsafe void AddText (global::Com.Printer.Command.CpclCommand.TEXT_FONT font, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null font becomes Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				// Method ID cached under the four-parameter signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText.(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps font alive through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addText(TEXTFONT, int, int, String, ALIGNMENT, int), the only
		/// AddText that takes a TEXTFONT.
		/// </summary>
		static Delegate cb_addText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the six-parameter AddText.
		/// </summary>
		static Delegate GetAddText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_IHandler ()
		{
			// Wrapper type: font handle, two ints, text handle, alignment handle, one int.
			if (cb_addText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I == null)
				cb_addText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, int>) n_AddText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I);
			return cb_addText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the six-parameter AddText; it converts two
		/// enums and one string.
		/// </summary>
		static void n_AddText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_I (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text, IntPtr native_align, int n)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed TEXTFONT constant, a different Java enum from TEXT_FONT.
			global::Com.Printer.Command.CpclCommand.TEXTFONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed ALIGNMENT constant.
			global::Com.Printer.Command.CpclCommand.ALIGNMENT align = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (native_align, JniHandleOwnership.DoNotTransfer);
			// Forwards font, x, y, text, align and n in Java order.
			__this.AddText (font, x, y, text, align, n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXTFONT, x, y, a String, a CpclCommand$ALIGNMENT, then an int.
		/// A TEXT_FONT constant does not fit here, even where the constant names look alike, such
		/// as Font24.
		/// </summary>
		[global::Android.Runtime.Register ("addText", "(Lcom/printer/command/CpclCommand$TEXTFONT;IILjava/lang/String;Lcom/printer/command/CpclCommand$ALIGNMENT;I)V", "GetAddText_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_Lcom_printer_command_CpclCommand_ALIGNMENT_IHandler")]
		public virtual unsafe void AddText (global::Com.Printer.Command.CpclCommand.TEXTFONT font, int x, int y, string text, global::Com.Printer.Command.CpclCommand.ALIGNMENT align, int n)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Six slots; the text handle sits in slot three, between y and align, as in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null font is passed as Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				// A null align is likewise passed as Java null.
				__args [4] = new JniArgumentValue (align == null ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
				__args [5] = new JniArgumentValue (n);
				// Method ID cached under the six-parameter signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText.(Lcom/printer/command/CpclCommand$TEXTFONT;IILjava/lang/String;Lcom/printer/command/CpclCommand$ALIGNMENT;I)V", this, __args);
			} finally {
				// Frees the text copy, then keeps both the font and align wrappers reachable until
				// after the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
				GC.KeepAlive (align);
			}
		}

		/// <summary>
		/// Callback delegate for addText180(TEXT_FONT, int, int, String).
		/// </summary>
		static Delegate cb_addText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the four-parameter AddText180.
		/// </summary>
		static Delegate GetAddText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, two ints, one string handle.
			if (cb_addText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ == null)
				cb_addText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AddText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_);
			return cb_addText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the TEXT_FONT AddText180.
		/// </summary>
		static void n_AddText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed TEXT_FONT reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.TEXT_FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Calls the four-parameter override.
			__this.AddText180 (font, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXT_FONT, x, y, then a String.
		/// </summary>
		[global::Android.Runtime.Register ("addText180", "(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", "GetAddText180_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler")]
		public virtual unsafe void AddText180 (global::Com.Printer.Command.CpclCommand.TEXT_FONT font, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null font becomes Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				// Method ID cached under the TEXT_FONT addText180 signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText180.(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps font alive through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addText180(TEXTFONT, int, int, String, int).
		/// </summary>
		static Delegate cb_addText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on the five-parameter AddText180.
		/// </summary>
		static Delegate GetAddText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_IHandler ()
		{
			// Wrapper type: enum handle, two ints, string handle, one int.
			if (cb_addText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I == null)
				cb_addText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_AddText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I);
			return cb_addText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the TEXTFONT AddText180.
		/// </summary>
		static void n_AddText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text, int n)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unwraps the borrowed TEXTFONT constant.
			global::Com.Printer.Command.CpclCommand.TEXTFONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Forwards font, x, y, text and n.
			__this.AddText180 (font, x, y, text, n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXTFONT, x, y, a String, then the int n; the TEXT_FONT
		/// overload has four parameters, so C# tells the two apart by count.
		/// </summary>
		[global::Android.Runtime.Register ("addText180", "(Lcom/printer/command/CpclCommand$TEXTFONT;IILjava/lang/String;I)V", "GetAddText180_Lcom_printer_command_CpclCommand_TEXTFONT_IILjava_lang_String_IHandler")]
		public virtual unsafe void AddText180 (global::Com.Printer.Command.CpclCommand.TEXTFONT font, int x, int y, string text, int n)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Five slots; n comes after the text handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null font becomes Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				__args [4] = new JniArgumentValue (n);
				// Method ID cached under the TEXTFONT addText180 signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText180.(Lcom/printer/command/CpclCommand$TEXTFONT;IILjava/lang/String;I)V", this, __args);
			} finally {
				// Frees the text copy and keeps font alive through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addText270(TEXT_FONT, int, int, String).
		/// </summary>
		static Delegate cb_addText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddText270.
		/// </summary>
		static Delegate GetAddText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, two ints, one string handle.
			if (cb_addText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ == null)
				cb_addText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AddText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_);
			return cb_addText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddText270.
		/// </summary>
		static void n_AddText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed TEXT_FONT reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.TEXT_FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddText270 (font, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXT_FONT, x, y, then a String; there is only this one overload
		/// of AddText270.
		/// </summary>
		[global::Android.Runtime.Register ("addText270", "(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", "GetAddText270_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler")]
		public virtual unsafe void AddText270 (global::Com.Printer.Command.CpclCommand.TEXT_FONT font, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null font becomes Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				// Method ID cached under addText270 with this signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText270.(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps font alive through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addText90(TEXT_FONT, int, int, String).
		/// </summary>
		static Delegate cb_addText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddText90.
		/// </summary>
		static Delegate GetAddText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler ()
		{
			// Wrapper type: one enum handle, two ints, one string handle.
			if (cb_addText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ == null)
				cb_addText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AddText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_);
			return cb_addText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddText90.
		/// </summary>
		static void n_AddText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed TEXT_FONT reference, unwrapped.
			global::Com.Printer.Command.CpclCommand.TEXT_FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.AddText90 (font, x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: a CpclCommand$TEXT_FONT, x, y, then a String; like AddText270, only this one
		/// overload exists.
		/// </summary>
		[global::Android.Runtime.Register ("addText90", "(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", "GetAddText90_Lcom_printer_command_CpclCommand_TEXT_FONT_IILjava_lang_String_Handler")]
		public virtual unsafe void AddText90 (global::Com.Printer.Command.CpclCommand.TEXT_FONT font, int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null font becomes Java null.
				__args [0] = new JniArgumentValue (font == null ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (native_text);
				// Method ID cached under addText90 with this signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addText90.(Lcom/printer/command/CpclCommand$TEXT_FONT;IILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the text copy and keeps font alive through the call.
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Callback delegate for addTextConcat(int, int, String[]).
		/// </summary>
		static Delegate cb_addTextConcat_IIarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddTextConcat.
		/// </summary>
		static Delegate GetAddTextConcat_IIarrayLjava_lang_String_Handler ()
		{
			// Wrapper type: two ints and one array handle.
			if (cb_addTextConcat_IIarrayLjava_lang_String_ == null)
				cb_addTextConcat_IIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AddTextConcat_IIarrayLjava_lang_String_);
			return cb_addTextConcat_IIarrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddTextConcat; the Java String[] is copied into
		/// a managed string[] before the call and back afterwards.
		/// </summary>
		static void n_AddTextConcat_IIarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_var)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed copy of the Java array's elements; the Java caller keeps its
			// reference.
			string[] var = (string[]) JNIEnv.GetArray (native_var, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The override sees and may change only the managed copy.
			__this.AddTextConcat (x, y, var);
			// Writes the managed elements back into the caller's Java array, so element changes
			// made by the override reach Java; skipped when there was no array.
			if (var != null)
				JNIEnv.CopyArray (var, native_var);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II[Ljava/lang/String;)V: x, y, then a Java String array.
		/// </summary>
		[global::Android.Runtime.Register ("addTextConcat", "(II[Ljava/lang/String;)V", "GetAddTextConcat_IIarrayLjava_lang_String_Handler")]
		public virtual unsafe void AddTextConcat (int x, int y, string[] var)
		{
			// Creates a Java String[] holding copies of var's elements; it is made before the try
			// block, so the finally below always has it to work with.
			IntPtr native_var = JNIEnv.NewArray (var);
			try {
				// Three slots: x, y and the array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_var);
				// Method ID cached under addTextConcat.(II[Ljava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTextConcat.(II[Ljava/lang/String;)V", this, __args);
			} finally {
				// All clean-up is skipped when var is null.
				if (var != null) {
					// Copies the Java array's elements back into var, so any element the Java
					// method replaced is replaced in var as well.
					JNIEnv.CopyArray (native_var, var);
					// Releases the Java array after the copy-back, not before, since the copy
					// reads from it.
					JNIEnv.DeleteLocalRef (native_var);
					// Keeps var reachable until clean-up is over.
					GC.KeepAlive (var);
				}
			}
		}

		/// <summary>
		/// Callback delegate for addUserCommand(byte[]).
		/// </summary>
		static Delegate cb_addUserCommand_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddUserCommand.
		/// </summary>
		static Delegate GetAddUserCommand_arrayBHandler ()
		{
			// Wrapper type: one array handle.
			if (cb_addUserCommand_arrayB == null)
				cb_addUserCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUserCommand_arrayB);
			return cb_addUserCommand_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddUserCommand; the Java byte[] round-trips
		/// through a managed copy.
		/// </summary>
		static void n_AddUserCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a managed byte[]; each Java byte's bit pattern is
			// kept, so -1 in Java reads as 255 here.
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees and may change only the managed copy.
			__this.AddUserCommand (command);
			// Writes the managed bytes back into the caller's Java array so changes by the
			// override reach Java.
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ([B)V: a single Java byte array.
		/// </summary>
		[global::Android.Runtime.Register ("addUserCommand", "([B)V", "GetAddUserCommand_arrayBHandler")]
		public virtual unsafe void AddUserCommand (byte[] command)
		{
			// Creates a Java byte[] copy of command before the try block.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				// One slot holding the array handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				// Method ID cached under addUserCommand.([B)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addUserCommand.([B)V", this, __args);
			} finally {
				// Clean-up only happens when command is not null.
				if (command != null) {
					// Copies the Java array back into command, so bytes the Java method changed
					// are changed in the caller's array too.
					JNIEnv.CopyArray (native_command, command);
					// Releases the Java array once the copy-back has read it.
					JNIEnv.DeleteLocalRef (native_command);
					// Keeps command reachable until clean-up is done.
					GC.KeepAlive (command);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the five-argument addVBQrcode overload.
		/// </summary>
		static Delegate cb_addVBQrcode_IIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddVBQrcode(int, int, int, int, string).
		/// </summary>
		static Delegate GetAddVBQrcode_IIIILjava_lang_String_Handler ()
		{
			// Wrapper type: four ints and one string handle, the same shape as the five-argument
			// addBQrcode.
			if (cb_addVBQrcode_IIIILjava_lang_String_ == null)
				cb_addVBQrcode_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_AddVBQrcode_IIIILjava_lang_String_);
			return cb_addVBQrcode_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the five-argument AddVBQrcode.
		/// </summary>
		static void n_AddVBQrcode_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, int n, int u, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Forwards x, y, n, u and text.
			__this.AddVBQrcode (x, y, n, u, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IIIILjava/lang/String;)V, identical to the five-argument addBQrcode; only the
		/// name in the key string selects the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("addVBQrcode", "(IIIILjava/lang/String;)V", "GetAddVBQrcode_IIIILjava_lang_String_Handler")]
		public virtual unsafe void AddVBQrcode (int x, int y, int n, int u, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Five slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (n);
				__args [3] = new JniArgumentValue (u);
				__args [4] = new JniArgumentValue (native_text);
				// Method ID cached under addVBQrcode.(IIIILjava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addVBQrcode.(IIIILjava/lang/String;)V", this, __args);
			} finally {
				// Always frees the text copy.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument addVBQrcode overload.
		/// </summary>
		static Delegate cb_addVBQrcode_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddVBQrcode(int, int, string).
		/// </summary>
		static Delegate GetAddVBQrcode_IILjava_lang_String_Handler ()
		{
			// Wrapper type: two ints and one string handle.
			if (cb_addVBQrcode_IILjava_lang_String_ == null)
				cb_addVBQrcode_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_AddVBQrcode_IILjava_lang_String_);
			return cb_addVBQrcode_IILjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for an override of the three-argument AddVBQrcode.
		/// </summary>
		static void n_AddVBQrcode_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int x, int y, IntPtr native_text)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies text into a managed string.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument override.
			__this.AddVBQrcode (x, y, text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (IILjava/lang/String;)V: x, y, then the String.
		/// </summary>
		[global::Android.Runtime.Register ("addVBQrcode", "(IILjava/lang/String;)V", "GetAddVBQrcode_IILjava_lang_String_Handler")]
		public virtual unsafe void AddVBQrcode (int x, int y, string text)
		{
			// Temporary Java copy of text.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				// Three slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (native_text);
				// Method ID cached under addVBQrcode.(IILjava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addVBQrcode.(IILjava/lang/String;)V", this, __args);
			} finally {
				// Always frees the text copy.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Callback delegate for addWait(int).
		/// </summary>
		static Delegate cb_addWait_I;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on AddWait.
		/// </summary>
		static Delegate GetAddWait_IHandler ()
		{
			// Wrapper type: one int.
			if (cb_addWait_I == null)
				cb_addWait_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddWait_I);
			return cb_addWait_I;
		}

		/// <summary>
		/// Java-to-managed entry for an override of AddWait.
		/// </summary>
		static void n_AddWait_I (IntPtr jnienv, IntPtr native__this, int time)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes time unchanged.
			__this.AddWait (time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)V with time as the only argument; no unit is set or converted on this side.
		/// </summary>
		[global::Android.Runtime.Register ("addWait", "(I)V", "GetAddWait_IHandler")]
		public virtual unsafe void AddWait (int time)
		{
			// One slot for time.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (time);
			// Method ID cached under addWait.(I)V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addWait.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the argument-free clrCommand.
		/// </summary>
		static Delegate cb_clrCommand;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on ClrCommand.
		/// </summary>
		static Delegate GetClrCommandHandler ()
		{
			// Wrapper type: environment and receiver only.
			if (cb_clrCommand == null)
				cb_clrCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClrCommand);
			return cb_clrCommand;
		}

		/// <summary>
		/// Java-to-managed entry for an override of ClrCommand.
		/// </summary>
		static void n_ClrCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the override.
			__this.ClrCommand ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V; as for every member here, any state it touches lives in the Java object,
		/// not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("clrCommand", "()V", "GetClrCommandHandler")]
		public virtual unsafe void ClrCommand ()
		{
			// Null argument pointer.
			JniArgumentValue* __args = null;
			// Method ID cached under clrCommand.()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clrCommand.()V", this, __args);
		}

		/// <summary>
		/// Callback delegate for toHexString1(byte[]), which returns a String.
		/// </summary>
		static Delegate cb_toHexString1_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on ToHexString1.
		/// </summary>
		static Delegate GetToHexString1_arrayBHandler ()
		{
			// A Func rather than an Action because the Java method returns an object, here a
			// String handle.
			if (cb_toHexString1_arrayB == null)
				cb_toHexString1_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToHexString1_arrayB);
			return cb_toHexString1_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for an override of ToHexString1; it converts the array in, the
		/// result string out, and copies the array back.
		/// </summary>
		static IntPtr n_ToHexString1_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_b)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the caller's Java byte array.
			byte[] b = (byte[]) JNIEnv.GetArray (native_b, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the override and turns its result into a new Java String local reference, which
			// the Java caller will own.
			IntPtr __ret = JNIEnv.NewString (__this.ToHexString1 (b));
			// Copies the managed bytes back into the Java array after the override has run, so
			// changes it made are visible to Java.
			if (b != null)
				JNIEnv.CopyArray (b, native_b);
			// Returns the new local reference made for the result.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ([B)Ljava/lang/String;: takes a Java byte array and returns a String.
		/// </summary>
		[global::Android.Runtime.Register ("toHexString1", "([B)Ljava/lang/String;", "GetToHexString1_arrayBHandler")]
		public virtual unsafe string ToHexString1 (byte[] b)
		{
			// Java byte[] copy of b, made before the try block along with the argument slot.
			IntPtr native_b = JNIEnv.NewArray (b);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot holding the array handle.
			__args [0] = new JniArgumentValue (native_b);
			JniObjectReference __result;
			try {
				// Calls the Java method and keeps the returned local reference for conversion.
				__result = _members.InstanceMethods.InvokeVirtualObjectMethod ("toHexString1.([B)Ljava/lang/String;", this, __args);
				// Copies the Java String into a managed string; TransferLocalRef releases the
				// returned reference afterwards.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release of the Java array run only for a non-null b, and run even
				// if the call throws.
				if (b != null) {
					// Copies the Java array back into b, so bytes the Java method changed are
					// changed in b.
					JNIEnv.CopyArray (native_b, b);
					// Frees the Java array after the copy-back has read it.
					JNIEnv.DeleteLocalRef (native_b);
				}
				// Keeps b reachable until the clean-up has finished; it sits outside the null
				// check and so runs in every case.
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// Callback delegate for toHexString2(byte), which returns a String.
		/// </summary>
		static Delegate cb_toHexString2_B;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from the Register attribute on ToHexString2.
		/// </summary>
		static Delegate GetToHexString2_BHandler ()
		{
			// The Java byte arrives as a managed sbyte, since both are signed 8-bit values.
			if (cb_toHexString2_B == null)
				cb_toHexString2_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, IntPtr>) n_ToHexString2_B);
			return cb_toHexString2_B;
		}

		/// <summary>
		/// Java-to-managed entry for an override of ToHexString2.
		/// </summary>
		static IntPtr n_ToHexString2_B (IntPtr jnienv, IntPtr native__this, sbyte b)
		{
			global::Com.Printer.Command.CpclCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the override and returns its result as a new Java String local reference owned
			// by the Java caller.
			return JNIEnv.NewString (__this.ToHexString2 (b));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (B)Ljava/lang/String;: one Java byte in, a String out.
		/// </summary>
		[global::Android.Runtime.Register ("toHexString2", "(B)Ljava/lang/String;", "GetToHexString2_BHandler")]
		public virtual unsafe string ToHexString2 (sbyte b)
		{
			// One slot holding the signed byte.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value is signed, from -128 to 127: to pass the bit pattern 0xFF, write
			// unchecked((sbyte)0xFF), which is -1.
			__args [0] = new JniArgumentValue (b);
			// TransferLocalRef releases the returned String reference once it has been copied to a
			// managed string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toHexString2.(B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$ALIGNMENT, used by both AddJustification overloads and
		/// the six-parameter AddText. Instances are obtained only from Java, through the Center,
		/// Left and Right properties, ValueOf or Values, because the constructor is internal and
		/// only wraps an existing reference.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$ALIGNMENT", DoNotGenerateAcw=true)]
		public sealed class ALIGNMENT : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field CENTER.
			/// </summary>
			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Printer.Command.CpclCommand.ALIGNMENT Center {
				get {
					// Key made of the field name, a dot, then the field's JNI type; _members
					// resolves and caches the field ID under it.
					const string __id = "CENTER.Lcom/printer/command/CpclCommand$ALIGNMENT;";
					// Reads the static field on every access; no managed copy of the constant is
					// kept.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field value arrives as a new local reference and is handed to GetObject
					// with TransferLocalRef, so it is released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field LEFT.
			/// </summary>
			[global::Android.Runtime.Register ("LEFT")]
			public static global::Com.Printer.Command.CpclCommand.ALIGNMENT Left {
				get {
					const string __id = "LEFT.Lcom/printer/command/CpclCommand$ALIGNMENT;";
					// Reads LEFT on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference handed over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field RIGHT.
			/// </summary>
			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Com.Printer.Command.CpclCommand.ALIGNMENT Right {
				get {
					const string __id = "RIGHT.Lcom/printer/command/CpclCommand$ALIGNMENT;";
					// Reads RIGHT on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference handed over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the ALIGNMENT Java class. It is declared after the properties that
			/// use it, but as a static field initializer it has run before any of those properties
			/// can read it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$ALIGNMENT", typeof (global::Com.Printer.Command.CpclCommand.ALIGNMENT));

			/// <summary>
			/// Raw handle of the ALIGNMENT Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the ALIGNMENT Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class used by the virtual or non-virtual call choice; the class is sealed, so
			/// the runtime type always equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal because only the runtime wraps Java ALIGNMENT references; transfer says
			/// whether the wrapper takes over the given reference.
			/// </summary>
			internal ALIGNMENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant.
			/// </summary>
			public unsafe string Value {
				// Links the getter to Java getValue, with no handler, so it cannot be overridden
				// from managed code.
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// InvokeAbstractObjectMethod always makes a virtual call, so it reaches
					// getValue on the constant's actual Java class; a null pointer is passed
					// because there are no arguments.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// TransferLocalRef releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls the Java static valueOf. It matches the exact Java constant name, "CENTER" and
			/// not "Center"; under standard Java enum rules, any other name throws
			/// IllegalArgumentException, which reaches managed code as
			/// Java.Lang.IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$ALIGNMENT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.ALIGNMENT ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One slot holding the name.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A static call, so there is no receiver and no virtual or non-virtual choice.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$ALIGNMENT;", __args);
					// The returned local reference is taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.ALIGNMENT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java values(), which per standard Java enum rules returns a fresh array of
			/// every constant in declaration order; GetArray converts it to a managed array of
			/// wrappers and, through TransferLocalRef, releases the Java array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$ALIGNMENT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.ALIGNMENT[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.ALIGNMENT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$ALIGNMENT;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.ALIGNMENT));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$BARCODERATIO, used as the fourth argument of the two
		/// AddBarcode overloads that take a ratio. The properties are listed by name, with Point3
		/// after Point29, so their order here says nothing about Java ordinal order; Values() gives
		/// that.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$BARCODERATIO", DoNotGenerateAcw=true)]
		public sealed class BARCODERATIO : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field Point0; the Java field names start with
			/// a capital P and are matched exactly.
			/// </summary>
			[global::Android.Runtime.Register ("Point0")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point0 {
				get {
					const string __id = "Point0.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads the static field on each access through the cached field ID.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point1.
			/// </summary>
			[global::Android.Runtime.Register ("Point1")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point1 {
				get {
					const string __id = "Point1.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point1 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point2.
			/// </summary>
			[global::Android.Runtime.Register ("Point2")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point2 {
				get {
					const string __id = "Point2.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point2 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point20.
			/// </summary>
			[global::Android.Runtime.Register ("Point20")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point20 {
				get {
					const string __id = "Point20.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point20 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point21.
			/// </summary>
			[global::Android.Runtime.Register ("Point21")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point21 {
				get {
					const string __id = "Point21.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point21 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point22.
			/// </summary>
			[global::Android.Runtime.Register ("Point22")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point22 {
				get {
					const string __id = "Point22.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point22 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point23.
			/// </summary>
			[global::Android.Runtime.Register ("Point23")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point23 {
				get {
					const string __id = "Point23.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point23 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point24.
			/// </summary>
			[global::Android.Runtime.Register ("Point24")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point24 {
				get {
					const string __id = "Point24.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point24 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point25.
			/// </summary>
			[global::Android.Runtime.Register ("Point25")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point25 {
				get {
					const string __id = "Point25.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point25 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point26.
			/// </summary>
			[global::Android.Runtime.Register ("Point26")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point26 {
				get {
					const string __id = "Point26.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point26 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point27.
			/// </summary>
			[global::Android.Runtime.Register ("Point27")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point27 {
				get {
					const string __id = "Point27.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point27 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point28.
			/// </summary>
			[global::Android.Runtime.Register ("Point28")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point28 {
				get {
					const string __id = "Point28.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point28 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point29.
			/// </summary>
			[global::Android.Runtime.Register ("Point29")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point29 {
				get {
					const string __id = "Point29.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point29 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point3.
			/// </summary>
			[global::Android.Runtime.Register ("Point3")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point3 {
				get {
					const string __id = "Point3.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point3 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point30.
			/// </summary>
			[global::Android.Runtime.Register ("Point30")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point30 {
				get {
					const string __id = "Point30.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point30 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field Point4.
			/// </summary>
			[global::Android.Runtime.Register ("Point4")]
			public static global::Com.Printer.Command.CpclCommand.BARCODERATIO Point4 {
				get {
					const string __id = "Point4.Lcom/printer/command/CpclCommand$BARCODERATIO;";
					// Reads Point4 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the BARCODERATIO Java class, initialized before any of the
			/// properties above first read it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$BARCODERATIO", typeof (global::Com.Printer.Command.CpclCommand.BARCODERATIO));

			/// <summary>
			/// Raw handle of the BARCODERATIO Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the BARCODERATIO Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice; with a sealed class the call is always
			/// virtual.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java BARCODERATIO references.
			/// </summary>
			internal BARCODERATIO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf with the exact constant name, for example "Point20"; unknown
			/// names throw from Java as IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$BARCODERATIO;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.BARCODERATIO ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call; the cached method ID is keyed by the valueOf signature for this
					// enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$BARCODERATIO;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BARCODERATIO> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all BARCODERATIO constants in Java declaration order as a managed array; the
			/// Java array reference is released.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$BARCODERATIO;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.BARCODERATIO[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.BARCODERATIO[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$BARCODERATIO;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.BARCODERATIO));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$BOLD, the argument type of AddSetbold, with the
		/// constants On and Off.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$BOLD", DoNotGenerateAcw=true)]
		public sealed class BOLD : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field OFF.
			/// </summary>
			[global::Android.Runtime.Register ("OFF")]
			public static global::Com.Printer.Command.CpclCommand.BOLD Off {
				get {
					const string __id = "OFF.Lcom/printer/command/CpclCommand$BOLD;";
					// Reads OFF on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BOLD> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field ON.
			/// </summary>
			[global::Android.Runtime.Register ("ON")]
			public static global::Com.Printer.Command.CpclCommand.BOLD On {
				get {
					const string __id = "ON.Lcom/printer/command/CpclCommand$BOLD;";
					// Reads ON on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BOLD> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the BOLD Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$BOLD", typeof (global::Com.Printer.Command.CpclCommand.BOLD));

			/// <summary>
			/// Raw handle of the BOLD Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the BOLD Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java BOLD references.
			/// </summary>
			internal BOLD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf; "ON" and "OFF" are the names the Java fields use, and others
			/// throw from Java.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$BOLD;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.BOLD ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$BOLD;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.BOLD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all BOLD constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$BOLD;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.BOLD[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.BOLD[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$BOLD;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.BOLD));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$COMMAND, the first argument of every AddBarcode and
		/// AddPdf417 overload, with the constants Barcode and Vbarcode.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$COMMAND", DoNotGenerateAcw=true)]
		public sealed class COMMAND : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field BARCODE.
			/// </summary>
			[global::Android.Runtime.Register ("BARCODE")]
			public static global::Com.Printer.Command.CpclCommand.COMMAND Barcode {
				get {
					const string __id = "BARCODE.Lcom/printer/command/CpclCommand$COMMAND;";
					// Reads BARCODE on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field VBARCODE; the managed name is Vbarcode.
			/// </summary>
			[global::Android.Runtime.Register ("VBARCODE")]
			public static global::Com.Printer.Command.CpclCommand.COMMAND Vbarcode {
				get {
					const string __id = "VBARCODE.Lcom/printer/command/CpclCommand$COMMAND;";
					// Reads VBARCODE on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Local reference taken over and released after wrapping.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the COMMAND Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$COMMAND", typeof (global::Com.Printer.Command.CpclCommand.COMMAND));

			/// <summary>
			/// Raw handle of the COMMAND Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the COMMAND Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java COMMAND references.
			/// </summary>
			internal COMMAND (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf with the Java field name, "BARCODE" or "VBARCODE"; the managed
			/// spelling "Vbarcode" does not match.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$COMMAND;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.COMMAND ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$COMMAND;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COMMAND> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all COMMAND constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$COMMAND;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.COMMAND[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.COMMAND[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$COMMAND;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.COMMAND));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$COUNTRY, the argument type of AddCountry. Managed names
		/// are Pascal-cased from the Java field names, EastEurope from EAST_EUROPE for example, and
		/// ValueOf needs the Java form.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$COUNTRY", DoNotGenerateAcw=true)]
		public sealed class COUNTRY : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field ARABIC.
			/// </summary>
			[global::Android.Runtime.Register ("ARABIC")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Arabic {
				get {
					const string __id = "ARABIC.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads ARABIC on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field EAST_EUROPE.
			/// </summary>
			[global::Android.Runtime.Register ("EAST_EUROPE")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY EastEurope {
				get {
					const string __id = "EAST_EUROPE.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads EAST_EUROPE on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FRANCE.
			/// </summary>
			[global::Android.Runtime.Register ("FRANCE")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY France {
				get {
					const string __id = "FRANCE.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads FRANCE on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field GREEK.
			/// </summary>
			[global::Android.Runtime.Register ("GREEK")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Greek {
				get {
					const string __id = "GREEK.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads GREEK on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field HEBREW.
			/// </summary>
			[global::Android.Runtime.Register ("HEBREW")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Hebrew {
				get {
					const string __id = "HEBREW.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads HEBREW on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field IRAN.
			/// </summary>
			[global::Android.Runtime.Register ("IRAN")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Iran {
				get {
					const string __id = "IRAN.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads IRAN on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field IRANII; it is a separate constant from
			/// IRAN.
			/// </summary>
			[global::Android.Runtime.Register ("IRANII")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Iranii {
				get {
					const string __id = "IRANII.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads IRANII on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field KATAKANA.
			/// </summary>
			[global::Android.Runtime.Register ("KATAKANA")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Katakana {
				get {
					const string __id = "KATAKANA.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads KATAKANA on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field LATVIAN.
			/// </summary>
			[global::Android.Runtime.Register ("LATVIAN")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Latvian {
				get {
					const string __id = "LATVIAN.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads LATVIAN on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC1001.
			/// </summary>
			[global::Android.Runtime.Register ("PC1001")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc1001 {
				get {
					const string __id = "PC1001.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC1001 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC747.
			/// </summary>
			[global::Android.Runtime.Register ("PC747")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc747 {
				get {
					const string __id = "PC747.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC747 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC850.
			/// </summary>
			[global::Android.Runtime.Register ("PC850")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc850 {
				get {
					const string __id = "PC850.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC850 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC852.
			/// </summary>
			[global::Android.Runtime.Register ("PC852")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc852 {
				get {
					const string __id = "PC852.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC852 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC858.
			/// </summary>
			[global::Android.Runtime.Register ("PC858")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc858 {
				get {
					const string __id = "PC858.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC858 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC860.
			/// </summary>
			[global::Android.Runtime.Register ("PC860")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc860 {
				get {
					const string __id = "PC860.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC860 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC864.
			/// </summary>
			[global::Android.Runtime.Register ("PC864")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc864 {
				get {
					const string __id = "PC864.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC864 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC865.
			/// </summary>
			[global::Android.Runtime.Register ("PC865")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc865 {
				get {
					const string __id = "PC865.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC865 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PC866.
			/// </summary>
			[global::Android.Runtime.Register ("PC866")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pc866 {
				get {
					const string __id = "PC866.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PC866 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field PT1251.
			/// </summary>
			[global::Android.Runtime.Register ("PT1251")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Pt1251 {
				get {
					const string __id = "PT1251.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads PT1251 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field THAI.
			/// </summary>
			[global::Android.Runtime.Register ("THAI")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Thai {
				get {
					const string __id = "THAI.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads THAI on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field USA.
			/// </summary>
			[global::Android.Runtime.Register ("USA")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Usa {
				get {
					const string __id = "USA.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads USA on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field UYGUR.
			/// </summary>
			[global::Android.Runtime.Register ("UYGUR")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Uygur {
				get {
					const string __id = "UYGUR.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads UYGUR on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field WEST_EUROPE.
			/// </summary>
			[global::Android.Runtime.Register ("WEST_EUROPE")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY WestEurope {
				get {
					const string __id = "WEST_EUROPE.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads WEST_EUROPE on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field WPC1253.
			/// </summary>
			[global::Android.Runtime.Register ("WPC1253")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Wpc1253 {
				get {
					const string __id = "WPC1253.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads WPC1253 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field WPC1254.
			/// </summary>
			[global::Android.Runtime.Register ("WPC1254")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Wpc1254 {
				get {
					const string __id = "WPC1254.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads WPC1254 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field WPC1257.
			/// </summary>
			[global::Android.Runtime.Register ("WPC1257")]
			public static global::Com.Printer.Command.CpclCommand.COUNTRY Wpc1257 {
				get {
					const string __id = "WPC1257.Lcom/printer/command/CpclCommand$COUNTRY;";
					// Reads WPC1257 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the COUNTRY Java class; every property above resolves its field
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$COUNTRY", typeof (global::Com.Printer.Command.CpclCommand.COUNTRY));

			/// <summary>
			/// Raw handle of the COUNTRY Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the COUNTRY Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java COUNTRY references.
			/// </summary>
			internal COUNTRY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf with the Java field name, for example "EAST_EUROPE"; "EastEurope"
			/// throws from Java.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$COUNTRY;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.COUNTRY ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$COUNTRY;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.COUNTRY> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all COUNTRY constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$COUNTRY;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.COUNTRY[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.COUNTRY[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$COUNTRY;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.COUNTRY));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$CPCLBARCODETYPE, the second argument of every AddBarcode
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$CPCLBARCODETYPE", DoNotGenerateAcw=true)]
		public sealed class CPCLBARCODETYPE : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field CODABAR.
			/// </summary>
			[global::Android.Runtime.Register ("CODABAR")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Codabar {
				get {
					const string __id = "CODABAR.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads CODABAR on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field CODE128.
			/// </summary>
			[global::Android.Runtime.Register ("CODE128")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Code128 {
				get {
					const string __id = "CODE128.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads CODE128 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field CODE39.
			/// </summary>
			[global::Android.Runtime.Register ("CODE39")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Code39 {
				get {
					const string __id = "CODE39.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads CODE39 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field CODE93.
			/// </summary>
			[global::Android.Runtime.Register ("CODE93")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Code93 {
				get {
					const string __id = "CODE93.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads CODE93 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field EAN_13; the managed name drops the
			/// underscore.
			/// </summary>
			[global::Android.Runtime.Register ("EAN_13")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Ean13 {
				get {
					const string __id = "EAN_13.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads EAN_13 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field EAN_8.
			/// </summary>
			[global::Android.Runtime.Register ("EAN_8")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE Ean8 {
				get {
					const string __id = "EAN_8.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads EAN_8 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field UPC_A.
			/// </summary>
			[global::Android.Runtime.Register ("UPC_A")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE UpcA {
				get {
					const string __id = "UPC_A.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads UPC_A on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field UPC_E.
			/// </summary>
			[global::Android.Runtime.Register ("UPC_E")]
			public static global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE UpcE {
				get {
					const string __id = "UPC_E.Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;";
					// Reads UPC_E on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the CPCLBARCODETYPE Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$CPCLBARCODETYPE", typeof (global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE));

			/// <summary>
			/// Raw handle of the CPCLBARCODETYPE Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the CPCLBARCODETYPE Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java CPCLBARCODETYPE references.
			/// </summary>
			internal CPCLBARCODETYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf with the Java field name, for example "EAN_13" rather than
			/// "Ean13".
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all CPCLBARCODETYPE constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$CPCLBARCODETYPE;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.CPCLBARCODETYPE));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$CPCLSPEED, the argument type of AddSpeed, with six
		/// constants from Speed0 to Speed5.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$CPCLSPEED", DoNotGenerateAcw=true)]
		public sealed class CPCLSPEED : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field SPEED0.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED0")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed0 {
				get {
					const string __id = "SPEED0.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED0 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field SPEED1.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED1")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed1 {
				get {
					const string __id = "SPEED1.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED1 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field SPEED2.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED2")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed2 {
				get {
					const string __id = "SPEED2.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED2 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field SPEED3.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED3")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed3 {
				get {
					const string __id = "SPEED3.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED3 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field SPEED4.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED4")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed4 {
				get {
					const string __id = "SPEED4.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED4 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field SPEED5.
			/// </summary>
			[global::Android.Runtime.Register ("SPEED5")]
			public static global::Com.Printer.Command.CpclCommand.CPCLSPEED Speed5 {
				get {
					const string __id = "SPEED5.Lcom/printer/command/CpclCommand$CPCLSPEED;";
					// Reads SPEED5 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the CPCLSPEED Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$CPCLSPEED", typeof (global::Com.Printer.Command.CpclCommand.CPCLSPEED));

			/// <summary>
			/// Raw handle of the CPCLSPEED Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the CPCLSPEED Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java CPCLSPEED references.
			/// </summary>
			internal CPCLSPEED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls Java valueOf with the upper-case Java name, for example "SPEED3".
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$CPCLSPEED;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.CPCLSPEED ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$CPCLSPEED;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.CPCLSPEED> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all CPCLSPEED constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$CPCLSPEED;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.CPCLSPEED[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.CPCLSPEED[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$CPCLSPEED;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.CPCLSPEED));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$TEXTFONT, taken by the six-parameter AddText and the
		/// five-parameter AddText180. It is a different Java type from TEXT_FONT: TEXTFONT.Font24
		/// and TEXT_FONT.Font24 cannot stand in for each other.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$TEXTFONT", DoNotGenerateAcw=true)]
		public sealed class TEXTFONT : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field FONT_18.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_18")]
			public static global::Com.Printer.Command.CpclCommand.TEXTFONT Font18 {
				get {
					const string __id = "FONT_18.Lcom/printer/command/CpclCommand$TEXTFONT;";
					// Reads FONT_18 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_24 of TEXTFONT, not of TEXT_FONT.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_24")]
			public static global::Com.Printer.Command.CpclCommand.TEXTFONT Font24 {
				get {
					const string __id = "FONT_24.Lcom/printer/command/CpclCommand$TEXTFONT;";
					// Reads FONT_24 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_32.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_32")]
			public static global::Com.Printer.Command.CpclCommand.TEXTFONT Font32 {
				get {
					const string __id = "FONT_32.Lcom/printer/command/CpclCommand$TEXTFONT;";
					// Reads FONT_32 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the TEXTFONT Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$TEXTFONT", typeof (global::Com.Printer.Command.CpclCommand.TEXTFONT));

			/// <summary>
			/// Raw handle of the TEXTFONT Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the TEXTFONT Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java TEXTFONT references.
			/// </summary>
			internal TEXTFONT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls TEXTFONT's valueOf with the Java name, for example "FONT_18"; a name only
			/// TEXT_FONT has, such as "FONT_0", throws from Java.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$TEXTFONT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.TEXTFONT ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$TEXTFONT;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXTFONT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all TEXTFONT constants in Java declaration order as a managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$TEXTFONT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.TEXTFONT[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.TEXTFONT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$TEXTFONT;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.TEXTFONT));
			}
		}

		/// <summary>
		/// Wraps the Java enum CpclCommand$TEXT_FONT, taken by the four- and five-parameter
		/// AddText, the four-parameter AddText180, AddText90 and AddText270. Its properties are
		/// listed by name, so Font10 comes before Font2, and that order does not reflect Java
		/// ordinals.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/CpclCommand$TEXT_FONT", DoNotGenerateAcw=true)]
		public sealed class TEXT_FONT : global::Java.Lang.Enum {

			/// <summary>
			/// Binds this property to the Java static field FONT_0.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_0")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font0 {
				get {
					const string __id = "FONT_0.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_0 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_1.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_1")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font1 {
				get {
					const string __id = "FONT_1.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_1 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_10.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_10")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font10 {
				get {
					const string __id = "FONT_10.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_10 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_11.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_11")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font11 {
				get {
					const string __id = "FONT_11.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_11 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_13.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_13")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font13 {
				get {
					const string __id = "FONT_13.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_13 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_2.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_2")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font2 {
				get {
					const string __id = "FONT_2.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_2 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_20.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_20")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font20 {
				get {
					const string __id = "FONT_20.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_20 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to TEXT_FONT's own FONT_24 field, separate from TEXTFONT.Font24.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_24")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font24 {
				get {
					const string __id = "FONT_24.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_24 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_3.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_3")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font3 {
				get {
					const string __id = "FONT_3.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_3 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_4.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_4")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font4 {
				get {
					const string __id = "FONT_4.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_4 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_41.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_41")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font41 {
				get {
					const string __id = "FONT_41.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_41 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_42.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_42")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font42 {
				get {
					const string __id = "FONT_42.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_42 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_43.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_43")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font43 {
				get {
					const string __id = "FONT_43.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_43 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_44.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_44")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font44 {
				get {
					const string __id = "FONT_44.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_44 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_45.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_45")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font45 {
				get {
					const string __id = "FONT_45.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_45 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_46.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_46")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font46 {
				get {
					const string __id = "FONT_46.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_46 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_47.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_47")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font47 {
				get {
					const string __id = "FONT_47.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_47 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_48.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_48")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font48 {
				get {
					const string __id = "FONT_48.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_48 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_49.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_49")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font49 {
				get {
					const string __id = "FONT_49.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_49 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_5.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_5")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font5 {
				get {
					const string __id = "FONT_5.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_5 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_55.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_55")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font55 {
				get {
					const string __id = "FONT_55.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_55 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_6.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_6")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font6 {
				get {
					const string __id = "FONT_6.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_6 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_7.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_7")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font7 {
				get {
					const string __id = "FONT_7.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_7 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds this property to the Java static field FONT_8.
			/// </summary>
			[global::Android.Runtime.Register ("FONT_8")]
			public static global::Com.Printer.Command.CpclCommand.TEXT_FONT Font8 {
				get {
					const string __id = "FONT_8.Lcom/printer/command/CpclCommand$TEXT_FONT;";
					// Reads FONT_8 on each access.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__v.Handle, transfer: JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member cache for the TEXT_FONT Java class, shared by all its properties and methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/CpclCommand$TEXT_FONT", typeof (global::Com.Printer.Command.CpclCommand.TEXT_FONT));

			/// <summary>
			/// Raw handle of the TEXT_FONT Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets base-class code resolve members against the TEXT_FONT Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class for the call-dispatch choice.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with GetType() by the Invoke* helpers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal; only the runtime wraps Java TEXT_FONT references.
			/// </summary>
			internal TEXT_FONT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java getValue() on this constant, always virtually.
			/// </summary>
			public unsafe string Value {
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
				get {
					// No arguments, so a null pointer is passed.
					IntPtr __ret = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle;
					// Releases the returned String reference after copying it.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls TEXT_FONT's valueOf with the Java name, for example "FONT_0"; unknown names
			/// throw from Java as IllegalArgumentException.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/CpclCommand$TEXT_FONT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.TEXT_FONT ValueOf (string p0)
			{
				// Temporary Java copy of p0.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to this enum's valueOf.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/printer/command/CpclCommand$TEXT_FONT;", __args);
					// Takes over and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.CpclCommand.TEXT_FONT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name copy in every case.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns all TEXT_FONT constants in Java declaration order as a managed array; the
			/// Java array reference is released after conversion.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/CpclCommand$TEXT_FONT;", "")]
			public static unsafe global::Com.Printer.Command.CpclCommand.TEXT_FONT[] Values ()
			{
				return (global::Com.Printer.Command.CpclCommand.TEXT_FONT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/printer/command/CpclCommand$TEXT_FONT;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.CpclCommand.TEXT_FONT));
			}
		}
	}
}
