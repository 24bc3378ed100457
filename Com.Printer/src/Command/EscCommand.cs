/*
 * Lets C# code drive the Java class com/printer/command/EscCommand through JNI. Each public member
 * packs its arguments into JNI values, looks up the Java method through the shared _members table
 * by an id of the form "name.signature", and calls it on the Java object behind this peer. Calls
 * also run the other way: the static n_ callbacks are reached through the handler names in the
 * Register attributes when Java calls a method that a managed subclass overrides. They rebuild
 * managed arguments and call the virtual C# member. The nested sealed classes wrap the Java enums
 * that many of these methods take. An instance must hold a live Java handle, set by one of its
 * constructors, before any instance member is used.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Java.Util;

namespace Com.Printer.Command {
	/// <summary>
	/// Managed peer of the Java class named in the attribute. DoNotGenerateAcw=true tells the build
	/// not to emit a Java wrapper for this type, because the Java class already exists. A managed
	/// subclass may override any of the virtual members. The connector names in each member's
	/// Register attribute let Java calls reach those overrides through the n_ callbacks further
	/// down.
	/// </summary>
	[global::Android.Runtime.Register ("com/printer/command/EscCommand", DoNotGenerateAcw=true)]
	public class EscCommand : global::Java.Lang.Object {


		/// <summary>
		/// Wraps whatever java.util.Vector reference the Java getCommand method returns. No
		/// elements are copied on the managed side, so the wrapper only views the Java object. Each
		/// read crosses JNI again and may return a new wrapper object.
		/// </summary>
		public virtual unsafe global::Java.Util.Vector Command {
			[global::Android.Runtime.Register ("getCommand", "()Ljava/util/Vector;", "GetGetCommandHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. _members
				// resolves the jmethodID from it, so one wrong character makes the lookup fail at
				// run time, not at compile time.
				const string __id = "getCommand.()Ljava/util/Vector;";
				try {
					// Passing null as the argument pointer matches the empty parameter list in the
					// ()Ljava/util/Vector; signature. The result is a JNI local reference that
					// this call now owns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to the wrapper, which takes care
					// of releasing it. That is why the empty finally has nothing to delete.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passes one STATUS constant to the Java method of the same name. A null status reaches
		/// Java as a null reference; no check is made on the managed side. STATUS.Value can read
		/// the byte that a constant carries.
		/// </summary>
		[global::Android.Runtime.Register ("RealtimeStatusTransmission", "(Lcom/printer/command/EscCommand$STATUS;)V", "GetRealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_Handler")]
		public virtual unsafe void RealtimeStatusTransmission (global::Com.Printer.Command.EscCommand.STATUS status)
		{
			// The $ in EscCommand$STATUS is the JNI spelling of a nested Java class. It has to
			// match the nested enum's own Register name, or the method lookup fails.
			const string __id = "RealtimeStatusTransmission.(Lcom/printer/command/EscCommand$STATUS;)V";
			try {
				// stackalloc puts the one-slot argument buffer on the stack, which is why the
				// method is marked unsafe. The buffer only lives for this call, so nothing has to
				// free it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the peer's existing handle instead of creating a new reference, so there is
				// no local reference to delete afterwards. A null status becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the status peer reachable until Java has returned. Otherwise the GC could
				// finalize it and release the handle already copied into __args while the call is
				// still running.
				GC.KeepAlive (status);
			}
		}

		/// <summary>
		/// Forwards text as a java.lang.String to the Java method addArabicText. The managed string
		/// is copied into a new Java string, so nothing here ties the two strings together after
		/// the call.
		/// </summary>
		[global::Android.Runtime.Register ("addArabicText", "(Ljava/lang/String;)V", "GetAddArabicText_Ljava_lang_String_Handler")]
		public virtual unsafe void AddArabicText (string text)
		{
			const string __id = "addArabicText.(Ljava/lang/String;)V";
			// NewString creates a local reference that this method owns. It is made before the
			// try, so the finally only ever deletes a reference that was actually created.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// If Java throws, the exception comes out of this call, but the finally below
				// still runs first.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string even when the call throws. Local references made from a
				// managed thread are not freed by any returning native frame, so skipping this in
				// a loop would fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Sends content as-is to Java addCODABAR. No character or length check happens on the
		/// managed side, so any limits on barcode content are applied, if at all, by the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("addCODABAR", "(Ljava/lang/String;)V", "GetAddCODABAR_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCODABAR (string content)
		{
			const string __id = "addCODABAR.(Ljava/lang/String;)V";
			// One local reference is created per call and deleted in the finally, so a long run of
			// barcode calls does not build up references.
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same string path as AddCODABAR: build a Java string, call, delete. GenCode128 further
		/// down returns a string built from its content. Nothing in this method calls GenCode128 or
		/// transforms content first.
		/// </summary>
		[global::Android.Runtime.Register ("addCODE128", "(Ljava/lang/String;)V", "GetAddCODE128_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCODE128 (string content)
		{
			const string __id = "addCODE128.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// Virtual dispatch through _members means a Java subclass's override of addCODE128
				// is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Forwards content to addCODE39 with the usual create, call and delete of one Java string.
		/// An empty managed string arrives as an empty Java string, not as null.
		/// </summary>
		[global::Android.Runtime.Register ("addCODE39", "(Ljava/lang/String;)V", "GetAddCODE39_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCODE39 (string content)
		{
			const string __id = "addCODE39.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same marshaling as the other one-string barcode methods; only the Java method id
		/// differs.
		/// </summary>
		[global::Android.Runtime.Register ("addCODE93", "(Ljava/lang/String;)V", "GetAddCODE93_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCODE93 (string content)
		{
			const string __id = "addCODE93.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Calls addCancelKanjiMode with no arguments. The null argument pointer and the empty
		/// finally reflect that there is nothing to marshal or release. It is the opposite pair of
		/// AddSelectKanjiMode.
		/// </summary>
		[global::Android.Runtime.Register ("addCancelKanjiMode", "()V", "GetAddCancelKanjiModeHandler")]
		public virtual unsafe void AddCancelKanjiMode ()
		{
			const string __id = "addCancelKanjiMode.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// n is a Java byte, so the range is -128 to 127. To send an unsigned value above 127, cast
		/// it unchecked; for example unchecked((sbyte)200) is -56 and carries the same eight bits.
		/// </summary>
		[global::Android.Runtime.Register ("addCancelUserDefinedCharacters", "(B)V", "GetAddCancelUserDefinedCharacters_BHandler")]
		public virtual unsafe void AddCancelUserDefinedCharacters (sbyte n)
		{
			const string __id = "addCancelUserDefinedCharacters.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitive arguments are stored in the slot by value, so there is no handle to
				// keep alive and the finally stays empty.
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// length crosses JNI as a Java byte with no range check here. A managed 0 reaches Java as
		/// 0, and a negative sbyte stays negative on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("addCutAndFeedPaper", "(B)V", "GetAddCutAndFeedPaper_BHandler")]
		public virtual unsafe void AddCutAndFeedPaper (sbyte length)
		{
			const string __id = "addCutAndFeedPaper.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Calls addCutPaper with no arguments. Like the other no-argument calls it allocates no
		/// JNI buffer.
		/// </summary>
		[global::Android.Runtime.Register ("addCutPaper", "()V", "GetAddCutPaperHandler")]
		public virtual unsafe void AddCutPaper ()
		{
			const string __id = "addCutPaper.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Turns the managed Bitmap array into a new Java Bitmap[] whose slots hold the existing
		/// Bitmap handles. Java sees the same Bitmap objects, not copies of their pixels.
		/// </summary>
		[global::Android.Runtime.Register ("addDownloadNvBitImage", "([Landroid/graphics/Bitmap;)V", "GetAddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void AddDownloadNvBitImage (global::Android.Graphics.Bitmap[] bitmap)
		{
			const string __id = "addDownloadNvBitImage.([Landroid/graphics/Bitmap;)V";
			// NewArray creates the Java array and returns a local reference this method owns. It
			// is freed below only when the managed array is non-null.
			IntPtr native_bitmap = JNIEnv.NewArray (bitmap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bitmap);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// A null managed array has no Java copy to sync, so the copy-back and delete are
				// skipped.
				if (bitmap != null) {
					// Copies the Java array slots back into bitmap. If the Java method put a
					// different Bitmap into a slot, the caller's array shows it after the call.
					JNIEnv.CopyArray (native_bitmap, bitmap);
					JNIEnv.DeleteLocalRef (native_bitmap);
					// Keeps the array and its Bitmap peers alive until the copy-back has finished
					// reading them.
					GC.KeepAlive (bitmap);
				}
			}
		}

		/// <summary>
		/// Forwards content to addEAN13. The number of digits is not checked here, so a 12-digit
		/// and a 13-digit string are both passed through as they are.
		/// </summary>
		[global::Android.Runtime.Register ("addEAN13", "(Ljava/lang/String;)V", "GetAddEAN13_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEAN13 (string content)
		{
			const string __id = "addEAN13.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same one-string marshaling as AddEAN13, aimed at the Java method addEAN8.
		/// </summary>
		[global::Android.Runtime.Register ("addEAN8", "(Ljava/lang/String;)V", "GetAddEAN8_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEAN8 (string content)
		{
			const string __id = "addEAN8.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// foot is LabelCommand's FOOT enum, not one of EscCommand's own. Its handle, or null, goes
		/// first, then t1 and t2 as Java bytes, following the signature
		/// (Lcom/printer/command/LabelCommand$FOOT;BB)V.
		/// </summary>
		[global::Android.Runtime.Register ("addGeneratePlus", "(Lcom/printer/command/LabelCommand$FOOT;BB)V", "GetAddGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BBHandler")]
		public virtual unsafe void AddGeneratePlus (global::Com.Printer.Command.LabelCommand.FOOT foot, sbyte t1, sbyte t2)
		{
			const string __id = "addGeneratePlus.(Lcom/printer/command/LabelCommand$FOOT;BB)V";
			try {
				// Three slots are filled in signature order. Writing t2 into slot 1 and t1 into
				// slot 2 would still compile and run, but would swap their meaning in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((foot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) foot).Handle);
				__args [1] = new JniArgumentValue (t1);
				__args [2] = new JniArgumentValue (t2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only foot needs keeping alive. t1 and t2 were copied by value into the buffer.
				GC.KeepAlive (foot);
			}
		}

		/// <summary>
		/// Same shape as AddGeneratePlus with one byte, t, instead of two. The Java method name is
		/// spelled as shown in the id and must stay that way.
		/// </summary>
		[global::Android.Runtime.Register ("addGeneratePluseAtRealtime", "(Lcom/printer/command/LabelCommand$FOOT;B)V", "GetAddGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_BHandler")]
		public virtual unsafe void AddGeneratePluseAtRealtime (global::Com.Printer.Command.LabelCommand.FOOT foot, sbyte t)
		{
			const string __id = "addGeneratePluseAtRealtime.(Lcom/printer/command/LabelCommand$FOOT;B)V";
			try {
				// Two slots, the FOOT handle and then t, as (LabelCommand$FOOT;B) requires.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((foot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) foot).Handle);
				__args [1] = new JniArgumentValue (t);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (foot);
			}
		}

		/// <summary>
		/// Calls addHorTab with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("addHorTab", "()V", "GetAddHorTabHandler")]
		public virtual unsafe void AddHorTab ()
		{
			const string __id = "addHorTab.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Forwards content to addITF as one Java string. Any check on its length or characters
		/// lives in Java.
		/// </summary>
		[global::Android.Runtime.Register ("addITF", "(Ljava/lang/String;)V", "GetAddITF_Ljava_lang_String_Handler")]
		public virtual unsafe void AddITF (string content)
		{
			const string __id = "addITF.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Calls addInitializePrinter with no arguments. Nothing here clears the managed side:
		/// state held in the Java object, such as whatever Command returns, is left to the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("addInitializePrinter", "()V", "GetAddInitializePrinterHandler")]
		public virtual unsafe void AddInitializePrinter ()
		{
			const string __id = "addInitializePrinter.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes the Bitmap handle, or null, followed by nWidth and nMode as full 32-bit Java
		/// ints, unlike the byte parameters elsewhere. Java reads the same Bitmap object, so its
		/// pixels are not copied here.
		/// </summary>
		[global::Android.Runtime.Register ("addOriginRastBitImage", "(Landroid/graphics/Bitmap;II)V", "GetAddOriginRastBitImage_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddOriginRastBitImage (global::Android.Graphics.Bitmap bitmap, int nWidth, int nMode)
		{
			const string __id = "addOriginRastBitImage.(Landroid/graphics/Bitmap;II)V";
			try {
				// The slot order bitmap, nWidth, nMode matches (Landroid/graphics/Bitmap;II). The
				// two ints have the same type, so swapping them would not be caught by the
				// compiler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (nWidth);
				__args [2] = new JniArgumentValue (nMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bitmap peer alive until Java returns, so its native pixels stay valid
				// while Java reads them.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// n is a signed Java byte. Values 0 to 127 pass as written; larger counts need the
		/// unchecked cast described at AddCancelUserDefinedCharacters.
		/// </summary>
		[global::Android.Runtime.Register ("addPrintAndFeedLines", "(B)V", "GetAddPrintAndFeedLines_BHandler")]
		public virtual unsafe void AddPrintAndFeedLines (sbyte n)
		{
			const string __id = "addPrintAndFeedLines.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same one-byte marshaling as AddPrintAndFeedLines, but the Java method is
		/// addPrintAndFeedPaper. Which unit n counts in is up to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("addPrintAndFeedPaper", "(B)V", "GetAddPrintAndFeedPaper_BHandler")]
		public virtual unsafe void AddPrintAndFeedPaper (sbyte n)
		{
			const string __id = "addPrintAndFeedPaper.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Calls addPrintAndLineFeed with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("addPrintAndLineFeed", "()V", "GetAddPrintAndLineFeedHandler")]
		public virtual unsafe void AddPrintAndLineFeed ()
		{
			const string __id = "addPrintAndLineFeed.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// n and mode are two Java bytes, filled in that order. Reversing them would compile but
		/// change their meaning.
		/// </summary>
		[global::Android.Runtime.Register ("addPrintNvBitmap", "(BB)V", "GetAddPrintNvBitmap_BBHandler")]
		public virtual unsafe void AddPrintNvBitmap (sbyte n, sbyte mode)
		{
			const string __id = "addPrintNvBitmap.(BB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				__args [1] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes no content of its own. Among these wrappers, only AddStoreQRCodeData carries QR
		/// data into the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("addPrintQRCode", "()V", "GetAddPrintQRCodeHandler")]
		public virtual unsafe void AddPrintQRCode ()
		{
			const string __id = "addPrintQRCode.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls addQueryPrinterStatus with no arguments. Any reply from a device is not returned
		/// here, since the method is void.
		/// </summary>
		[global::Android.Runtime.Register ("addQueryPrinterStatus", "()V", "GetAddQueryPrinterStatusHandler")]
		public virtual unsafe void AddQueryPrinterStatus ()
		{
			const string __id = "addQueryPrinterStatus.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Marshals like AddOriginRastBitImage, namely Bitmap handle, nWidth and nMode, but calls
		/// addRastBitImage.
		/// </summary>
		[global::Android.Runtime.Register ("addRastBitImage", "(Landroid/graphics/Bitmap;II)V", "GetAddRastBitImage_Landroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddRastBitImage (global::Android.Graphics.Bitmap bitmap, int nWidth, int nMode)
		{
			const string __id = "addRastBitImage.(Landroid/graphics/Bitmap;II)V";
			try {
				// Three slots in the order of (Landroid/graphics/Bitmap;II). A null bitmap is sent
				// as a null reference, not rejected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (nWidth);
				__args [2] = new JniArgumentValue (nMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Adds a fourth int, method, after nWidth and nMode. The rest works as in AddRastBitImage.
		/// </summary>
		[global::Android.Runtime.Register ("addRastBitImageWithMethod", "(Landroid/graphics/Bitmap;III)V", "GetAddRastBitImageWithMethod_Landroid_graphics_Bitmap_IIIHandler")]
		public virtual unsafe void AddRastBitImageWithMethod (global::Android.Graphics.Bitmap bitmap, int nWidth, int nMode, int method)
		{
			const string __id = "addRastBitImageWithMethod.(Landroid/graphics/Bitmap;III)V";
			try {
				// Four slots: the handle, then three ints in the order nWidth, nMode, method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (nWidth);
				__args [2] = new JniArgumentValue (nMode);
				__args [3] = new JniArgumentValue (method);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Sends one FONT constant, or null, to addSelectCharacterFont. FONT exposes two constants
		/// as properties, Fonta and Fontb.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectCharacterFont", "(Lcom/printer/command/EscCommand$FONT;)V", "GetAddSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_Handler")]
		public virtual unsafe void AddSelectCharacterFont (global::Com.Printer.Command.EscCommand.FONT font)
		{
			const string __id = "addSelectCharacterFont.(Lcom/printer/command/EscCommand$FONT;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// Sends a CODEPAGE constant to addSelectCodePage. This wrapper does not connect the choice
		/// to the charset that AddText(text, charsetName) uses.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectCodePage", "(Lcom/printer/command/EscCommand$CODEPAGE;)V", "GetAddSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_Handler")]
		public virtual unsafe void AddSelectCodePage (global::Com.Printer.Command.EscCommand.CODEPAGE page)
		{
			const string __id = "addSelectCodePage.(Lcom/printer/command/EscCommand$CODEPAGE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (page);
			}
		}

		/// <summary>
		/// Calls the Java method with no arguments. The Java name in the id must match the Java
		/// declaration letter for letter, whatever the C# name is.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectDefualtLineSpacing", "()V", "GetAddSelectDefualtLineSpacingHandler")]
		public virtual unsafe void AddSelectDefualtLineSpacing ()
		{
			const string __id = "addSelectDefualtLineSpacing.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// n goes over as a signed Java byte. Which values Java accepts for the error correction
		/// level is not checked here.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectErrorCorrectionLevelForQRCode", "(B)V", "GetAddSelectErrorCorrectionLevelForQRCode_BHandler")]
		public virtual unsafe void AddSelectErrorCorrectionLevelForQRCode (sbyte n)
		{
			const string __id = "addSelectErrorCorrectionLevelForQRCode.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Sends a CHARACTER_SET constant, or null, as a single reference argument.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectInternationalCharacterSet", "(Lcom/printer/command/EscCommand$CHARACTER_SET;)V", "GetAddSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_Handler")]
		public virtual unsafe void AddSelectInternationalCharacterSet (global::Com.Printer.Command.EscCommand.CHARACTER_SET set)
		{
			const string __id = "addSelectInternationalCharacterSet.(Lcom/printer/command/EscCommand$CHARACTER_SET;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((set == null) ? IntPtr.Zero : ((global::Java.Lang.Object) set).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (set);
			}
		}

		/// <summary>
		/// Sends a JUSTIFICATION constant. Its three properties are Center, Left and Right.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectJustification", "(Lcom/printer/command/EscCommand$JUSTIFICATION;)V", "GetAddSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_Handler")]
		public virtual unsafe void AddSelectJustification (global::Com.Printer.Command.EscCommand.JUSTIFICATION just)
		{
			const string __id = "addSelectJustification.(Lcom/printer/command/EscCommand$JUSTIFICATION;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((just == null) ? IntPtr.Zero : ((global::Java.Lang.Object) just).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (just);
			}
		}

		/// <summary>
		/// Calls addSelectKanjiMode with no arguments. AddCancelKanjiMode is the matching call.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectKanjiMode", "()V", "GetAddSelectKanjiModeHandler")]
		public virtual unsafe void AddSelectKanjiMode ()
		{
			const string __id = "addSelectKanjiMode.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Takes one ENABLE value, On or Off. Its handle, or null, is the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectOrCancelUserDefineCharacter", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSelectOrCancelUserDefineCharacter (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addSelectOrCancelUserDefineCharacter.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enable);
			}
		}

		/// <summary>
		/// Sends one FONT and four ENABLE values to addSelectPrintModes in a single call. Note that
		/// underline here is an ENABLE, not an UNDERLINE_MODE as in AddTurnUnderlineModeOnOrOff.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectPrintModes", "(Lcom/printer/command/EscCommand$FONT;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSelectPrintModes (global::Com.Printer.Command.EscCommand.FONT font, global::Com.Printer.Command.EscCommand.ENABLE emphasized, global::Com.Printer.Command.EscCommand.ENABLE doubleheight, global::Com.Printer.Command.EscCommand.ENABLE doublewidth, global::Com.Printer.Command.EscCommand.ENABLE underline)
		{
			const string __id = "addSelectPrintModes.(Lcom/printer/command/EscCommand$FONT;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				// Five slots in signature order: FONT, then emphasized, doubleheight, doublewidth,
				// underline. The four ENABLE arguments share one type, so the compiler cannot
				// catch them being passed in the wrong order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				__args [1] = new JniArgumentValue ((emphasized == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emphasized).Handle);
				__args [2] = new JniArgumentValue ((doubleheight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doubleheight).Handle);
				__args [3] = new JniArgumentValue ((doublewidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doublewidth).Handle);
				__args [4] = new JniArgumentValue ((underline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) underline).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All five peers are kept alive, not just the first, because each handle was
				// copied into __args and must stay valid until Java returns.
				GC.KeepAlive (font);
				GC.KeepAlive (emphasized);
				GC.KeepAlive (doubleheight);
				GC.KeepAlive (doublewidth);
				GC.KeepAlive (underline);
			}
		}

		/// <summary>
		/// Sends an HRI_POSITION constant: Above, AboveAndBelow, Below or NoPrint, or null.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectPrintingPositionForHRICharacters", "(Lcom/printer/command/EscCommand$HRI_POSITION;)V", "GetAddSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_Handler")]
		public virtual unsafe void AddSelectPrintingPositionForHRICharacters (global::Com.Printer.Command.EscCommand.HRI_POSITION position)
		{
			const string __id = "addSelectPrintingPositionForHRICharacters.(Lcom/printer/command/EscCommand$HRI_POSITION;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// n is one signed Java byte. No range is enforced here for the QR module size.
		/// </summary>
		[global::Android.Runtime.Register ("addSelectSizeOfModuleForQRCode", "(B)V", "GetAddSelectSizeOfModuleForQRCode_BHandler")]
		public virtual unsafe void AddSelectSizeOfModuleForQRCode (sbyte n)
		{
			const string __id = "addSelectSizeOfModuleForQRCode.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// n is a Java short, -32768 to 32767. For an unsigned 16-bit value such as 40000, pass
		/// unchecked((short)40000), which is -25536 and has the same bits.
		/// </summary>
		[global::Android.Runtime.Register ("addSetAbsolutePrintPosition", "(S)V", "GetAddSetAbsolutePrintPosition_SHandler")]
		public virtual unsafe void AddSetAbsolutePrintPosition (short n)
		{
			const string __id = "addSetAbsolutePrintPosition.(S)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Sends one ENABLE value to addSetAutoSatusBack. The Java name in the id has to stay
		/// spelled exactly as the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("addSetAutoSatusBack", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetAutoSatusBack (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addSetAutoSatusBack.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enable);
			}
		}

		/// <summary>
		/// height crosses JNI as a signed byte. A height of 200 has to be sent as
		/// unchecked((sbyte)200), which is -56.
		/// </summary>
		[global::Android.Runtime.Register ("addSetBarcodeHeight", "(B)V", "GetAddSetBarcodeHeight_BHandler")]
		public virtual unsafe void AddSetBarcodeHeight (sbyte height)
		{
			const string __id = "addSetBarcodeHeight.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same one-byte path as AddSetBarcodeHeight, aimed at addSetBarcodeWidth.
		/// </summary>
		[global::Android.Runtime.Register ("addSetBarcodeWidth", "(B)V", "GetAddSetBarcodeWidth_BHandler")]
		public virtual unsafe void AddSetBarcodeWidth (sbyte width)
		{
			const string __id = "addSetBarcodeWidth.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes a WIDTH_ZOOM and a HEIGHT_ZOOM. They are distinct types, so unlike same-typed
		/// pairs, width and height cannot be swapped by mistake at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("addSetCharcterSize", "(Lcom/printer/command/EscCommand$WIDTH_ZOOM;Lcom/printer/command/EscCommand$HEIGHT_ZOOM;)V", "GetAddSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_Handler")]
		public virtual unsafe void AddSetCharcterSize (global::Com.Printer.Command.EscCommand.WIDTH_ZOOM width, global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM height)
		{
			const string __id = "addSetCharcterSize.(Lcom/printer/command/EscCommand$WIDTH_ZOOM;Lcom/printer/command/EscCommand$HEIGHT_ZOOM;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is width and slot 1 is height, matching (WIDTH_ZOOM;HEIGHT_ZOOM). A null
				// for either one passes as a null reference.
				__args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both zoom peers are kept alive until the call ends, since both handles sit in
				// the buffer.
				GC.KeepAlive (width);
				GC.KeepAlive (height);
			}
		}

		/// <summary>
		/// Uses the same FONT enum as AddSelectCharacterFont but calls a different Java method,
		/// addSetFontForHRICharacter.
		/// </summary>
		[global::Android.Runtime.Register ("addSetFontForHRICharacter", "(Lcom/printer/command/EscCommand$FONT;)V", "GetAddSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_Handler")]
		public virtual unsafe void AddSetFontForHRICharacter (global::Com.Printer.Command.EscCommand.FONT font)
		{
			const string __id = "addSetFontForHRICharacter.(Lcom/printer/command/EscCommand$FONT;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((font == null) ? IntPtr.Zero : ((global::Java.Lang.Object) font).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (font);
			}
		}

		/// <summary>
		/// x then y, two signed Java bytes, in signature order. Both are passed unchanged, zero
		/// included.
		/// </summary>
		[global::Android.Runtime.Register ("addSetHorAndVerMotionUnits", "(BB)V", "GetAddSetHorAndVerMotionUnits_BBHandler")]
		public virtual unsafe void AddSetHorAndVerMotionUnits (sbyte x, sbyte y)
		{
			const string __id = "addSetHorAndVerMotionUnits.(BB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Three ENABLE values in the order DoubleWidth, DoubleHeight, Underline.
		/// AddSelectPrintModes takes double height before double width, so copying arguments
		/// between the two calls needs care.
		/// </summary>
		[global::Android.Runtime.Register ("addSetKanjiFontMode", "(Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetKanjiFontMode (global::Com.Printer.Command.EscCommand.ENABLE DoubleWidth, global::Com.Printer.Command.EscCommand.ENABLE DoubleHeight, global::Com.Printer.Command.EscCommand.ENABLE Underline)
		{
			const string __id = "addSetKanjiFontMode.(Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				// Three slots in the parameter order above. All share one type, so only the order
				// defines meaning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((DoubleWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) DoubleWidth).Handle);
				__args [1] = new JniArgumentValue ((DoubleHeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) DoubleHeight).Handle);
				__args [2] = new JniArgumentValue ((Underline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) Underline).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (DoubleWidth);
				GC.KeepAlive (DoubleHeight);
				GC.KeepAlive (Underline);
			}
		}

		/// <summary>
		/// left then right, two signed Java bytes, filled in that order.
		/// </summary>
		[global::Android.Runtime.Register ("addSetKanjiLefttandRightSpace", "(BB)V", "GetAddSetKanjiLefttandRightSpace_BBHandler")]
		public virtual unsafe void AddSetKanjiLefttandRightSpace (sbyte left, sbyte right)
		{
			const string __id = "addSetKanjiLefttandRightSpace.(BB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (right);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Takes an UNDERLINE_MODE, with properties Off, Underline1dot and Underline2dot, rather
		/// than an ENABLE.
		/// </summary>
		[global::Android.Runtime.Register ("addSetKanjiUnderLine", "(Lcom/printer/command/EscCommand$UNDERLINE_MODE;)V", "GetAddSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_Handler")]
		public virtual unsafe void AddSetKanjiUnderLine (global::Com.Printer.Command.EscCommand.UNDERLINE_MODE underline)
		{
			const string __id = "addSetKanjiUnderLine.(Lcom/printer/command/EscCommand$UNDERLINE_MODE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((underline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) underline).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (underline);
			}
		}

		/// <summary>
		/// n is a signed Java short, passed unchanged. A margin above 32767 needs an unchecked
		/// cast, as at AddSetAbsolutePrintPosition.
		/// </summary>
		[global::Android.Runtime.Register ("addSetLeftMargin", "(S)V", "GetAddSetLeftMargin_SHandler")]
		public virtual unsafe void AddSetLeftMargin (short n)
		{
			const string __id = "addSetLeftMargin.(S)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// n is a signed Java byte. For values 128 to 255, see the unchecked cast at
		/// AddCancelUserDefinedCharacters.
		/// </summary>
		[global::Android.Runtime.Register ("addSetLineSpacing", "(B)V", "GetAddSetLineSpacing_BHandler")]
		public virtual unsafe void AddSetLineSpacing (sbyte n)
		{
			const string __id = "addSetLineSpacing.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// width is a signed Java short, with the same range rules as AddSetLeftMargin.
		/// </summary>
		[global::Android.Runtime.Register ("addSetPrintingAreaWidth", "(S)V", "GetAddSetPrintingAreaWidth_SHandler")]
		public virtual unsafe void AddSetPrintingAreaWidth (short width)
		{
			const string __id = "addSetPrintingAreaWidth.(S)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One ENABLE value sent to addSetQuadrupleModeForKanji.
		/// </summary>
		[global::Android.Runtime.Register ("addSetQuadrupleModeForKanji", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddSetQuadrupleModeForKanji (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addSetQuadrupleModeForKanji.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enable);
			}
		}

		/// <summary>
		/// n is a signed short, and a negative n reaches Java as negative. For example -10 arrives
		/// as -10; no clamping happens here.
		/// </summary>
		[global::Android.Runtime.Register ("addSetRelativePrintPositon", "(S)V", "GetAddSetRelativePrintPositon_SHandler")]
		public virtual unsafe void AddSetRelativePrintPositon (short n)
		{
			const string __id = "addSetRelativePrintPositon.(S)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// One signed byte n, passed unchanged to addSetRightSideCharacterSpacing.
		/// </summary>
		[global::Android.Runtime.Register ("addSetRightSideCharacterSpacing", "(B)V", "GetAddSetRightSideCharacterSpacing_BHandler")]
		public virtual unsafe void AddSetRightSideCharacterSpacing (sbyte n)
		{
			const string __id = "addSetRightSideCharacterSpacing.(B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// n then t, two signed bytes. Their units and limits are defined by the Java method, not
		/// checked here.
		/// </summary>
		[global::Android.Runtime.Register ("addSound", "(BB)V", "GetAddSound_BBHandler")]
		public virtual unsafe void AddSound (sbyte n, sbyte t)
		{
			const string __id = "addSound.(BB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				__args [1] = new JniArgumentValue (t);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Forwards content as one Java string to addStoreQRCodeData. It is the only QR wrapper
		/// here that takes data. AddPrintQRCode takes none.
		/// </summary>
		[global::Android.Runtime.Register ("addStoreQRCodeData", "(Ljava/lang/String;)V", "GetAddStoreQRCodeData_Ljava_lang_String_Handler")]
		public virtual unsafe void AddStoreQRCodeData (string content)
		{
			const string __id = "addStoreQRCodeData.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// One-string overload. The Java method decides how text becomes bytes. The two-argument
		/// overload lets the caller name a charset instead.
		/// </summary>
		[global::Android.Runtime.Register ("addText", "(Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (string text)
		{
			const string __id = "addText.(Ljava/lang/String;)V";
			// One local reference is created for text and released in the finally below.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Passes text and charsetName as two Java strings. charsetName is not checked on the
		/// managed side, so an unknown name only fails if the Java method rejects it.
		/// </summary>
		[global::Android.Runtime.Register ("addText", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddText_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddText (string text, string charsetName)
		{
			const string __id = "addText.(Ljava/lang/String;Ljava/lang/String;)V";
			// Two Java strings are created before the call; each is a local reference owned by
			// this method.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_charsetName = JNIEnv.NewString (charsetName);
			try {
				// Slot order text, charsetName matches (Ljava/lang/String;Ljava/lang/String;).
				// Both are strings, so swapping them would compile.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_charsetName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are released whether the call succeeds or throws. The
				// order of the two deletes does not matter to JNI.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		/// <summary>
		/// One ENABLE value, named enabel here, sent to addTurn90ClockWiseRotatin. The Java name in
		/// the id must stay exactly as declared in Java.
		/// </summary>
		[global::Android.Runtime.Register ("addTurn90ClockWiseRotatin", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurn90ClockWiseRotatin (global::Com.Printer.Command.EscCommand.ENABLE enabel)
		{
			const string __id = "addTurn90ClockWiseRotatin.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enabel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enabel);
			}
		}

		/// <summary>
		/// Same single-ENABLE marshaling as the rotation call, aimed at addTurnDoubleStrikeOnOrOff.
		/// </summary>
		[global::Android.Runtime.Register ("addTurnDoubleStrikeOnOrOff", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnDoubleStrikeOnOrOff (global::Com.Printer.Command.EscCommand.ENABLE enabel)
		{
			const string __id = "addTurnDoubleStrikeOnOrOff.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enabel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enabel);
			}
		}

		/// <summary>
		/// One ENABLE value sent to addTurnEmphasizedModeOnOrOff. AddSelectPrintModes also carries
		/// an emphasized flag, in its second position.
		/// </summary>
		[global::Android.Runtime.Register ("addTurnEmphasizedModeOnOrOff", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnEmphasizedModeOnOrOff (global::Com.Printer.Command.EscCommand.ENABLE enabel)
		{
			const string __id = "addTurnEmphasizedModeOnOrOff.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enabel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enabel);
			}
		}

		/// <summary>
		/// One ENABLE value sent to addTurnReverseModeOnOrOff, with null passed through as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("addTurnReverseModeOnOrOff", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnReverseModeOnOrOff (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addTurnReverseModeOnOrOff.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enable);
			}
		}

		/// <summary>
		/// Takes an UNDERLINE_MODE, not an ENABLE, so a dot width can be chosen rather than just on
		/// or off.
		/// </summary>
		[global::Android.Runtime.Register ("addTurnUnderlineModeOnOrOff", "(Lcom/printer/command/EscCommand$UNDERLINE_MODE;)V", "GetAddTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_Handler")]
		public virtual unsafe void AddTurnUnderlineModeOnOrOff (global::Com.Printer.Command.EscCommand.UNDERLINE_MODE underline)
		{
			const string __id = "addTurnUnderlineModeOnOrOff.(Lcom/printer/command/EscCommand$UNDERLINE_MODE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((underline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) underline).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (underline);
			}
		}

		/// <summary>
		/// One ENABLE value sent to addTurnUpsideDownModeOnOrOff.
		/// </summary>
		[global::Android.Runtime.Register ("addTurnUpsideDownModeOnOrOff", "(Lcom/printer/command/EscCommand$ENABLE;)V", "GetAddTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler")]
		public virtual unsafe void AddTurnUpsideDownModeOnOrOff (global::Com.Printer.Command.EscCommand.ENABLE enable)
		{
			const string __id = "addTurnUpsideDownModeOnOrOff.(Lcom/printer/command/EscCommand$ENABLE;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (enable);
			}
		}

		/// <summary>
		/// Forwards content to addUPCA as one Java string, with the usual create, call and delete.
		/// </summary>
		[global::Android.Runtime.Register ("addUPCA", "(Ljava/lang/String;)V", "GetAddUPCA_Ljava_lang_String_Handler")]
		public virtual unsafe void AddUPCA (string content)
		{
			const string __id = "addUPCA.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same as AddUPCA but calls addUPCE.
		/// </summary>
		[global::Android.Runtime.Register ("addUPCE", "(Ljava/lang/String;)V", "GetAddUPCE_Ljava_lang_String_Handler")]
		public virtual unsafe void AddUPCE (string content)
		{
			const string __id = "addUPCE.(Ljava/lang/String;)V";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Copies command into a new Java byte[]. A C# byte (0 to 255) and a Java byte (-128 to
		/// 127) share the same bits, so 0xFF arrives in Java as -1 and comes back as 0xFF.
		/// </summary>
		[global::Android.Runtime.Register ("addUserCommand", "([B)V", "GetAddUserCommand_arrayBHandler")]
		public virtual unsafe void AddUserCommand (byte[] command)
		{
			const string __id = "addUserCommand.([B)V";
			// NewArray returns a local reference to the Java copy. It is released below only if
			// command was non-null.
			IntPtr native_command = JNIEnv.NewArray (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (command != null) {
					// Copies the Java array back over command. Any bytes the Java method changed
					// in place overwrite the caller's array once the call returns.
					JNIEnv.CopyArray (native_command, command);
					JNIEnv.DeleteLocalRef (native_command);
					// Keeps the managed array alive until the copy-back is done.
					GC.KeepAlive (command);
				}
			}
		}

		/// <summary>
		/// Returns the Java string that genCode128 builds from content, as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("genCode128", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenCode128_Ljava_lang_String_Handler")]
		public virtual unsafe string GenCode128 (string content)
		{
			const string __id = "genCode128.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// An object-returning call, unlike the void add methods. The result is a local
				// reference to a java.lang.String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef converts the Java result into a managed string
				// and releases its local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted here. The result's reference was already
				// handed off on the line above.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same shape as GenCode128 but calls genCodeB. Content goes in and a managed copy of the
		/// Java result comes out.
		/// </summary>
		[global::Android.Runtime.Register ("genCodeB", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenCodeB_Ljava_lang_String_Handler")]
		public virtual unsafe string GenCodeB (string content)
		{
			const string __id = "genCodeB.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Same shape as GenCodeB, calling genCodeC.
		/// </summary>
		[global::Android.Runtime.Register ("genCodeC", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenCodeC_Ljava_lang_String_Handler")]
		public virtual unsafe string GenCodeC (string content)
		{
			const string __id = "genCodeC.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_content = JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Cached connector delegate for getCommand. It stays null until GetGetCommandHandler first
		/// runs, and is shared by all instances.
		/// </summary>
		static Delegate cb_getCommand;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Command's getter names this method. The runtime calls it when
		/// registering natives for a managed subclass, so renaming it would break that wiring.
		/// </summary>
		static Delegate GetGetCommandHandler ()
		{
			// Built once on first request and reused afterwards. CreateDelegate wraps n_GetCommand
			// so that a managed exception is reported to Java rather than crossing the JNI
			// boundary.
			if (cb_getCommand == null)
				cb_getCommand = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommand);
			return cb_getCommand;
		}

		/// <summary>
		/// Entry point for Java calls to getCommand on a managed subclass. It finds the managed
		/// peer, reads the virtual Command property so an override answers, and returns a reference
		/// Java can own.
		/// </summary>
		static IntPtr n_GetCommand (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the native__this reference belongs to the Java caller. Taking
			// it over would lead to a double release.
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive. Returning the
			// wrapper's own handle would give Java a reference the wrapper may later release.
			return JNIEnv.ToLocalJniHandle (__this.Command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for RealtimeStatusTransmission, shared by all instances and set on
		/// first use.
		/// </summary>
		static Delegate cb_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_;
#pragma warning disable 0169
		/// <summary>
		/// The handler named in RealtimeStatusTransmission's Register attribute. It creates the
		/// delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetRealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_Handler ()
		{
			if (cb_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_ == null)
				cb_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_);
			return cb_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_;
		}

		/// <summary>
		/// Called by Java with the STATUS argument as a raw handle. It wraps the handle without
		/// taking ownership, then calls the virtual managed method so a subclass override runs.
		/// </summary>
		static void n_RealtimeStatusTransmission_Lcom_printer_command_EscCommand_STATUS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_status gives a null managed status, which then flows into the override
			// unchanged.
			global::Com.Printer.Command.EscCommand.STATUS status = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (native_status, JniHandleOwnership.DoNotTransfer);
			__this.RealtimeStatusTransmission (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addArabicText.
		/// </summary>
		static Delegate cb_addArabicText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_AddArabicText_Ljava_lang_String_ on first request,
		/// then returns the same instance.
		/// </summary>
		static Delegate GetAddArabicText_Ljava_lang_String_Handler ()
		{
			if (cb_addArabicText_Ljava_lang_String_ == null)
				cb_addArabicText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddArabicText_Ljava_lang_String_);
			return cb_addArabicText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for addArabicText. GetString copies the Java text into a managed
		/// string, then the override receives it.
		/// </summary>
		static void n_AddArabicText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_text owned by the Java caller, so no delete happens
			// here.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.AddArabicText (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCODABAR.
		/// </summary>
		static Delegate cb_addCODABAR_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCODABAR_Ljava_lang_String_Handler ()
		{
			if (cb_addCODABAR_Ljava_lang_String_ == null)
				cb_addCODABAR_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCODABAR_Ljava_lang_String_);
			return cb_addCODABAR_Ljava_lang_String_;
		}

		/// <summary>
		/// Rebuilds content from the Java string and calls AddCODABAR on the managed peer. An
		/// override there replaces the forwarding done by the base method.
		/// </summary>
		static void n_AddCODABAR_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddCODABAR (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCODE128.
		/// </summary>
		static Delegate cb_addCODE128_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCODE128_Ljava_lang_String_Handler ()
		{
			if (cb_addCODE128_Ljava_lang_String_ == null)
				cb_addCODE128_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCODE128_Ljava_lang_String_);
			return cb_addCODE128_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side calls to addCODE128 arrive here. The handle is wrapped without taking
		/// ownership and the virtual AddCODE128 runs.
		/// </summary>
		static void n_AddCODE128_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddCODE128 (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCODE39.
		/// </summary>
		static Delegate cb_addCODE39_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCODE39_Ljava_lang_String_Handler ()
		{
			if (cb_addCODE39_Ljava_lang_String_ == null)
				cb_addCODE39_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCODE39_Ljava_lang_String_);
			return cb_addCODE39_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the CODE128 callback, ending in the virtual AddCODE39.
		/// </summary>
		static void n_AddCODE39_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddCODE39 (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCODE93.
		/// </summary>
		static Delegate cb_addCODE93_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCODE93_Ljava_lang_String_Handler ()
		{
			if (cb_addCODE93_Ljava_lang_String_ == null)
				cb_addCODE93_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCODE93_Ljava_lang_String_);
			return cb_addCODE93_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddCODE93 on the peer found for native__this.
		/// </summary>
		static void n_AddCODE93_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddCODE93 (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for the no-argument addCancelKanjiMode.
		/// </summary>
		static Delegate cb_addCancelKanjiMode;
#pragma warning disable 0169
		/// <summary>
		/// The Action&lt;IntPtr, IntPtr&gt; delegate type matches a callback that only receives the
		/// JNI environment and this.
		/// </summary>
		static Delegate GetAddCancelKanjiModeHandler ()
		{
			if (cb_addCancelKanjiMode == null)
				cb_addCancelKanjiMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCancelKanjiMode);
			return cb_addCancelKanjiMode;
		}

		/// <summary>
		/// With nothing to convert, it only resolves the peer and calls the virtual
		/// AddCancelKanjiMode.
		/// </summary>
		static void n_AddCancelKanjiMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCancelKanjiMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCancelUserDefinedCharacters.
		/// </summary>
		static Delegate cb_addCancelUserDefinedCharacters_B;
#pragma warning disable 0169
		/// <summary>
		/// The sbyte in the delegate type matches the Java byte parameter B, so the value arrives
		/// without conversion.
		/// </summary>
		static Delegate GetAddCancelUserDefinedCharacters_BHandler ()
		{
			if (cb_addCancelUserDefinedCharacters_B == null)
				cb_addCancelUserDefinedCharacters_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddCancelUserDefinedCharacters_B);
			return cb_addCancelUserDefinedCharacters_B;
		}

		/// <summary>
		/// The byte n arrives by value, so only the peer lookup is needed before the call.
		/// </summary>
		static void n_AddCancelUserDefinedCharacters_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCancelUserDefinedCharacters (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCutAndFeedPaper.
		/// </summary>
		static Delegate cb_addCutAndFeedPaper_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCutAndFeedPaper_BHandler ()
		{
			if (cb_addCutAndFeedPaper_B == null)
				cb_addCutAndFeedPaper_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddCutAndFeedPaper_B);
			return cb_addCutAndFeedPaper_B;
		}

		/// <summary>
		/// Hands the Java byte length straight to the virtual AddCutAndFeedPaper.
		/// </summary>
		static void n_AddCutAndFeedPaper_B (IntPtr jnienv, IntPtr native__this, sbyte length)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCutAndFeedPaper (length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addCutPaper.
		/// </summary>
		static Delegate cb_addCutPaper;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddCutPaperHandler ()
		{
			if (cb_addCutPaper == null)
				cb_addCutPaper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddCutPaper);
			return cb_addCutPaper;
		}

		/// <summary>
		/// Resolves the peer and calls AddCutPaper. No arguments cross the boundary.
		/// </summary>
		static void n_AddCutPaper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddCutPaper ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addDownloadNvBitImage.
		/// </summary>
		static Delegate cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_Handler ()
		{
			if (cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ == null)
				cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_);
			return cb_addDownloadNvBitImage_arrayLandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed path for a Bitmap array. It is the reverse of the managed method: copy
		/// in, call, copy back.
		/// </summary>
		static void n_AddDownloadNvBitImage_arrayLandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed Bitmap[] from the Java array without taking over
			// native_bitmap.
			global::Android.Graphics.Bitmap[] bitmap = (global::Android.Graphics.Bitmap[]) JNIEnv.GetArray (native_bitmap, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Bitmap));
			// The override may replace slots in the managed array; the copy-back below carries
			// those changes to Java.
			__this.AddDownloadNvBitImage (bitmap);
			// Only a non-null array is copied back. A null Java array gives a null managed array
			// with nothing to sync.
			if (bitmap != null)
				JNIEnv.CopyArray (bitmap, native_bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addEAN13.
		/// </summary>
		static Delegate cb_addEAN13_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddEAN13_Ljava_lang_String_Handler ()
		{
			if (cb_addEAN13_Ljava_lang_String_ == null)
				cb_addEAN13_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEAN13_Ljava_lang_String_);
			return cb_addEAN13_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddEAN13. The string reference still belongs to the
		/// Java caller.
		/// </summary>
		static void n_AddEAN13_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddEAN13 (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addEAN8.
		/// </summary>
		static Delegate cb_addEAN8_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddEAN8_Ljava_lang_String_Handler ()
		{
			if (cb_addEAN8_Ljava_lang_String_ == null)
				cb_addEAN8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEAN8_Ljava_lang_String_);
			return cb_addEAN8_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddEAN8 on the resolved peer.
		/// </summary>
		static void n_AddEAN8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddEAN8 (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addGeneratePlus.
		/// </summary>
		static Delegate cb_addGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists the FOOT handle as IntPtr followed by two sbyte values,
		/// mirroring the signature's (FOOT;BB).
		/// </summary>
		static Delegate GetAddGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BBHandler ()
		{
			if (cb_addGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB == null)
				cb_addGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte, sbyte>) n_AddGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB);
			return cb_addGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB;
		}

		/// <summary>
		/// Wraps native_foot as a LabelCommand.FOOT peer, passes t1 and t2 by value, and calls the
		/// virtual AddGeneratePlus.
		/// </summary>
		static void n_AddGeneratePlus_Lcom_printer_command_LabelCommand_FOOT_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_foot, sbyte t1, sbyte t2)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FOOT foot = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FOOT> (native_foot, JniHandleOwnership.DoNotTransfer);
			__this.AddGeneratePlus (foot, t1, t2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addGeneratePluseAtRealtime.
		/// </summary>
		static Delegate cb_addGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_BHandler ()
		{
			if (cb_addGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B == null)
				cb_addGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, sbyte>) n_AddGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B);
			return cb_addGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B;
		}

		/// <summary>
		/// Same as the addGeneratePlus callback but with the single byte t.
		/// </summary>
		static void n_AddGeneratePluseAtRealtime_Lcom_printer_command_LabelCommand_FOOT_B (IntPtr jnienv, IntPtr native__this, IntPtr native_foot, sbyte t)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.LabelCommand.FOOT foot = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.LabelCommand.FOOT> (native_foot, JniHandleOwnership.DoNotTransfer);
			__this.AddGeneratePluseAtRealtime (foot, t);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addHorTab.
		/// </summary>
		static Delegate cb_addHorTab;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddHorTabHandler ()
		{
			if (cb_addHorTab == null)
				cb_addHorTab = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddHorTab);
			return cb_addHorTab;
		}

		/// <summary>
		/// Resolves the peer and calls AddHorTab.
		/// </summary>
		static void n_AddHorTab (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddHorTab ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addITF.
		/// </summary>
		static Delegate cb_addITF_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddITF_Ljava_lang_String_Handler ()
		{
			if (cb_addITF_Ljava_lang_String_ == null)
				cb_addITF_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddITF_Ljava_lang_String_);
			return cb_addITF_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddITF.
		/// </summary>
		static void n_AddITF_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddITF (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addInitializePrinter.
		/// </summary>
		static Delegate cb_addInitializePrinter;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddInitializePrinterHandler ()
		{
			if (cb_addInitializePrinter == null)
				cb_addInitializePrinter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddInitializePrinter);
			return cb_addInitializePrinter;
		}

		/// <summary>
		/// Resolves the peer and calls AddInitializePrinter. An override can add work before or
		/// after calling the base method.
		/// </summary>
		static void n_AddInitializePrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddInitializePrinter ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addOriginRastBitImage.
		/// </summary>
		static Delegate cb_addOriginRastBitImage_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetAddOriginRastBitImage_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_addOriginRastBitImage_Landroid_graphics_Bitmap_II == null)
				cb_addOriginRastBitImage_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddOriginRastBitImage_Landroid_graphics_Bitmap_II);
			return cb_addOriginRastBitImage_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Wraps native_bitmap as a Bitmap peer without taking ownership, then passes nWidth and
		/// nMode unchanged.
		/// </summary>
		static void n_AddOriginRastBitImage_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int nWidth, int nMode)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.AddOriginRastBitImage (bitmap, nWidth, nMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addPrintAndFeedLines.
		/// </summary>
		static Delegate cb_addPrintAndFeedLines_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddPrintAndFeedLines_BHandler ()
		{
			if (cb_addPrintAndFeedLines_B == null)
				cb_addPrintAndFeedLines_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddPrintAndFeedLines_B);
			return cb_addPrintAndFeedLines_B;
		}

		/// <summary>
		/// Passes the Java byte n straight through to AddPrintAndFeedLines.
		/// </summary>
		static void n_AddPrintAndFeedLines_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndFeedLines (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addPrintAndFeedPaper.
		/// </summary>
		static Delegate cb_addPrintAndFeedPaper_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddPrintAndFeedPaper_BHandler ()
		{
			if (cb_addPrintAndFeedPaper_B == null)
				cb_addPrintAndFeedPaper_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddPrintAndFeedPaper_B);
			return cb_addPrintAndFeedPaper_B;
		}

		/// <summary>
		/// Passes n straight through to AddPrintAndFeedPaper.
		/// </summary>
		static void n_AddPrintAndFeedPaper_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndFeedPaper (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addPrintAndLineFeed.
		/// </summary>
		static Delegate cb_addPrintAndLineFeed;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddPrintAndLineFeedHandler ()
		{
			if (cb_addPrintAndLineFeed == null)
				cb_addPrintAndLineFeed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddPrintAndLineFeed);
			return cb_addPrintAndLineFeed;
		}

		/// <summary>
		/// Resolves the peer and calls AddPrintAndLineFeed.
		/// </summary>
		static void n_AddPrintAndLineFeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintAndLineFeed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addPrintNvBitmap.
		/// </summary>
		static Delegate cb_addPrintNvBitmap_BB;
#pragma warning disable 0169
		/// <summary>
		/// Two sbyte parameters in the delegate match the (BB) signature.
		/// </summary>
		static Delegate GetAddPrintNvBitmap_BBHandler ()
		{
			if (cb_addPrintNvBitmap_BB == null)
				cb_addPrintNvBitmap_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddPrintNvBitmap_BB);
			return cb_addPrintNvBitmap_BB;
		}

		/// <summary>
		/// Passes n and mode in the order Java supplied them.
		/// </summary>
		static void n_AddPrintNvBitmap_BB (IntPtr jnienv, IntPtr native__this, sbyte n, sbyte mode)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintNvBitmap (n, mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addPrintQRCode.
		/// </summary>
		static Delegate cb_addPrintQRCode;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddPrintQRCodeHandler ()
		{
			if (cb_addPrintQRCode == null)
				cb_addPrintQRCode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddPrintQRCode);
			return cb_addPrintQRCode;
		}

		/// <summary>
		/// Resolves the peer and calls AddPrintQRCode.
		/// </summary>
		static void n_AddPrintQRCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddPrintQRCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addQueryPrinterStatus.
		/// </summary>
		static Delegate cb_addQueryPrinterStatus;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddQueryPrinterStatusHandler ()
		{
			if (cb_addQueryPrinterStatus == null)
				cb_addQueryPrinterStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddQueryPrinterStatus);
			return cb_addQueryPrinterStatus;
		}

		/// <summary>
		/// Resolves the peer and calls AddQueryPrinterStatus.
		/// </summary>
		static void n_AddQueryPrinterStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddQueryPrinterStatus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addRastBitImage.
		/// </summary>
		static Delegate cb_addRastBitImage_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddRastBitImage_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_addRastBitImage_Landroid_graphics_Bitmap_II == null)
				cb_addRastBitImage_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_AddRastBitImage_Landroid_graphics_Bitmap_II);
			return cb_addRastBitImage_Landroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Wraps the Bitmap handle and forwards nWidth and nMode to the virtual AddRastBitImage.
		/// </summary>
		static void n_AddRastBitImage_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int nWidth, int nMode)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.AddRastBitImage (bitmap, nWidth, nMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addRastBitImageWithMethod.
		/// </summary>
		static Delegate cb_addRastBitImageWithMethod_Landroid_graphics_Bitmap_III;
#pragma warning disable 0169
		/// <summary>
		/// Three int parameters in the delegate match the (Bitmap;III) signature.
		/// </summary>
		static Delegate GetAddRastBitImageWithMethod_Landroid_graphics_Bitmap_IIIHandler ()
		{
			if (cb_addRastBitImageWithMethod_Landroid_graphics_Bitmap_III == null)
				cb_addRastBitImageWithMethod_Landroid_graphics_Bitmap_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_AddRastBitImageWithMethod_Landroid_graphics_Bitmap_III);
			return cb_addRastBitImageWithMethod_Landroid_graphics_Bitmap_III;
		}

		/// <summary>
		/// Wraps the Bitmap, then forwards nWidth, nMode and method in signature order.
		/// </summary>
		static void n_AddRastBitImageWithMethod_Landroid_graphics_Bitmap_III (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int nWidth, int nMode, int method)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.AddRastBitImageWithMethod (bitmap, nWidth, nMode, method);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectCharacterFont.
		/// </summary>
		static Delegate cb_addSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_Handler ()
		{
			if (cb_addSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_ == null)
				cb_addSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_);
			return cb_addSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_;
		}

		/// <summary>
		/// Wraps native_font as a FONT peer and calls AddSelectCharacterFont.
		/// </summary>
		static void n_AddSelectCharacterFont_Lcom_printer_command_EscCommand_FONT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectCharacterFont (font);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectCodePage.
		/// </summary>
		static Delegate cb_addSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_Handler ()
		{
			if (cb_addSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_ == null)
				cb_addSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_);
			return cb_addSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_;
		}

		/// <summary>
		/// Wraps native_page as a CODEPAGE peer and calls AddSelectCodePage.
		/// </summary>
		static void n_AddSelectCodePage_Lcom_printer_command_EscCommand_CODEPAGE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_page)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.CODEPAGE page = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (native_page, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectCodePage (page);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectDefualtLineSpacing. Its name carries the same spelling as
		/// the Java method.
		/// </summary>
		static Delegate cb_addSelectDefualtLineSpacing;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectDefualtLineSpacingHandler ()
		{
			if (cb_addSelectDefualtLineSpacing == null)
				cb_addSelectDefualtLineSpacing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSelectDefualtLineSpacing);
			return cb_addSelectDefualtLineSpacing;
		}

		/// <summary>
		/// Resolves the peer and calls the matching no-argument managed method.
		/// </summary>
		static void n_AddSelectDefualtLineSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectDefualtLineSpacing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectErrorCorrectionLevelForQRCode.
		/// </summary>
		static Delegate cb_addSelectErrorCorrectionLevelForQRCode_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectErrorCorrectionLevelForQRCode_BHandler ()
		{
			if (cb_addSelectErrorCorrectionLevelForQRCode_B == null)
				cb_addSelectErrorCorrectionLevelForQRCode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSelectErrorCorrectionLevelForQRCode_B);
			return cb_addSelectErrorCorrectionLevelForQRCode_B;
		}

		/// <summary>
		/// Passes n through to AddSelectErrorCorrectionLevelForQRCode.
		/// </summary>
		static void n_AddSelectErrorCorrectionLevelForQRCode_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectErrorCorrectionLevelForQRCode (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectInternationalCharacterSet.
		/// </summary>
		static Delegate cb_addSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_Handler ()
		{
			if (cb_addSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_ == null)
				cb_addSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_);
			return cb_addSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_;
		}

		/// <summary>
		/// Wraps native_set as a CHARACTER_SET peer and calls the virtual method.
		/// </summary>
		static void n_AddSelectInternationalCharacterSet_Lcom_printer_command_EscCommand_CHARACTER_SET_ (IntPtr jnienv, IntPtr native__this, IntPtr native_set)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.CHARACTER_SET set = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (native_set, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectInternationalCharacterSet (set);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectJustification.
		/// </summary>
		static Delegate cb_addSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_Handler ()
		{
			if (cb_addSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_ == null)
				cb_addSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_);
			return cb_addSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_;
		}

		/// <summary>
		/// Wraps native_just as a JUSTIFICATION peer and calls AddSelectJustification.
		/// </summary>
		static void n_AddSelectJustification_Lcom_printer_command_EscCommand_JUSTIFICATION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_just)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.JUSTIFICATION just = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.JUSTIFICATION> (native_just, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectJustification (just);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectKanjiMode.
		/// </summary>
		static Delegate cb_addSelectKanjiMode;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectKanjiModeHandler ()
		{
			if (cb_addSelectKanjiMode == null)
				cb_addSelectKanjiMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddSelectKanjiMode);
			return cb_addSelectKanjiMode;
		}

		/// <summary>
		/// Resolves the peer and calls AddSelectKanjiMode.
		/// </summary>
		static void n_AddSelectKanjiMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectKanjiMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectOrCancelUserDefineCharacter.
		/// </summary>
		static Delegate cb_addSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enable as an ENABLE peer and calls the virtual method.
		/// </summary>
		static void n_AddSelectOrCancelUserDefineCharacter_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectOrCancelUserDefineCharacter (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectPrintModes. The long name encodes all five parameter
		/// types.
		/// </summary>
		static Delegate cb_addSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// The seven IntPtr parameters are the JNI environment, this, and the five enum handles.
		/// </summary>
		static Delegate GetAddSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps each of the five handles separately and calls AddSelectPrintModes in the Java
		/// order: font, emphasized, doubleheight, doublewidth, underline.
		/// </summary>
		static void n_AddSelectPrintModes_Lcom_printer_command_EscCommand_FONT_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font, IntPtr native_emphasized, IntPtr native_doubleheight, IntPtr native_doublewidth, IntPtr native_underline)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null handle in any position gives a null managed argument in that position. None
			// of the five is checked.
			global::Com.Printer.Command.EscCommand.FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE emphasized = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_emphasized, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE doubleheight = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_doubleheight, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE doublewidth = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_doublewidth, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE underline = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_underline, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectPrintModes (font, emphasized, doubleheight, doublewidth, underline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectPrintingPositionForHRICharacters.
		/// </summary>
		static Delegate cb_addSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_Handler ()
		{
			if (cb_addSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_ == null)
				cb_addSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_);
			return cb_addSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_;
		}

		/// <summary>
		/// Wraps native_position as an HRI_POSITION peer and calls the virtual method.
		/// </summary>
		static void n_AddSelectPrintingPositionForHRICharacters_Lcom_printer_command_EscCommand_HRI_POSITION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.HRI_POSITION position = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectPrintingPositionForHRICharacters (position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSelectSizeOfModuleForQRCode.
		/// </summary>
		static Delegate cb_addSelectSizeOfModuleForQRCode_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSelectSizeOfModuleForQRCode_BHandler ()
		{
			if (cb_addSelectSizeOfModuleForQRCode_B == null)
				cb_addSelectSizeOfModuleForQRCode_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSelectSizeOfModuleForQRCode_B);
			return cb_addSelectSizeOfModuleForQRCode_B;
		}

		/// <summary>
		/// Passes n through to AddSelectSizeOfModuleForQRCode.
		/// </summary>
		static void n_AddSelectSizeOfModuleForQRCode_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSelectSizeOfModuleForQRCode (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetAbsolutePrintPosition.
		/// </summary>
		static Delegate cb_addSetAbsolutePrintPosition_S;
#pragma warning disable 0169
		/// <summary>
		/// The short in the delegate type matches the Java short parameter S.
		/// </summary>
		static Delegate GetAddSetAbsolutePrintPosition_SHandler ()
		{
			if (cb_addSetAbsolutePrintPosition_S == null)
				cb_addSetAbsolutePrintPosition_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetAbsolutePrintPosition_S);
			return cb_addSetAbsolutePrintPosition_S;
		}

		/// <summary>
		/// Passes the Java short n through unchanged.
		/// </summary>
		static void n_AddSetAbsolutePrintPosition_S (IntPtr jnienv, IntPtr native__this, short n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetAbsolutePrintPosition (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetAutoSatusBack.
		/// </summary>
		static Delegate cb_addSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enable and calls AddSetAutoSatusBack.
		/// </summary>
		static void n_AddSetAutoSatusBack_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddSetAutoSatusBack (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetBarcodeHeight.
		/// </summary>
		static Delegate cb_addSetBarcodeHeight_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetBarcodeHeight_BHandler ()
		{
			if (cb_addSetBarcodeHeight_B == null)
				cb_addSetBarcodeHeight_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetBarcodeHeight_B);
			return cb_addSetBarcodeHeight_B;
		}

		/// <summary>
		/// Passes height through to AddSetBarcodeHeight.
		/// </summary>
		static void n_AddSetBarcodeHeight_B (IntPtr jnienv, IntPtr native__this, sbyte height)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetBarcodeHeight (height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetBarcodeWidth.
		/// </summary>
		static Delegate cb_addSetBarcodeWidth_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetBarcodeWidth_BHandler ()
		{
			if (cb_addSetBarcodeWidth_B == null)
				cb_addSetBarcodeWidth_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetBarcodeWidth_B);
			return cb_addSetBarcodeWidth_B;
		}

		/// <summary>
		/// Passes width through to AddSetBarcodeWidth.
		/// </summary>
		static void n_AddSetBarcodeWidth_B (IntPtr jnienv, IntPtr native__this, sbyte width)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetBarcodeWidth (width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetCharcterSize.
		/// </summary>
		static Delegate cb_addSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_Handler ()
		{
			if (cb_addSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_ == null)
				cb_addSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_);
			return cb_addSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_;
		}

		/// <summary>
		/// Wraps the width and height handles as WIDTH_ZOOM and HEIGHT_ZOOM peers, then calls
		/// AddSetCharcterSize.
		/// </summary>
		static void n_AddSetCharcterSize_Lcom_printer_command_EscCommand_WIDTH_ZOOM_Lcom_printer_command_EscCommand_HEIGHT_ZOOM_ (IntPtr jnienv, IntPtr native__this, IntPtr native_width, IntPtr native_height)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.WIDTH_ZOOM width = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (native_width, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM height = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (native_height, JniHandleOwnership.DoNotTransfer);
			__this.AddSetCharcterSize (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetFontForHRICharacter.
		/// </summary>
		static Delegate cb_addSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_Handler ()
		{
			if (cb_addSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_ == null)
				cb_addSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_);
			return cb_addSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_;
		}

		/// <summary>
		/// Wraps native_font as a FONT peer and calls AddSetFontForHRICharacter.
		/// </summary>
		static void n_AddSetFontForHRICharacter_Lcom_printer_command_EscCommand_FONT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.FONT font = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (native_font, JniHandleOwnership.DoNotTransfer);
			__this.AddSetFontForHRICharacter (font);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetHorAndVerMotionUnits.
		/// </summary>
		static Delegate cb_addSetHorAndVerMotionUnits_BB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetHorAndVerMotionUnits_BBHandler ()
		{
			if (cb_addSetHorAndVerMotionUnits_BB == null)
				cb_addSetHorAndVerMotionUnits_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddSetHorAndVerMotionUnits_BB);
			return cb_addSetHorAndVerMotionUnits_BB;
		}

		/// <summary>
		/// Passes x and y through in the order Java supplied them.
		/// </summary>
		static void n_AddSetHorAndVerMotionUnits_BB (IntPtr jnienv, IntPtr native__this, sbyte x, sbyte y)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetHorAndVerMotionUnits (x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetKanjiFontMode.
		/// </summary>
		static Delegate cb_addSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps three ENABLE handles and calls AddSetKanjiFontMode in the order DoubleWidth,
		/// DoubleHeight, Underline.
		/// </summary>
		static void n_AddSetKanjiFontMode_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_DoubleWidth, IntPtr native_DoubleHeight, IntPtr native_Underline)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE DoubleWidth = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_DoubleWidth, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE DoubleHeight = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_DoubleHeight, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE Underline = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_Underline, JniHandleOwnership.DoNotTransfer);
			__this.AddSetKanjiFontMode (DoubleWidth, DoubleHeight, Underline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetKanjiLefttandRightSpace.
		/// </summary>
		static Delegate cb_addSetKanjiLefttandRightSpace_BB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetKanjiLefttandRightSpace_BBHandler ()
		{
			if (cb_addSetKanjiLefttandRightSpace_BB == null)
				cb_addSetKanjiLefttandRightSpace_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddSetKanjiLefttandRightSpace_BB);
			return cb_addSetKanjiLefttandRightSpace_BB;
		}

		/// <summary>
		/// Passes left and right through in that order.
		/// </summary>
		static void n_AddSetKanjiLefttandRightSpace_BB (IntPtr jnienv, IntPtr native__this, sbyte left, sbyte right)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetKanjiLefttandRightSpace (left, right);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetKanjiUnderLine.
		/// </summary>
		static Delegate cb_addSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_Handler ()
		{
			if (cb_addSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ == null)
				cb_addSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_);
			return cb_addSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_;
		}

		/// <summary>
		/// Wraps native_underline as an UNDERLINE_MODE peer and calls the virtual method.
		/// </summary>
		static void n_AddSetKanjiUnderLine_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_underline)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.UNDERLINE_MODE underline = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (native_underline, JniHandleOwnership.DoNotTransfer);
			__this.AddSetKanjiUnderLine (underline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetLeftMargin.
		/// </summary>
		static Delegate cb_addSetLeftMargin_S;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetLeftMargin_SHandler ()
		{
			if (cb_addSetLeftMargin_S == null)
				cb_addSetLeftMargin_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetLeftMargin_S);
			return cb_addSetLeftMargin_S;
		}

		/// <summary>
		/// Passes the short n through to AddSetLeftMargin.
		/// </summary>
		static void n_AddSetLeftMargin_S (IntPtr jnienv, IntPtr native__this, short n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetLeftMargin (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetLineSpacing.
		/// </summary>
		static Delegate cb_addSetLineSpacing_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetLineSpacing_BHandler ()
		{
			if (cb_addSetLineSpacing_B == null)
				cb_addSetLineSpacing_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetLineSpacing_B);
			return cb_addSetLineSpacing_B;
		}

		/// <summary>
		/// Passes n through to AddSetLineSpacing.
		/// </summary>
		static void n_AddSetLineSpacing_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetLineSpacing (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetPrintingAreaWidth.
		/// </summary>
		static Delegate cb_addSetPrintingAreaWidth_S;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetPrintingAreaWidth_SHandler ()
		{
			if (cb_addSetPrintingAreaWidth_S == null)
				cb_addSetPrintingAreaWidth_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetPrintingAreaWidth_S);
			return cb_addSetPrintingAreaWidth_S;
		}

		/// <summary>
		/// Passes the short width through to AddSetPrintingAreaWidth.
		/// </summary>
		static void n_AddSetPrintingAreaWidth_S (IntPtr jnienv, IntPtr native__this, short width)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetPrintingAreaWidth (width);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetQuadrupleModeForKanji.
		/// </summary>
		static Delegate cb_addSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enable and calls AddSetQuadrupleModeForKanji.
		/// </summary>
		static void n_AddSetQuadrupleModeForKanji_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddSetQuadrupleModeForKanji (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetRelativePrintPositon.
		/// </summary>
		static Delegate cb_addSetRelativePrintPositon_S;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetRelativePrintPositon_SHandler ()
		{
			if (cb_addSetRelativePrintPositon_S == null)
				cb_addSetRelativePrintPositon_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_AddSetRelativePrintPositon_S);
			return cb_addSetRelativePrintPositon_S;
		}

		/// <summary>
		/// Passes the signed short n through. Negative offsets stay negative.
		/// </summary>
		static void n_AddSetRelativePrintPositon_S (IntPtr jnienv, IntPtr native__this, short n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetRelativePrintPositon (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSetRightSideCharacterSpacing.
		/// </summary>
		static Delegate cb_addSetRightSideCharacterSpacing_B;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSetRightSideCharacterSpacing_BHandler ()
		{
			if (cb_addSetRightSideCharacterSpacing_B == null)
				cb_addSetRightSideCharacterSpacing_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_AddSetRightSideCharacterSpacing_B);
			return cb_addSetRightSideCharacterSpacing_B;
		}

		/// <summary>
		/// Passes n through to AddSetRightSideCharacterSpacing.
		/// </summary>
		static void n_AddSetRightSideCharacterSpacing_B (IntPtr jnienv, IntPtr native__this, sbyte n)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSetRightSideCharacterSpacing (n);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addSound.
		/// </summary>
		static Delegate cb_addSound_BB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddSound_BBHandler ()
		{
			if (cb_addSound_BB == null)
				cb_addSound_BB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte>) n_AddSound_BB);
			return cb_addSound_BB;
		}

		/// <summary>
		/// Passes n and t through to AddSound in signature order.
		/// </summary>
		static void n_AddSound_BB (IntPtr jnienv, IntPtr native__this, sbyte n, sbyte t)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddSound (n, t);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addStoreQRCodeData.
		/// </summary>
		static Delegate cb_addStoreQRCodeData_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddStoreQRCodeData_Ljava_lang_String_Handler ()
		{
			if (cb_addStoreQRCodeData_Ljava_lang_String_ == null)
				cb_addStoreQRCodeData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStoreQRCodeData_Ljava_lang_String_);
			return cb_addStoreQRCodeData_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed one and calls AddStoreQRCodeData.
		/// </summary>
		static void n_AddStoreQRCodeData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddStoreQRCodeData (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for the one-string addText overload. The two overloads each have their
		/// own field and handler.
		/// </summary>
		static Delegate cb_addText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name includes the parameter types, which is what keeps it apart from the
		/// two-string overload's handler.
		/// </summary>
		static Delegate GetAddText_Ljava_lang_String_Handler ()
		{
			if (cb_addText_Ljava_lang_String_ == null)
				cb_addText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddText_Ljava_lang_String_);
			return cb_addText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_text and calls the one-argument AddText.
		/// </summary>
		static void n_AddText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.AddText (text);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for the two-string addText overload.
		/// </summary>
		static Delegate cb_addText_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddText_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addText_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddText_Ljava_lang_String_Ljava_lang_String_);
			return cb_addText_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership, then calls the two-argument
		/// AddText.
		/// </summary>
		static void n_AddText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_charsetName)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			string charsetName = JNIEnv.GetString (native_charsetName, JniHandleOwnership.DoNotTransfer);
			__this.AddText (text, charsetName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurn90ClockWiseRotatin.
		/// </summary>
		static Delegate cb_addTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enabel as an ENABLE peer and calls the virtual method.
		/// </summary>
		static void n_AddTurn90ClockWiseRotatin_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabel)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enabel = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enabel, JniHandleOwnership.DoNotTransfer);
			__this.AddTurn90ClockWiseRotatin (enabel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurnDoubleStrikeOnOrOff.
		/// </summary>
		static Delegate cb_addTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps the ENABLE handle and calls AddTurnDoubleStrikeOnOrOff.
		/// </summary>
		static void n_AddTurnDoubleStrikeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabel)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enabel = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enabel, JniHandleOwnership.DoNotTransfer);
			__this.AddTurnDoubleStrikeOnOrOff (enabel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurnEmphasizedModeOnOrOff.
		/// </summary>
		static Delegate cb_addTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps the ENABLE handle and calls AddTurnEmphasizedModeOnOrOff.
		/// </summary>
		static void n_AddTurnEmphasizedModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabel)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enabel = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enabel, JniHandleOwnership.DoNotTransfer);
			__this.AddTurnEmphasizedModeOnOrOff (enabel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurnReverseModeOnOrOff.
		/// </summary>
		static Delegate cb_addTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enable and calls AddTurnReverseModeOnOrOff.
		/// </summary>
		static void n_AddTurnReverseModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddTurnReverseModeOnOrOff (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurnUnderlineModeOnOrOff.
		/// </summary>
		static Delegate cb_addTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_Handler ()
		{
			if (cb_addTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ == null)
				cb_addTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_);
			return cb_addTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_;
		}

		/// <summary>
		/// Wraps native_underline as an UNDERLINE_MODE peer and calls the virtual method.
		/// </summary>
		static void n_AddTurnUnderlineModeOnOrOff_Lcom_printer_command_EscCommand_UNDERLINE_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_underline)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.UNDERLINE_MODE underline = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (native_underline, JniHandleOwnership.DoNotTransfer);
			__this.AddTurnUnderlineModeOnOrOff (underline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addTurnUpsideDownModeOnOrOff.
		/// </summary>
		static Delegate cb_addTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_Handler ()
		{
			if (cb_addTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ == null)
				cb_addTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_);
			return cb_addTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_;
		}

		/// <summary>
		/// Wraps native_enable and calls AddTurnUpsideDownModeOnOrOff.
		/// </summary>
		static void n_AddTurnUpsideDownModeOnOrOff_Lcom_printer_command_EscCommand_ENABLE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enable)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Printer.Command.EscCommand.ENABLE enable = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (native_enable, JniHandleOwnership.DoNotTransfer);
			__this.AddTurnUpsideDownModeOnOrOff (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addUPCA.
		/// </summary>
		static Delegate cb_addUPCA_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddUPCA_Ljava_lang_String_Handler ()
		{
			if (cb_addUPCA_Ljava_lang_String_ == null)
				cb_addUPCA_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUPCA_Ljava_lang_String_);
			return cb_addUPCA_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddUPCA.
		/// </summary>
		static void n_AddUPCA_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddUPCA (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addUPCE.
		/// </summary>
		static Delegate cb_addUPCE_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddUPCE_Ljava_lang_String_Handler ()
		{
			if (cb_addUPCE_Ljava_lang_String_ == null)
				cb_addUPCE_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUPCE_Ljava_lang_String_);
			return cb_addUPCE_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts native_content and calls AddUPCE.
		/// </summary>
		static void n_AddUPCE_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			__this.AddUPCE (content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for addUserCommand.
		/// </summary>
		static Delegate cb_addUserCommand_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetAddUserCommand_arrayBHandler ()
		{
			if (cb_addUserCommand_arrayB == null)
				cb_addUserCommand_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUserCommand_arrayB);
			return cb_addUserCommand_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for a byte array. It copies the array in, calls the override, then
		/// copies the array back.
		/// </summary>
		static void n_AddUserCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray gives a new managed byte[] holding the same bits. A Java -1 appears as 255.
			byte[] command = (byte[]) JNIEnv.GetArray (native_command, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddUserCommand (command);
			// The copy-back makes in-place edits by the override visible in the caller's Java
			// array. A null array skips it.
			if (command != null)
				JNIEnv.CopyArray (command, native_command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for genCode128.
		/// </summary>
		static Delegate cb_genCode128_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Func rather than Action, because the callback returns the JNI handle of the result
		/// string.
		/// </summary>
		static Delegate GetGenCode128_Ljava_lang_String_Handler ()
		{
			if (cb_genCode128_Ljava_lang_String_ == null)
				cb_genCode128_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenCode128_Ljava_lang_String_);
			return cb_genCode128_Ljava_lang_String_;
		}

		/// <summary>
		/// Gets a managed string from the override of GenCode128 and returns it to Java as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GenCode128_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that Java receives as the method's return value.
			return JNIEnv.NewString (__this.GenCode128 (content));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for genCodeB.
		/// </summary>
		static Delegate cb_genCodeB_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetGenCodeB_Ljava_lang_String_Handler ()
		{
			if (cb_genCodeB_Ljava_lang_String_ == null)
				cb_genCodeB_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenCodeB_Ljava_lang_String_);
			return cb_genCodeB_Ljava_lang_String_;
		}

		/// <summary>
		/// Same return path as the genCode128 callback, calling GenCodeB.
		/// </summary>
		static IntPtr n_GenCodeB_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenCodeB (content));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for genCodeC.
		/// </summary>
		static Delegate cb_genCodeC_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached connector, creating it on first call.
		/// </summary>
		static Delegate GetGenCodeC_Ljava_lang_String_Handler ()
		{
			if (cb_genCodeC_Ljava_lang_String_ == null)
				cb_genCodeC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenCodeC_Ljava_lang_String_);
			return cb_genCodeC_Ljava_lang_String_;
		}

		/// <summary>
		/// Same return path as the genCode128 callback, calling GenCodeC.
		/// </summary>
		static IntPtr n_GenCodeC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Com.Printer.Command.EscCommand __this = global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenCodeC (content));
		}
#pragma warning restore 0169


        /// <summary>
        /// One static table for the class. It looks up and caches the Java class and the method and
        /// field ids used by every member above, so it must name exactly the Java class in the
        /// Register attribute on the class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand", typeof (EscCommand));

		/// <summary>
		/// Raw JNI class handle taken from the peer table, for other code in this assembly that
		/// needs the jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class this type's table instead of the one its own base
		/// type uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The bound Java class handle. The base class compares it and ThresholdType with the
		/// instance's real type when choosing how to dispatch calls made by subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type this table was created for, namely EscCommand itself. A subclass
		/// instance reports a different GetType(), which is how the base class tells the two apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base class whether to take
		/// over the reference or leave it with the caller. The runtime uses it when a Java
		/// EscCommand arrives in managed code without a peer.
		/// </summary>
		protected EscCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The empty connector
		/// string means Java has no callback into this constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EscCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and is building this
			// peer, for example through Java-side construction of a managed subclass. Making a
			// second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance with GetType() allocates an instance of the Java class that
			// matches the runtime type, so a managed subclass gets its own Java class rather than
			// plain EscCommand. SetHandle takes over the returned local reference.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor only after SetHandle, so any call back into managed
			// code during construction already finds this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Wraps the Java enum EscCommand$ENABLE, whose Off and On properties are passed to many
		/// toggle methods above. The constructor is internal, so instances come only from Java,
		/// through the static properties, ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$ENABLE", DoNotGenerateAcw=true)]
		public sealed class ENABLE : global::Java.Lang.Enum {


			/// <summary>
			/// Each nested enum keeps its own table, keyed by its $-qualified Java name, separate
			/// from the outer class's table.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$ENABLE", typeof (EscCommand.ENABLE));

			/// <summary>
			/// Each read fetches the OFF static field through JNI and wraps it. Storing the result
			/// in a local avoids repeated crossings in a loop.
			/// </summary>
			[global::Android.Runtime.Register ("OFF")]
			public static global::Com.Printer.Command.EscCommand.ENABLE Off {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (_members.StaticFields.GetObjectValue ("OFF.Lcom/printer/command/EscCommand$ENABLE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the ON static field on every access, the same way Off does.
			/// </summary>
			[global::Android.Runtime.Register ("ON")]
			public static global::Com.Printer.Command.EscCommand.ENABLE On {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (_members.StaticFields.GetObjectValue ("ON.Lcom/printer/command/EscCommand$ENABLE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for ENABLE, drawn from this enum's own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only by the runtime to wrap a constant handle that Java passes in.
			/// </summary>
			internal ENABLE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reads the byte returned by the Java getValue(). Java bytes are signed, so a constant
			/// whose bits are 0xB0 reads as -80. Use value &amp; 0xFF to get 176.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					// The call is dispatched on the instance. A null argument pointer matches
					// getValue's empty parameter list.
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Uses Java's enum valueOf. p0 must match a constant name exactly and is case
			/// sensitive: "ON" works but "On" does not. A miss raises Java's
			/// IllegalArgumentException in managed code as a Java exception type.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$ENABLE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.ENABLE ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$ENABLE;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A static call, so no instance is involved. The argument is the Java string
					// made from p0.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.ENABLE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name string whether valueOf succeeds or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Calls Java's values(). GetArray copies the result into a new managed array of peers
			/// and releases the Java array reference, so changing the managed array does not affect
			/// Java.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$ENABLE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.ENABLE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$ENABLE;";
				try {
					return (global::Com.Printer.Command.EscCommand.ENABLE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.ENABLE));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$WIDTH_ZOOM, which exposes eight constants, Mul1 to Mul8.
		/// AddSetCharcterSize pairs it with HEIGHT_ZOOM.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$WIDTH_ZOOM", DoNotGenerateAcw=true)]
		public sealed class WIDTH_ZOOM : global::Java.Lang.Enum {


			/// <summary>
			/// Separate table keyed by the WIDTH_ZOOM Java name, so its field ids do not mix with
			/// HEIGHT_ZOOM's even though the constant names are the same.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$WIDTH_ZOOM", typeof (EscCommand.WIDTH_ZOOM));

			/// <summary>
			/// Reads the MUL_1 field. The Java name in the attribute and the field id differ in
			/// form from the C# name Mul1, and only the Java form is used for lookup.
			/// </summary>
			[global::Android.Runtime.Register ("MUL_1")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_1.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_2")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_2.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_3")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul3 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_3.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_4")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul4 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_4.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_5")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul5 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_5.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_6")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul6 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_6.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_7")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul7 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_7.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_8")]
			public static global::Com.Printer.Command.EscCommand.WIDTH_ZOOM Mul8 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_8.Lcom/printer/command/EscCommand$WIDTH_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for WIDTH_ZOOM.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WIDTH_ZOOM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue(). Mask with &amp; 0xFF if the full 0 to 255
			/// range matters.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Name lookup through Java valueOf. "MUL_2" succeeds, while the C# spelling "Mul2"
			/// fails because Java only knows its own names.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$WIDTH_ZOOM;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.WIDTH_ZOOM ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$WIDTH_ZOOM;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.WIDTH_ZOOM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Copies every WIDTH_ZOOM constant Java reports into a new managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$WIDTH_ZOOM;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.WIDTH_ZOOM[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$WIDTH_ZOOM;";
				try {
					return (global::Com.Printer.Command.EscCommand.WIDTH_ZOOM[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.WIDTH_ZOOM));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$HEIGHT_ZOOM, which exposes eight constants, Mul1 to Mul8. It is a
		/// different type from WIDTH_ZOOM, so the two cannot be mixed up at a call site.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$HEIGHT_ZOOM", DoNotGenerateAcw=true)]
		public sealed class HEIGHT_ZOOM : global::Java.Lang.Enum {


			/// <summary>
			/// Table keyed by the HEIGHT_ZOOM Java name. It has the same field names as WIDTH_ZOOM
			/// but a different class.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$HEIGHT_ZOOM", typeof (EscCommand.HEIGHT_ZOOM));

			/// <summary>
			/// Reads the MUL_1 field of HEIGHT_ZOOM through JNI on each access.
			/// </summary>
			[global::Android.Runtime.Register ("MUL_1")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul1 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_1.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_2")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_2.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_3")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul3 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_3.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_4")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul4 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_4.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_5")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul5 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_5.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_6")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul6 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_6.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_7")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul7 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_7.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("MUL_8")]
			public static global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM Mul8 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (_members.StaticFields.GetObjectValue ("MUL_8.Lcom/printer/command/EscCommand$HEIGHT_ZOOM;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for HEIGHT_ZOOM.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal HEIGHT_ZOOM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue(), with the same sign rule as the other enums.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf by exact, case-sensitive name. The local reference for p0 is deleted in
			/// the finally.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$HEIGHT_ZOOM;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$HEIGHT_ZOOM;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Copies the HEIGHT_ZOOM constants from Java values() into a new managed array.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$HEIGHT_ZOOM;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$HEIGHT_ZOOM;";
				try {
					return (global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.HEIGHT_ZOOM));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$HRI_POSITION, which exposes four constants. Only
		/// AddSelectPrintingPositionForHRICharacters takes it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$HRI_POSITION", DoNotGenerateAcw=true)]
		public sealed class HRI_POSITION : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$HRI_POSITION", typeof (EscCommand.HRI_POSITION));

			/// <summary>
			/// Reads the ABOVE static field and wraps it. Each access crosses JNI.
			/// </summary>
			[global::Android.Runtime.Register ("ABOVE")]
			public static global::Com.Printer.Command.EscCommand.HRI_POSITION Above {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (_members.StaticFields.GetObjectValue ("ABOVE.Lcom/printer/command/EscCommand$HRI_POSITION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java name ABOVE_AND_BELOW is the lookup key. AboveAndBelow is only the C#
			/// property name.
			/// </summary>
			[global::Android.Runtime.Register ("ABOVE_AND_BELOW")]
			public static global::Com.Printer.Command.EscCommand.HRI_POSITION AboveAndBelow {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (_members.StaticFields.GetObjectValue ("ABOVE_AND_BELOW.Lcom/printer/command/EscCommand$HRI_POSITION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("BELOW")]
			public static global::Com.Printer.Command.EscCommand.HRI_POSITION Below {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (_members.StaticFields.GetObjectValue ("BELOW.Lcom/printer/command/EscCommand$HRI_POSITION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NO_PRINT")]
			public static global::Com.Printer.Command.EscCommand.HRI_POSITION NoPrint {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (_members.StaticFields.GetObjectValue ("NO_PRINT.Lcom/printer/command/EscCommand$HRI_POSITION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for HRI_POSITION.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal HRI_POSITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte that the Java constant reports through getValue().
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf. An exact name such as "NO_PRINT" is required; "NoPrint" fails.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$HRI_POSITION;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.HRI_POSITION ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$HRI_POSITION;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.HRI_POSITION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of HRI_POSITION peers copied from Java values().
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$HRI_POSITION;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.HRI_POSITION[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$HRI_POSITION;";
				try {
					return (global::Com.Printer.Command.EscCommand.HRI_POSITION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.HRI_POSITION));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$JUSTIFICATION, which exposes three constants. Only
		/// AddSelectJustification takes it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$JUSTIFICATION", DoNotGenerateAcw=true)]
		public sealed class JUSTIFICATION : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$JUSTIFICATION", typeof (EscCommand.JUSTIFICATION));

			/// <summary>
			/// Reads the CENTER field through JNI on every access.
			/// </summary>
			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Printer.Command.EscCommand.JUSTIFICATION Center {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.JUSTIFICATION> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/printer/command/EscCommand$JUSTIFICATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("LEFT")]
			public static global::Com.Printer.Command.EscCommand.JUSTIFICATION Left {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.JUSTIFICATION> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/printer/command/EscCommand$JUSTIFICATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Com.Printer.Command.EscCommand.JUSTIFICATION Right {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.JUSTIFICATION> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/printer/command/EscCommand$JUSTIFICATION;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for JUSTIFICATION.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal JUSTIFICATION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte read from the Java constant's getValue().
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf by exact name; "LEFT" matches but "left" does not.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$JUSTIFICATION;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.JUSTIFICATION ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$JUSTIFICATION;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.JUSTIFICATION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of the JUSTIFICATION constants Java reports.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$JUSTIFICATION;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.JUSTIFICATION[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$JUSTIFICATION;";
				try {
					return (global::Com.Printer.Command.EscCommand.JUSTIFICATION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.JUSTIFICATION));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$FONT, which exposes two constants. AddSelectCharacterFont,
		/// AddSelectPrintModes and AddSetFontForHRICharacter take it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$FONT", DoNotGenerateAcw=true)]
		public sealed class FONT : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$FONT", typeof (EscCommand.FONT));

			/// <summary>
			/// Reads the FONTA field. The lookup uses the Java name FONTA.
			/// </summary>
			[global::Android.Runtime.Register ("FONTA")]
			public static global::Com.Printer.Command.EscCommand.FONT Fonta {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (_members.StaticFields.GetObjectValue ("FONTA.Lcom/printer/command/EscCommand$FONT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FONTB")]
			public static global::Com.Printer.Command.EscCommand.FONT Fontb {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (_members.StaticFields.GetObjectValue ("FONTB.Lcom/printer/command/EscCommand$FONT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for FONT.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FONT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue() for the chosen font constant.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf. "FONTB" matches but "Fontb" does not.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$FONT;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.FONT ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$FONT;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.FONT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of the FONT constants from Java values().
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$FONT;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.FONT[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$FONT;";
				try {
					return (global::Com.Printer.Command.EscCommand.FONT[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.FONT));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$UNDERLINE_MODE, which exposes three constants. AddSetKanjiUnderLine and
		/// AddTurnUnderlineModeOnOrOff take it, while AddSelectPrintModes uses ENABLE for underline
		/// instead.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$UNDERLINE_MODE", DoNotGenerateAcw=true)]
		public sealed class UNDERLINE_MODE : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$UNDERLINE_MODE", typeof (EscCommand.UNDERLINE_MODE));

			/// <summary>
			/// Reads the OFF field of UNDERLINE_MODE. It is a different object from ENABLE.Off even
			/// though the name is the same.
			/// </summary>
			[global::Android.Runtime.Register ("OFF")]
			public static global::Com.Printer.Command.EscCommand.UNDERLINE_MODE Off {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (_members.StaticFields.GetObjectValue ("OFF.Lcom/printer/command/EscCommand$UNDERLINE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java field name UNDERLINE_1DOT is the lookup key.
			/// </summary>
			[global::Android.Runtime.Register ("UNDERLINE_1DOT")]
			public static global::Com.Printer.Command.EscCommand.UNDERLINE_MODE Underline1dot {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (_members.StaticFields.GetObjectValue ("UNDERLINE_1DOT.Lcom/printer/command/EscCommand$UNDERLINE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNDERLINE_2DOT")]
			public static global::Com.Printer.Command.EscCommand.UNDERLINE_MODE Underline2dot {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (_members.StaticFields.GetObjectValue ("UNDERLINE_2DOT.Lcom/printer/command/EscCommand$UNDERLINE_MODE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for UNDERLINE_MODE.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal UNDERLINE_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue() for this underline constant.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf by exact name, for example "UNDERLINE_2DOT".
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$UNDERLINE_MODE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.UNDERLINE_MODE ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$UNDERLINE_MODE;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.UNDERLINE_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of the UNDERLINE_MODE constants Java reports.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$UNDERLINE_MODE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.UNDERLINE_MODE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$UNDERLINE_MODE;";
				try {
					return (global::Com.Printer.Command.EscCommand.UNDERLINE_MODE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.UNDERLINE_MODE));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$CHARACTER_SET, which exposes sixteen constants as properties. Only
		/// AddSelectInternationalCharacterSet takes it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$CHARACTER_SET", DoNotGenerateAcw=true)]
		public sealed class CHARACTER_SET : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$CHARACTER_SET", typeof (EscCommand.CHARACTER_SET));

			/// <summary>
			/// Reads the CHINA field. Like every property here, it does a JNI field read and
			/// creates a wrapper on each access.
			/// </summary>
			[global::Android.Runtime.Register ("CHINA")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET China {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("CHINA.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DENMARK_I")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET DenmarkI {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("DENMARK_I.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DENMARK_II")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET DenmarkIi {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("DENMARK_II.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FRANCE")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET France {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("FRANCE.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("GERMANY")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Germany {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("GERMANY.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ITALY")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Italy {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("ITALY.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("JAPAN")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Japan {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("JAPAN.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KOREAN")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Korean {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("KOREAN.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup key is the Java field name exactly as shown in the attribute. The C#
			/// property mirrors it.
			/// </summary>
			[global::Android.Runtime.Register ("LATIN_AMERCIA")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET LatinAmercia {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("LATIN_AMERCIA.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NORWAY")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Norway {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("NORWAY.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SLOVENIA")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Slovenia {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("SLOVENIA.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SPAIN_I")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET SpainI {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("SPAIN_I.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SPAIN_II")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET SpainIi {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("SPAIN_II.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SWEDEN")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Sweden {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("SWEDEN.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UK")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Uk {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("UK.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("USA")]
			public static global::Com.Printer.Command.EscCommand.CHARACTER_SET Usa {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (_members.StaticFields.GetObjectValue ("USA.Lcom/printer/command/EscCommand$CHARACTER_SET;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for CHARACTER_SET.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CHARACTER_SET (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue() for the selected set.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf. The name must be the Java constant as written, for example
			/// "DENMARK_II", not the C# form "DenmarkIi".
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$CHARACTER_SET;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.CHARACTER_SET ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$CHARACTER_SET;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CHARACTER_SET> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of CHARACTER_SET peers from Java values(). It may hold constants
			/// that have no property here.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$CHARACTER_SET;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.CHARACTER_SET[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$CHARACTER_SET;";
				try {
					return (global::Com.Printer.Command.EscCommand.CHARACTER_SET[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.CHARACTER_SET));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$CODEPAGE, which exposes twenty-six constants as properties. Only
		/// AddSelectCodePage takes it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$CODEPAGE", DoNotGenerateAcw=true)]
		public sealed class CODEPAGE : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$CODEPAGE", typeof (EscCommand.CODEPAGE));

			/// <summary>
			/// Reads the ARABIC field through JNI on each access.
			/// </summary>
			[global::Android.Runtime.Register ("ARABIC")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Arabic {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("ARABIC.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EAST_EUROPE")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE EastEurope {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("EAST_EUROPE.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("GREEK")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Greek {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("GREEK.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("HEBREW")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Hebrew {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("HEBREW.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("IRAN")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Iran {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("IRAN.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("IRANII")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Iranii {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("IRANII.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("KATAKANA")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Katakana {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("KATAKANA.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("LATVIAN")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Latvian {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("LATVIAN.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Names such as PC1001 are Java field names used for lookup only. Nothing here turns
			/// them into numbers.
			/// </summary>
			[global::Android.Runtime.Register ("PC1001")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc1001 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC1001.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC437")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc437 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC437.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC747")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc747 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC747.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC850")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc850 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC850.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC852")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc852 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC852.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC858")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc858 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC858.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC860")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc860 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC860.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC863")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc863 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC863.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC864")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc864 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC864.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC865")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc865 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC865.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PC866")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pc866 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PC866.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PT151")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Pt151 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("PT151.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("THAI")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Thai {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("THAI.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UYGUR")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Uygur {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("UYGUR.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("VIETNAM")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Vietnam {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("VIETNAM.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WEST_EUROPE")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE WestEurope {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WEST_EUROPE.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WPC1252")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Wpc1252 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1252.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WPC1257")]
			public static global::Com.Printer.Command.EscCommand.CODEPAGE Wpc1257 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (_members.StaticFields.GetObjectValue ("WPC1257.Lcom/printer/command/EscCommand$CODEPAGE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for CODEPAGE.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal CODEPAGE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue(). If a constant's bits are above 127, the value
			/// reads as negative, and &amp; 0xFF recovers it.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf by exact, case-sensitive constant name.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$CODEPAGE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.CODEPAGE ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$CODEPAGE;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.CODEPAGE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of CODEPAGE peers copied from Java values().
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$CODEPAGE;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.CODEPAGE[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$CODEPAGE;";
				try {
					return (global::Com.Printer.Command.EscCommand.CODEPAGE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.CODEPAGE));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps EscCommand$STATUS, which exposes four constants. RealtimeStatusTransmission is the
		/// only method here that takes it.
		/// </summary>
		[global::Android.Runtime.Register ("com/printer/command/EscCommand$STATUS", DoNotGenerateAcw=true)]
		public sealed class STATUS : global::Java.Lang.Enum {


			private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/EscCommand$STATUS", typeof (EscCommand.STATUS));

			/// <summary>
			/// Reads the PRINTER_ERROR field through JNI on each access.
			/// </summary>
			[global::Android.Runtime.Register ("PRINTER_ERROR")]
			public static global::Com.Printer.Command.EscCommand.STATUS PrinterError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (_members.StaticFields.GetObjectValue ("PRINTER_ERROR.Lcom/printer/command/EscCommand$STATUS;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PRINTER_OFFLINE")]
			public static global::Com.Printer.Command.EscCommand.STATUS PrinterOffline {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (_members.StaticFields.GetObjectValue ("PRINTER_OFFLINE.Lcom/printer/command/EscCommand$STATUS;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PRINTER_PAPER")]
			public static global::Com.Printer.Command.EscCommand.STATUS PrinterPaper {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (_members.StaticFields.GetObjectValue ("PRINTER_PAPER.Lcom/printer/command/EscCommand$STATUS;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java name PRINTER_STATUS is the lookup key; PrinterStatus is just the C#
			/// property name.
			/// </summary>
			[global::Android.Runtime.Register ("PRINTER_STATUS")]
			public static global::Com.Printer.Command.EscCommand.STATUS PrinterStatus {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (_members.StaticFields.GetObjectValue ("PRINTER_STATUS.Lcom/printer/command/EscCommand$STATUS;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for STATUS.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal STATUS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Signed byte from the Java getValue() for the chosen status constant.
			/// </summary>
			public unsafe sbyte Value {
				[global::Android.Runtime.Register ("getValue", "()B", "")]
				get {
					const string __id = "getValue.()B";
				try {
					return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				} finally {
				}
				}
			}

			/// <summary>
			/// Java valueOf. "PRINTER_PAPER" matches but "PrinterPaper" does not.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/printer/command/EscCommand$STATUS;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.STATUS ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/printer/command/EscCommand$STATUS;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Printer.Command.EscCommand.STATUS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// New managed array of the STATUS constants from Java values().
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/printer/command/EscCommand$STATUS;", "")]
			public static unsafe global::Com.Printer.Command.EscCommand.STATUS[] Values ()
			{
				const string __id = "values.()[Lcom/printer/command/EscCommand$STATUS;";
				try {
					return (global::Com.Printer.Command.EscCommand.STATUS[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Printer.Command.EscCommand.STATUS));
				} finally {
				}
			}
		}
	}
}
