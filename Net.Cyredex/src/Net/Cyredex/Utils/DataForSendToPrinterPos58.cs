/*
 * Lets managed code call a Java class of static helpers. Most of the helpers return a byte array,
 * and one, SetCharsetName, returns nothing. Each method converts its arguments into JNI values:
 * ints are passed directly, wrapped objects as their existing handles, and strings, byte arrays
 * and lists as fresh local references. It then calls the Java method through the shared _members
 * table, keyed by the Java name plus JNI signature. The returned Java byte array is copied into a
 * new managed array, and any local references the method created are released in finally. Nothing
 * is validated or transformed on the managed side, so every range and meaning of the ints is left
 * to the Java code. The static _members field is the only shared state, and it caches the class
 * and method lookups for all calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Utils {

// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']"
[global::Android.Runtime.Register ("net/cyredex/utils/DataForSendToPrinterPos58", DoNotGenerateAcw=true)]
public class DataForSendToPrinterPos58 : global::Java.Lang.Object {


	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='&lt;init&gt;' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe DataForSendToPrinterPos58 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passed IntPtr.Zero, so Handle is normally still zero here. If a Java
		// instance is already attached to this peer, returning early stops a second Java object
		// from being created and attached.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
				// StartCreateInstance allocates the Java object for the runtime type of this
				// instance, so a managed subclass gets its own Java counterpart. "()V" selects the
				// Java no-argument constructor, and null means no constructor arguments.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// SetHandle must run before FinishCreateInstance. It binds the new reference to this
			// peer, and TransferLocalRef hands the local reference over to the peer, so o must not
			// be deleted afterwards.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object allocated above.
			// Splitting allocation from construction registers this peer first, so any call back
			// into managed code during construction can find it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='CancelChineseCharModel' and count(parameter)=0]"
	[Register ("CancelChineseCharModel", "()[B", "")]
	public static unsafe byte[] CancelChineseCharModel ()
	{
		try {
			// A null argument pointer is passed because the Java method takes no parameters. The
			// key joins the Java method name with its JNI signature, where "()[B" means no
			// arguments and a byte[] result. If the key does not match the Java class exactly, the
			// lookup fails on first use.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("CancelChineseCharModel.()[B", null);
			// GetArray copies the Java byte array into a new managed byte[] on every call. Because
			// of TransferLocalRef it also deletes the local reference it was given, so callers can
			// keep or modify the result freely.
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='allowOrForbidPressButton' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("allowOrForbidPressButton", "(I)[B", "")]
	public static unsafe byte[] AllowOrForbidPressButton (int n)
	{
		try {
			// stackalloc places the single argument slot on this method's stack, so nothing is
			// heap-allocated and the slot disappears on return. This pointer use is why the method
			// is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n reaches Java as a jint exactly as given: 5 arrives as 5 and -1 as -1. Nothing here
			// checks its range.
			__args [0] = new JniArgumentValue (n);
			// "(I)[B" declares one int parameter and a byte[] result. The __args buffer must hold
			// as many slots as the signature lists parameters, which is one here.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("allowOrForbidPressButton.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='cancelUserDefinedCharacters' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("cancelUserDefinedCharacters", "(I)[B", "")]
	public static unsafe byte[] CancelUserDefinedCharacters (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// This has the same single-int shape as AllowOrForbidPressButton. The key string, not
			// the managed method name, decides which Java method runs, so renaming or retyping the
			// Java method means updating this string.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("cancelUserDefinedCharacters.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='creatCashboxContorlPulse' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[Register ("creatCashboxContorlPulse", "(III)[B", "")]
	public static unsafe byte[] CreatCashboxContorlPulse (int m, int t1, int t2)
	{
		try {
			// Three slots for three ints. JNI matches arguments by position, not by name, so the
			// slot order must follow the Java parameter order m, t1, t2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (t1);
			__args [2] = new JniArgumentValue (t2);
			// "(III)[B" lists the three ints. Swapping the t1 and t2 slots would still compile and
			// run, but each value would arrive in the other's place.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("creatCashboxContorlPulse.(III)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='definedDownLoadBmp' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
	[Register ("definedDownLoadBmp", "(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
	public static unsafe byte[] DefinedDownLoadBmp (global::Android.Graphics.Bitmap bitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null bitmap is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// peer's existing handle is lent for the call, so no new reference is created and none
			// needs deleting.
			__args [0] = new JniArgumentValue ((object) bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			// bmpType is a wrapped Java object like the bitmap and follows the same null-to-zero
			// rule; Java sees only its handle.
			__args [1] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
			// The signature spells the nested type as BitmapToByteData$BmpType because JNI names
			// nested classes with a dollar sign.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("definedDownLoadBmp.(Landroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// KeepAlive keeps bitmap reachable until the Java call has returned. Without it, the
			// collector could finalize the peer mid-call and release the reference whose raw
			// handle Java is still using.
			GC.KeepAlive (bitmap);
			// bmpType needs the same protection, since only its raw handle was copied into __args.
			GC.KeepAlive (bmpType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='definedFlashBmp' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.graphics.Bitmap&gt;'] and parameter[2][@type='int'] and parameter[3][@type='net.cyredex.utils.BitmapToByteData.BmpType']]"
	[Register ("definedFlashBmp", "(Ljava/util/List;ILnet/cyredex/utils/BitmapToByteData$BmpType;)[B", "")]
	public static unsafe byte[] DefinedFlashBmp (global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> list, int n, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType)
	{
		// The list is converted before try, so a failed conversion never reaches the delete in
		// finally. A null list becomes IntPtr.Zero. A list that is not already Java-backed has its
		// bitmaps copied into a new Java list, and the result is a local reference owned by this
		// method.
		IntPtr native_list = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (list);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Unlike the borrowed bmpType handle, native_list was created here, which is why it is
			// the only handle deleted afterwards.
			__args [0] = new JniArgumentValue (native_list);
			// n is a plain int placed between the list and bmpType, in the same position it holds
			// in the Java signature.
			__args [1] = new JniArgumentValue (n);
			__args [2] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("definedFlashBmp.(Ljava/util/List;ILnet/cyredex/utils/BitmapToByteData$BmpType;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// Deleting the local reference frees its slot in the thread's local reference table.
			// Without this, a thread that keeps calling without returning to Java would fill that
			// table.
			JNIEnv.DeleteLocalRef (native_list);
			// When the list is already a Java-backed list, its own peer backs the reference Java
			// used, so it is kept alive until the call is over.
			GC.KeepAlive (list);
			GC.KeepAlive (bmpType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='definedUserDefinedChineseChar' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
	[Register ("definedUserDefinedChineseChar", "(I[B)[B", "")]
	public static unsafe byte[] DefinedUserDefinedChineseChar (int c2, byte[] b)
	{
		// NewArray copies the bytes of b into a new Java byte[] and returns a local reference to
		// it. A null b produces no Java array, which is why the clean-up below tests b.
		IntPtr native_b = JNIEnv.NewArray (b);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// c2 is the only int and goes first, ahead of the array, as "(I[B)" requires.
			__args [0] = new JniArgumentValue (c2);
			__args [1] = new JniArgumentValue (native_b);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("definedUserDefinedChineseChar.(I[B)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// Copying back makes any writes the Java method made to its array visible in the
			// caller's b, so b acts as in-out rather than input only. For a 4-byte b, all 4 Java
			// elements are copied over b even if Java changed none of them.
			if (b != null) {
				JNIEnv.CopyArray (native_b, b);
				// The local reference is deleted only after the copy-back, because CopyArray reads
				// through it.
				JNIEnv.DeleteLocalRef (native_b);
			}
			GC.KeepAlive (b);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='defineuserDefinedCharacters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
	[Register ("defineuserDefinedCharacters", "(II[B)[B", "")]
	public static unsafe byte[] DefineuserDefinedCharacters (int c1, int c2, byte[] b)
	{
		IntPtr native_b = JNIEnv.NewArray (b);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// c1 and c2 go first and the array last, matching "(II[B)".
			__args [0] = new JniArgumentValue (c1);
			__args [1] = new JniArgumentValue (c2);
			__args [2] = new JniArgumentValue (native_b);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("defineuserDefinedCharacters.(II[B)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// The same in-out rule applies. With a non-null b, the caller's array ends up holding
			// whatever the Java array holds when the call returns. With a null b, nothing is
			// copied or deleted.
			if (b != null) {
				JNIEnv.CopyArray (native_b, b);
				JNIEnv.DeleteLocalRef (native_b);
			}
			GC.KeepAlive (b);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='horizontalPositioning' and count(parameter)=0]"
	[Register ("horizontalPositioning", "()[B", "")]
	public static unsafe byte[] HorizontalPositioning ()
	{
		try {
			// This is a no-argument call like CancelChineseCharModel. Each call yields a separate
			// managed array, so changing one result does not affect the next.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("horizontalPositioning.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='initializePrinter' and count(parameter)=0]"
	[Register ("initializePrinter", "()[B", "")]
	public static unsafe byte[] InitializePrinter ()
	{
		try {
			// Nothing is cached on the managed side, so every call costs one JNI transition and
			// one array copy.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("initializePrinter.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printAndFeed' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("printAndFeed", "(I)[B", "")]
	public static unsafe byte[] PrintAndFeed (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n passes through unchanged, so 0 arrives as 0, and handling of zero or negative
			// values belongs to the Java method.
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printAndFeed.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printAndFeedForward' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("printAndFeedForward", "(I)[B", "")]
	public static unsafe byte[] PrintAndFeedForward (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// The shape is identical to PrintAndFeed, but the key names a different Java method,
			// so the two stay separate even though their managed code matches.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printAndFeedForward.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printAndFeedLine' and count(parameter)=0]"
	[Register ("printAndFeedLine", "()[B", "")]
	public static unsafe byte[] PrintAndFeedLine ()
	{
		try {
			// Like the other no-argument calls, this passes a null argument pointer rather than an
			// empty buffer.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printAndFeedLine.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printBarcode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[Register ("printBarcode", "(IILjava/lang/String;)[B", "")]
	public static unsafe byte[] PrintBarcode (int m, int n, string content)
	{
		// NewString copies content into a Java String and returns a local reference; a null
		// content becomes IntPtr.Zero, so Java receives null. It runs before try, so only a
		// reference that exists is deleted.
		IntPtr native_content = JNIEnv.NewString (content);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (n);
			// The string goes last, after m and n, as "(IILjava/lang/String;)" requires.
			__args [2] = new JniArgumentValue (native_content);
			// This overload and the two-argument PrintBarcode below share the Java name
			// printBarcode. Only the signature part of the key tells JNI which overload to run.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printBarcode.(IILjava/lang/String;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// Releasing the string in finally frees it even when the Java call throws. On success
			// the result array has already been copied out by the time this runs.
			JNIEnv.DeleteLocalRef (native_content);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printBarcode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
	[Register ("printBarcode", "(ILjava/lang/String;)[B", "")]
	public static unsafe byte[] PrintBarcode (int m, string content)
	{
		IntPtr native_content = JNIEnv.NewString (content);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (native_content);
			// "(ILjava/lang/String;)[B" selects the overload with one int before the string, and
			// the slot count, 2, matches its parameter count.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printBarcode.(ILjava/lang/String;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// The clean-up is the same as in the three-argument overload: the Java String
			// reference is released whether or not the call succeeded.
			JNIEnv.DeleteLocalRef (native_content);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printBmpInFLASH' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("printBmpInFLASH", "(II)[B", "")]
	public static unsafe byte[] PrintBmpInFLASH (int n, int m)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Here n is placed before m, so callers must follow each method's own parameter order
			// rather than assume letters mean the same position everywhere.
			__args [0] = new JniArgumentValue (n);
			__args [1] = new JniArgumentValue (m);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printBmpInFLASH.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printDownLoadBmp' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("printDownLoadBmp", "(I)[B", "")]
	public static unsafe byte[] PrintDownLoadBmp (int m)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This wrapper keeps no state linking this call to DefinedDownLoadBmp or
			// DefinedFlashBmp. Any required pairing or order of those calls is up to the caller
			// and the Java code.
			__args [0] = new JniArgumentValue (m);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printDownLoadBmp.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printRasterBmp' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='net.cyredex.utils.BitmapToByteData.BmpType'] and parameter[4][@type='net.cyredex.utils.BitmapToByteData.AlignType'] and parameter[5][@type='int']]"
	[Register ("printRasterBmp", "(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;Lnet/cyredex/utils/BitmapToByteData$AlignType;I)[B", "")]
	public static unsafe byte[] PrintRasterBmp (int m, global::Android.Graphics.Bitmap bitmap, global::Net.Cyredex.Utils.BitmapToByteData.BmpType bmpType, global::Net.Cyredex.Utils.BitmapToByteData.AlignType alignType, int pagewidth)
	{
		try {
			// Five slots in Java order: int, Bitmap, BmpType, AlignType, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (m);
			// Each of the three object arguments is null-checked on its own; any of them may be
			// null and is then sent as a Java null.
			__args [1] = new JniArgumentValue ((object) bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
			__args [2] = new JniArgumentValue ((object) bmpType == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmpType).Handle);
			__args [3] = new JniArgumentValue ((object) alignType == null ? IntPtr.Zero : ((global::Java.Lang.Object) alignType).Handle);
			// pagewidth is a plain int passed as given; nothing here compares it with the bitmap's
			// size.
			__args [4] = new JniArgumentValue (pagewidth);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printRasterBmp.(ILandroid/graphics/Bitmap;Lnet/cyredex/utils/BitmapToByteData$BmpType;Lnet/cyredex/utils/BitmapToByteData$AlignType;I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// All three object peers stay alive until the call returns, because __args holds only
			// their raw handles. The two ints need no such care.
			GC.KeepAlive (bitmap);
			GC.KeepAlive (bmpType);
			GC.KeepAlive (alignType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='printcode128' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("printcode128", "(Ljava/lang/String;)[B", "")]
	public static unsafe byte[] Printcode128 (string content)
	{
		// The single string argument is copied into a Java String, and its local reference is
		// freed in finally, as in PrintBarcode.
		IntPtr native_content = JNIEnv.NewString (content);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_content);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("printcode128.(Ljava/lang/String;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			JNIEnv.DeleteLocalRef (native_content);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='queryPrinterState' and count(parameter)=0]"
	[Register ("queryPrinterState", "()[B", "")]
	public static unsafe byte[] QueryPrinterState ()
	{
		try {
			// The wrapper does no input or output of its own here. It only returns the bytes the
			// Java method builds, and the caller decides where they go.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("queryPrinterState.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectAlignment", "(I)[B", "")]
	public static unsafe byte[] SelectAlignment (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n is forwarded as is; how each value is interpreted is decided entirely by the Java
			// method.
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectAlignment.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectBmpModel' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
	[Register ("selectBmpModel", "(III[B)[B", "")]
	public static unsafe byte[] SelectBmpModel (int m, int nL, int nH, byte[] b)
	{
		IntPtr native_b = JNIEnv.NewArray (b);
		try {
			// Four slots, in the order m, nL, nH, then the array, matching "(III[B)".
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (m);
			// nL and nH stay two separate ints; nothing here combines them, so each reaches Java
			// exactly as given.
			__args [1] = new JniArgumentValue (nL);
			__args [2] = new JniArgumentValue (nH);
			__args [3] = new JniArgumentValue (native_b);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectBmpModel.(III[B)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// b is copied back after the call, as with the other byte[] parameters, so a caller
			// reusing b sees the Java array's final contents.
			if (b != null) {
				JNIEnv.CopyArray (native_b, b);
				JNIEnv.DeleteLocalRef (native_b);
			}
			GC.KeepAlive (b);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectCharacterCodePage' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectCharacterCodePage", "(I)[B", "")]
	public static unsafe byte[] SelectCharacterCodePage (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single int is forwarded unchanged; no table of allowed values exists on this side.
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectCharacterCodePage.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectCharacterSize' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectCharacterSize", "(I)[B", "")]
	public static unsafe byte[] SelectCharacterSize (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n is handed over as one int; nothing here splits, masks or checks it.
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectCharacterSize.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectChineseCharModel' and count(parameter)=0]"
	[Register ("selectChineseCharModel", "()[B", "")]
	public static unsafe byte[] SelectChineseCharModel ()
	{
		try {
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectChineseCharModel.()[B", null);
			// No arguments; each call returns a new array built by Java.
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectFont' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectFont", "(I)[B", "")]
	public static unsafe byte[] SelectFont (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Like every single-int method here, the value is boxed into one JniArgumentValue and
			// placed in a one-slot stack buffer.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectFont.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectHRICharacterPrintPosition' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectHRICharacterPrintPosition", "(I)[B", "")]
	public static unsafe byte[] SelectHRICharacterPrintPosition (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectHRICharacterPrintPosition.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectHRIFont' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectHRIFont", "(I)[B", "")]
	public static unsafe byte[] SelectHRIFont (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectHRIFont.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectInternationalCharacterSets' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectInternationalCharacterSets", "(I)[B", "")]
	public static unsafe byte[] SelectInternationalCharacterSets (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectInternationalCharacterSets.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelBoldModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelBoldModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelBoldModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Each SelectOrCancel method takes one int and differs from the others only by the
			// Java method named in its key. How n is read is decided in Java.
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelBoldModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelCW90' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelCW90", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelCW90 (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelCW90.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelChineseCharDoubleWH' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelChineseCharDoubleWH", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelChineseCharDoubleWH (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelChineseCharDoubleWH.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelChineseCharUnderLineModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelChineseCharUnderLineModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelChineseCharUnderLineModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelChineseCharUnderLineModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelConvertPrintModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelConvertPrintModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelConvertPrintModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelConvertPrintModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelDoubelPrintModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelDoubelPrintModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelDoubelPrintModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelDoubelPrintModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelInvertPrintModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelInvertPrintModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelInvertPrintModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelInvertPrintModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancelUnderlineModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancelUnderlineModel", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancelUnderlineModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancelUnderlineModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectOrCancleCustomChar' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectOrCancleCustomChar", "(I)[B", "")]
	public static unsafe byte[] SelectOrCancleCustomChar (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// The key must match the Java method name character for character, case included, or
			// the lookup fails at first call.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectOrCancleCustomChar.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='selectPrintModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("selectPrintModel", "(I)[B", "")]
	public static unsafe byte[] SelectPrintModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// This uses the same one-int pattern; the result is a new managed copy on every call.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("selectPrintModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setAbsolutePrintPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setAbsolutePrintPosition", "(II)[B", "")]
	public static unsafe byte[] SetAbsolutePrintPosition (int m, int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// m comes first and n second, per "(II)[B".
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setAbsolutePrintPosition.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setBarcodeHeight' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setBarcodeHeight", "(I)[B", "")]
	public static unsafe byte[] SetBarcodeHeight (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// No barcode settings are kept on the managed side; this call only returns Java's
			// bytes.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setBarcodeHeight.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setBarcodeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setBarcodeWidth", "(I)[B", "")]
	public static unsafe byte[] SetBarcodeWidth (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// This uses the same single-int pattern as SetBarcodeHeight, with its own key.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setBarcodeWidth.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setCharRightSpace' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setCharRightSpace", "(I)[B", "")]
	public static unsafe byte[] SetCharRightSpace (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// n is sent unchanged; a negative value is not rejected here.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setCharRightSpace.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setCharsetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCharsetName", "(Ljava/lang/String;)V", "")]
	public static unsafe void SetCharsetName (string charset)
	{
		// This is the only static method here without a result. charset becomes a Java String
		// (null becomes Java null), the call goes through InvokeVoidMethod, and the local
		// reference is freed in finally.
		IntPtr native_charset = JNIEnv.NewString (charset);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_charset);
			// Any effect of this call lives on the Java side. The wrapper stores no copy of
			// charset and has no field besides _members.
			_members.StaticMethods.InvokeVoidMethod ("setCharsetName.(Ljava/lang/String;)V", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_charset);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setChineseCharLeftAndRightSpace' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setChineseCharLeftAndRightSpace", "(II)[B", "")]
	public static unsafe byte[] SetChineseCharLeftAndRightSpace (int n1, int n2)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// n1 then n2, in the Java parameter order.
			__args [0] = new JniArgumentValue (n1);
			__args [1] = new JniArgumentValue (n2);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setChineseCharLeftAndRightSpace.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setChineseCharacterModel' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setChineseCharacterModel", "(I)[B", "")]
	public static unsafe byte[] SetChineseCharacterModel (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setChineseCharacterModel.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setDefultLineSpacing' and count(parameter)=0]"
	[Register ("setDefultLineSpacing", "()[B", "")]
	public static unsafe byte[] SetDefultLineSpacing ()
	{
		try {
			// No arguments; the key carries the Java method name exactly as Java declares it.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setDefultLineSpacing.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setHorizontalAndVerticalMoveUnit' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setHorizontalAndVerticalMoveUnit", "(II)[B", "")]
	public static unsafe byte[] SetHorizontalAndVerticalMoveUnit (int x, int y)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// x then y; both ints are passed unchanged.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setHorizontalAndVerticalMoveUnit.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setHorizontalmovementPosition' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("setHorizontalmovementPosition", "([B)[B", "")]
	public static unsafe byte[] SetHorizontalmovementPosition (byte[] b)
	{
		// The only parameter is an array, copied into Java and then back. For a b of length 3, all
		// three bytes of b are overwritten with the Java array's values after the call.
		IntPtr native_b = JNIEnv.NewArray (b);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_b);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setHorizontalmovementPosition.([B)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (b != null) {
				JNIEnv.CopyArray (native_b, b);
				JNIEnv.DeleteLocalRef (native_b);
			}
			GC.KeepAlive (b);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setLeftSpace' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setLeftSpace", "(II)[B", "")]
	public static unsafe byte[] SetLeftSpace (int nL, int nH)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// nL and nH stay two separate ints all the way to Java. With nL = 10 and nH = 1, the
			// call receives exactly 10 and 1, nothing combined.
			__args [0] = new JniArgumentValue (nL);
			__args [1] = new JniArgumentValue (nH);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setLeftSpace.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setLineSpaceing' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("setLineSpaceing", "(I)[B", "")]
	public static unsafe byte[] SetLineSpaceing (int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setLineSpaceing.(I)[B", __args);
			// A single int is forwarded as given, with no range check on the managed side.
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setPrintAreaWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setPrintAreaWidth", "(II)[B", "")]
	public static unsafe byte[] SetPrintAreaWidth (int nL, int nH)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nL);
			__args [1] = new JniArgumentValue (nH);
			// This has the same two-int shape as SetLeftSpace, but the key selects a different
			// Java method.
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setPrintAreaWidth.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterPos58']/method[@name='setRelativeHorizontalPrintPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setRelativeHorizontalPrintPosition", "(II)[B", "")]
	public static unsafe byte[] SetRelativeHorizontalPrintPosition (int nL, int nH)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The two ints go in slot order nL, nH, matching "(II)[B".
			__args [0] = new JniArgumentValue (nL);
			__args [1] = new JniArgumentValue (nH);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("setRelativeHorizontalPrintPosition.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	/// <summary>
	/// This single static table serves every method here. It holds the JNI class name, resolves the
	/// Java class, and caches method IDs by key after their first lookup. It is created during type
	/// initialization, before any call, and the class name must match the Java class exactly or the
	/// first call fails.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/DataForSendToPrinterPos58", typeof (DataForSendToPrinterPos58));

	internal static IntPtr class_ref {
		// Exposes the resolved Java class handle to other code in the assembly. The handle belongs
		// to _members, so callers must not delete it.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the shared table so that the base class resolves members against this Java class
	/// rather than its parent's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		// Hidden from IntelliSense because this property is meant for the runtime rather than for
		// callers of this class.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	/// <summary>
	/// Tells the runtime which Java class this peer type is bound to, so it can tell this type
	/// apart from managed subclasses.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// This reads the same handle as class_ref, which is owned by _members.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the managed type recorded in _members. Together with ThresholdClass, it marks the
	/// boundary between this type and any subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Hidden from IntelliSense like the other runtime-facing members.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when an existing Java instance is wrapped, or when a subclass constructor needs the
	/// base setup. The transfer value says whether this peer takes ownership of javaReference or
	/// merely borrows it.
	/// </summary>
	protected DataForSendToPrinterPos58 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
}
