/*
 * Lets C# code drive the Java class com/printer/command/GsCommand through JNI. Each public method
 * packs its arguments into a JniArgumentValue buffer and invokes the Java instance method with the
 * same name and signature. Calls also run the other way: each Register attribute names a static
 * connector that lazily builds a delegate around an n_ method. That n_ method turns raw JNI
 * handles back into managed objects and calls the virtual method, so a managed override runs when
 * Java calls in. All lookups go through the shared _members table, and an instance needs its Java
 * handle set by one of the constructors before any method is called.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Printer.Command;

namespace Com.Printer.Command {
	[global::Android.Runtime.Register ("com/printer/command/GsCommand", DoNotGenerateAcw=true)]
	public partial class GsCommand : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member table for com/printer/command/GsCommand. It holds the resolved Java
		/// class and caches the method IDs looked up by the __id strings below, for every instance
		/// and every wrapper in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/printer/command/GsCommand", typeof (GsCommand));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. It hides the base
		/// class's class_ref, so code in this type gets the GsCommand class handle rather than the
		/// base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base-class JNI helpers this class's member table, so method lookups resolve
		/// against GsCommand and not its base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime uses when deciding how to dispatch calls on this instance.
		/// It must stay the GsCommand class, matching ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base class whether the wrapper
		/// takes ownership of the reference or only borrows it; the n_ handlers below reach
		/// wrappers through GetObject with DoNotTransfer.
		/// </summary>
		protected GsCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe GsCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java
			// constructed the object and the runtime is building its managed peer. Creating a
			// second Java object here would leave the managed wrapper tied to the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps must stay in order. StartCreateInstance produces a Java object for
			// the no-argument constructor, using GetType() so a managed subclass is handled as
			// such. SetHandle adopts the returned local reference, and FinishCreateInstance
			// completes construction against the now-bound peer.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached Java-to-managed delegate for addBitmap, built on first request by the connector
		/// below and reused for every later call.
		/// </summary>
		static Delegate cb_addBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddBitmap's Register attribute. Its Action type lists four parameters
		/// (env, this, bitmap, width), and these must match n_AddBitmap's parameter list and the
		/// JNI signature (Landroid/graphics/Bitmap;I)V, or the delegate cannot be bound.
		/// </summary>
		static Delegate GetAddBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_addBitmap_Landroid_graphics_Bitmap_I == null)
				cb_addBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddBitmap_Landroid_graphics_Bitmap_I);
			return cb_addBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// Entry point for Java calls into managed code. It wraps the raw this and bitmap handles
		/// as managed peers and dispatches through the virtual AddBitmap, so a subclass override
		/// runs.
		/// </summary>
		static void n_AddBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int nWidth)
		{
			// DoNotTransfer because both handles belong to the JNI caller, and the wrappers must
			// not release them.
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null bitmap arrives as IntPtr.Zero, GetObject then yields null, and that null
			// is passed on to AddBitmap unchanged.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.AddBitmap (bitmap, nWidth);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties this method to the Java name addBitmap, its JNI signature
		/// and the connector above. The __id string must repeat the same name and signature, since
		/// the member table finds the Java method ID by that exact text.
		/// </summary>
		[Register ("addBitmap", "(Landroid/graphics/Bitmap;I)V", "GetAddBitmap_Landroid_graphics_Bitmap_IHandler")]
		public virtual unsafe void AddBitmap (global::Android.Graphics.Bitmap? bitmap, int nWidth)
		{
			const string __id = "addBitmap.(Landroid/graphics/Bitmap;I)V";
			// One slot per Java parameter, in declaration order: the bitmap reference first, then
			// nWidth as a Java int. The stack buffer only needs to live for this single call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null bitmap becomes IntPtr.Zero, which Java receives as null. The cast to object
			// makes the null test a plain reference comparison.
			__args [0] = new JniArgumentValue ((object) bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [1] = new JniArgumentValue (nWidth);
			// InvokeVirtualVoidMethod chooses between an ordinary virtual Java call and a
			// nonvirtual one, depending on whether this is a managed subclass. That way an
			// override calling base.AddBitmap reaches the Java implementation instead of looping
			// back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed Bitmap wrapper reachable until the Java call returns. Without it,
			// the collector could finalize the wrapper mid-call and release the Java reference
			// whose raw handle was copied into __args.
			GC.KeepAlive (bitmap);
		}

		static Delegate cb_addBrightness_I;
#pragma warning disable 0169
		static Delegate GetAddBrightness_IHandler ()
		{
			if (cb_addBrightness_I == null)
				cb_addBrightness_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddBrightness_I);
			return cb_addBrightness_I;
		}

		static void n_AddBrightness_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddBrightness (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// n is passed straight through as a Java int, with no range check on the managed side. For
		/// example, AddBrightness(3) puts 3 in the single slot and calls addBrightness(I)V. No
		/// KeepAlive is needed because only a value is passed.
		/// </summary>
		[Register ("addBrightness", "(I)V", "GetAddBrightness_IHandler")]
		public virtual unsafe void AddBrightness (int n)
		{
			const string __id = "addBrightness.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same lazy-delegate pattern for addCloseBackLight. The Action has only the env and this
		/// parameters because the signature is ()V.
		/// </summary>
		static Delegate cb_addCloseBackLight;
#pragma warning disable 0169
		static Delegate GetAddCloseBackLightHandler ()
		{
			if (cb_addCloseBackLight == null)
				cb_addCloseBackLight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCloseBackLight);
			return cb_addCloseBackLight;
		}

		static void n_AddCloseBackLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCloseBackLight ();
		}
#pragma warning restore 0169

		[Register ("addCloseBackLight", "()V", "GetAddCloseBackLightHandler")]
		public virtual unsafe void AddCloseBackLight ()
		{
			const string __id = "addCloseBackLight.()V";
			// The signature takes no arguments, so null is passed where the argument buffer would
			// go.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addCloseBackLightTime_II;
#pragma warning disable 0169
		static Delegate GetAddCloseBackLightTime_IIHandler ()
		{
			if (cb_addCloseBackLightTime_II == null)
				cb_addCloseBackLightTime_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddCloseBackLightTime_II);
			return cb_addCloseBackLightTime_II;
		}

		static void n_AddCloseBackLightTime_II (IntPtr jnienv, IntPtr native__this, int L, int H)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCloseBackLightTime (L, H);
		}
#pragma warning restore 0169

		/// <summary>
		/// L goes into slot 0 and H into slot 1. Both are ints, so swapping them would compile and
		/// silently send each value to the other Java parameter. For example,
		/// AddCloseBackLightTime(10, 0) sends L=10 and H=0.
		/// </summary>
		[Register ("addCloseBackLightTime", "(II)V", "GetAddCloseBackLightTime_IIHandler")]
		public virtual unsafe void AddCloseBackLightTime (int L, int H)
		{
			const string __id = "addCloseBackLightTime.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (L);
			__args [1] = new JniArgumentValue (H);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_addCloseCursor;
#pragma warning disable 0169
		static Delegate GetAddCloseCursorHandler ()
		{
			if (cb_addCloseCursor == null)
				cb_addCloseCursor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCloseCursor);
			return cb_addCloseCursor;
		}

		static void n_AddCloseCursor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCloseCursor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and passes null as the buffer, like the other ()V wrappers in this
		/// class.
		/// </summary>
		[Register ("addCloseCursor", "()V", "GetAddCloseCursorHandler")]
		public virtual unsafe void AddCloseCursor ()
		{
			const string __id = "addCloseCursor.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addClr;
#pragma warning disable 0169
		static Delegate GetAddClrHandler ()
		{
			if (cb_addClr == null)
				cb_addClr = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddClr);
			return cb_addClr;
		}

		static void n_AddClr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddClr ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java addClr with no arguments, so its effect depends entirely on the Java
		/// side.
		/// </summary>
		[Register ("addClr", "()V", "GetAddClrHandler")]
		public virtual unsafe void AddClr ()
		{
			const string __id = "addClr.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addClrAndCursorReset;
#pragma warning disable 0169
		static Delegate GetAddClrAndCursorResetHandler ()
		{
			if (cb_addClrAndCursorReset == null)
				cb_addClrAndCursorReset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddClrAndCursorReset);
			return cb_addClrAndCursorReset;
		}

		static void n_AddClrAndCursorReset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddClrAndCursorReset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Single Java call with signature ()V. Any clearing and cursor handling happen inside that
		/// Java method, not in separate managed calls.
		/// </summary>
		[Register ("addClrAndCursorReset", "()V", "GetAddClrAndCursorResetHandler")]
		public virtual unsafe void AddClrAndCursorReset ()
		{
			const string __id = "addClrAndCursorReset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addContrast_I;
#pragma warning disable 0169
		static Delegate GetAddContrast_IHandler ()
		{
			if (cb_addContrast_I == null)
				cb_addContrast_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddContrast_I);
			return cb_addContrast_I;
		}

		static void n_AddContrast_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddContrast (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards n unchanged as a Java int through the same one-slot buffer pattern as
		/// AddBrightness.
		/// </summary>
		[Register ("addContrast", "(I)V", "GetAddContrast_IHandler")]
		public virtual unsafe void AddContrast (int n)
		{
			const string __id = "addContrast.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the addCursorLoca dispatch delegate. Its Action carries two trailing ints to
		/// match n_AddCursorLoca_II and the (II)V signature.
		/// </summary>
		static Delegate cb_addCursorLoca_II;
#pragma warning disable 0169
		static Delegate GetAddCursorLoca_IIHandler ()
		{
			if (cb_addCursorLoca_II == null)
				cb_addCursorLoca_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_AddCursorLoca_II);
			return cb_addCursorLoca_II;
		}

		static void n_AddCursorLoca_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCursorLoca (x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// x fills slot 0 and y fills slot 1, following the Java parameter order. For example,
		/// AddCursorLoca(4, 2) sends x=4 and y=2.
		/// </summary>
		[Register ("addCursorLoca", "(II)V", "GetAddCursorLoca_IIHandler")]
		public virtual unsafe void AddCursorLoca (int x, int y)
		{
			const string __id = "addCursorLoca.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_addObtainAutoCloseBackLightTime;
#pragma warning disable 0169
		static Delegate GetAddObtainAutoCloseBackLightTimeHandler ()
		{
			if (cb_addObtainAutoCloseBackLightTime == null)
				cb_addObtainAutoCloseBackLightTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddObtainAutoCloseBackLightTime);
			return cb_addObtainAutoCloseBackLightTime;
		}

		static void n_AddObtainAutoCloseBackLightTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddObtainAutoCloseBackLightTime ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is declared ()V, so this call returns nothing to the caller even though
		/// the name suggests obtaining a value.
		/// </summary>
		[Register ("addObtainAutoCloseBackLightTime", "()V", "GetAddObtainAutoCloseBackLightTimeHandler")]
		public virtual unsafe void AddObtainAutoCloseBackLightTime ()
		{
			const string __id = "addObtainAutoCloseBackLightTime.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addObtainBackLightState;
#pragma warning disable 0169
		static Delegate GetAddObtainBackLightStateHandler ()
		{
			if (cb_addObtainBackLightState == null)
				cb_addObtainBackLightState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddObtainBackLightState);
			return cb_addObtainBackLightState;
		}

		static void n_AddObtainBackLightState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddObtainBackLightState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Also declared ()V, so no state value comes back through this wrapper.
		/// </summary>
		[Register ("addObtainBackLightState", "()V", "GetAddObtainBackLightStateHandler")]
		public virtual unsafe void AddObtainBackLightState ()
		{
			const string __id = "addObtainBackLightState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addObtainCursorLoca;
#pragma warning disable 0169
		static Delegate GetAddObtainCursorLocaHandler ()
		{
			if (cb_addObtainCursorLoca == null)
				cb_addObtainCursorLoca = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddObtainCursorLoca);
			return cb_addObtainCursorLoca;
		}

		static void n_AddObtainCursorLoca (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddObtainCursorLoca ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns void like the other Obtain wrappers, so the caller receives no cursor location
		/// from this call.
		/// </summary>
		[Register ("addObtainCursorLoca", "()V", "GetAddObtainCursorLocaHandler")]
		public virtual unsafe void AddObtainCursorLoca ()
		{
			const string __id = "addObtainCursorLoca.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addObtainLineAndColumn;
#pragma warning disable 0169
		static Delegate GetAddObtainLineAndColumnHandler ()
		{
			if (cb_addObtainLineAndColumn == null)
				cb_addObtainLineAndColumn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddObtainLineAndColumn);
			return cb_addObtainLineAndColumn;
		}

		static void n_AddObtainLineAndColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddObtainLineAndColumn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No result comes back here either: the Java signature is ()V.
		/// </summary>
		[Register ("addObtainLineAndColumn", "()V", "GetAddObtainLineAndColumnHandler")]
		public virtual unsafe void AddObtainLineAndColumn ()
		{
			const string __id = "addObtainLineAndColumn.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addOpenAutoIndentation_I;
#pragma warning disable 0169
		static Delegate GetAddOpenAutoIndentation_IHandler ()
		{
			if (cb_addOpenAutoIndentation_I == null)
				cb_addOpenAutoIndentation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddOpenAutoIndentation_I);
			return cb_addOpenAutoIndentation_I;
		}

		static void n_AddOpenAutoIndentation_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOpenAutoIndentation (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards n as a Java int in a one-slot buffer, with no managed-side validation of its
		/// range.
		/// </summary>
		[Register ("addOpenAutoIndentation", "(I)V", "GetAddOpenAutoIndentation_IHandler")]
		public virtual unsafe void AddOpenAutoIndentation (int n)
		{
			const string __id = "addOpenAutoIndentation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_addOpenBackLight;
#pragma warning disable 0169
		static Delegate GetAddOpenBackLightHandler ()
		{
			if (cb_addOpenBackLight == null)
				cb_addOpenBackLight = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddOpenBackLight);
			return cb_addOpenBackLight;
		}

		static void n_AddOpenBackLight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOpenBackLight ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument call that takes the same path as AddCloseBackLight but with its own method
		/// ID.
		/// </summary>
		[Register ("addOpenBackLight", "()V", "GetAddOpenBackLightHandler")]
		public virtual unsafe void AddOpenBackLight ()
		{
			const string __id = "addOpenBackLight.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_addOpenCursor;
#pragma warning disable 0169
		static Delegate GetAddOpenCursorHandler ()
		{
			if (cb_addOpenCursor == null)
				cb_addOpenCursor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddOpenCursor);
			return cb_addOpenCursor;
		}

		static void n_AddOpenCursor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddOpenCursor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes null as the argument buffer because addOpenCursor declares no parameters.
		/// </summary>
		[Register ("addOpenCursor", "()V", "GetAddOpenCursorHandler")]
		public virtual unsafe void AddOpenCursor ()
		{
			const string __id = "addOpenCursor.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the addText dispatch delegate. Its Action uses IntPtr for the string because
		/// the Java String arrives as a raw reference, not a managed string.
		/// </summary>
		static Delegate cb_addText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddText_Ljava_lang_String_Handler ()
		{
			if (cb_addText_Ljava_lang_String_ == null)
				cb_addText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddText_Ljava_lang_String_);
			return cb_addText_Ljava_lang_String_;
		}

		static void n_AddText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of native_str.
			// A Java null yields null, and the ! only silences the nullable warning, so AddText
			// can still receive null.
			string? str = Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			__this.AddText (str!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings need extra work compared with the int wrappers. A Java String must be created
		/// before the call and released afterwards, which is why this method has a real finally
		/// block.
		/// </summary>
		[Register ("addText", "(Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (string str)
		{
			// Creates a JNI local reference holding a Java copy of str. Local references are a
			// limited per-frame resource, so this one is freed in finally below.
			IntPtr native_str = JNIEnv.NewString (str);
			const string __id = "addText.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so every string passed in releases its local
				// reference.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		static Delegate cb_addTextAndCursorReset_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTextAndCursorReset_Ljava_lang_String_Handler ()
		{
			if (cb_addTextAndCursorReset_Ljava_lang_String_ == null)
				cb_addTextAndCursorReset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTextAndCursorReset_Ljava_lang_String_);
			return cb_addTextAndCursorReset_Ljava_lang_String_;
		}

		static void n_AddTextAndCursorReset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_str)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? str = Android.Runtime.JNIEnv.GetString (native_str, JniHandleOwnership.DoNotTransfer);
			__this.AddTextAndCursorReset (str!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string marshalling as AddText: a Java String is built from str, passed in slot 0,
		/// then released.
		/// </summary>
		[Register ("addTextAndCursorReset", "(Ljava/lang/String;)V", "GetAddTextAndCursorReset_Ljava_lang_String_Handler")]
		public virtual unsafe void AddTextAndCursorReset (string str)
		{
			IntPtr native_str = JNIEnv.NewString (str);
			const string __id = "addTextAndCursorReset.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference created for str, on both the normal and the
				// exceptional path.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		/// <summary>
		/// Cache for the clrCommand dispatch delegate, filled once by GetClrCommandHandler.
		/// </summary>
		static Delegate cb_clrCommand;
#pragma warning disable 0169
		static Delegate GetClrCommandHandler ()
		{
			if (cb_clrCommand == null)
				cb_clrCommand = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClrCommand);
			return cb_clrCommand;
		}

		static void n_ClrCommand (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.GsCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.GsCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClrCommand ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java clrCommand with no arguments; the managed side holds no state of its own that
		/// would need clearing alongside it.
		/// </summary>
		[Register ("clrCommand", "()V", "GetClrCommandHandler")]
		public virtual unsafe void ClrCommand ()
		{
			const string __id = "clrCommand.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
