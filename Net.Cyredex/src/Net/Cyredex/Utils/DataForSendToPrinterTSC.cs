using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Cyredex.Utils {

// Metadata.xml XPath class reference: path="/api/package[@name='net.cyredex.utils']/class[@name='DataForSendToPrinterTSC']"
[global::Android.Runtime.Register ("net/cyredex/utils/DataForSendToPrinterTSC", DoNotGenerateAcw=true)]
public class DataForSendToPrinterTSC : global::Java.Lang.Object {

	[Register ("bar", "(IIII)[B", "")]
	public static unsafe byte[] Bar (int x, int y, int width, int height)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("bar.(IIII)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("barCode", "(IILjava/lang/String;IIIIILjava/lang/String;)[B", "")]
	public static unsafe byte[] BarCode (int x, int y, string codeType, int height, int human, int rotation, int narrow, int wide, string content)
	{
		IntPtr native_codeType = JNIEnv.NewString (codeType);
		IntPtr native_content = JNIEnv.NewString (content);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (native_codeType);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue (human);
			__args [5] = new JniArgumentValue (rotation);
			__args [6] = new JniArgumentValue (narrow);
			__args [7] = new JniArgumentValue (wide);
			__args [8] = new JniArgumentValue (native_content);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("barCode.(IILjava/lang/String;IIIIILjava/lang/String;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			JNIEnv.DeleteLocalRef (native_codeType);
			JNIEnv.DeleteLocalRef (native_content);
		}
	}

	[Register ("cls", "()[B", "")]
	public static unsafe byte[] Cls ()
	{
		try {
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("cls.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("gapBymm", "(II)[B", "")]
	public static unsafe byte[] GapBymm (int m, int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("gapBymm.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("gapDetect", "()[B", "")]
	public static unsafe byte[] GapDetect ()
	{
		try {
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("gapDetect.()[B", null);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("gapDetect", "(II)[B", "")]
	public static unsafe byte[] GapDetect (int x, int y)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("gapDetect.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("print", "(I)[B", "")]
	public static unsafe byte[] Print (int m)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (m);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("print.(I)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("sizeBymm", "(II)[B", "")]
	public static unsafe byte[] SizeBymm (int m, int n)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (m);
			__args [1] = new JniArgumentValue (n);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("sizeBymm.(II)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	[Register ("text", "(IILjava/lang/String;IIILjava/lang/String;)[B", "")]
	public static unsafe byte[] Text (int x, int y, string font, int rotation, int xMultiplication, int yMultiplication, string content)
	{
		IntPtr native_font = JNIEnv.NewString (font);
		IntPtr native_content = JNIEnv.NewString (content);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (native_font);
			__args [3] = new JniArgumentValue (rotation);
			__args [4] = new JniArgumentValue (xMultiplication);
			__args [5] = new JniArgumentValue (yMultiplication);
			__args [6] = new JniArgumentValue (native_content);
			JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("text.(IILjava/lang/String;IIILjava/lang/String;)[B", __args);
			return (byte[]) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			JNIEnv.DeleteLocalRef (native_font);
			JNIEnv.DeleteLocalRef (native_content);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("net/cyredex/utils/DataForSendToPrinterTSC", typeof (DataForSendToPrinterTSC));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	protected DataForSendToPrinterTSC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
}
