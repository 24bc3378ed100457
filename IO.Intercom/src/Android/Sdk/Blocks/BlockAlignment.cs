/*
 * Exposes a Java enum of block alignments to C#: the constants CENTER, LEFT and RIGHT, a Gravity
 * value for each constant, and the lookups alignValueOf, valueOf and values. Every member reaches
 * Java through the shared _members table, which names the Java class and finds fields and methods
 * by JNI name and signature. Because the managed class is abstract, Java instances are wrapped by
 * BlockAlignmentInvoker, whose Gravity getter calls Java's getGravity. GetGetGravityHandler and
 * n_GetGravity handle the opposite direction, when Java calls getGravity on a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks
{
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlockAlignment", DoNotGenerateAcw = true)]
	public abstract class BlockAlignment : global::Java.Lang.Enum
	{

		/// <summary>
		/// Each read fetches the Java static field again through _members and wraps the returned
		/// local reference. TransferLocalRef hands that reference to the wrapper, so the caller
		/// must not free it. LEFT and RIGHT below work the same way.
		/// </summary>
		[global::Android.Runtime.Register ("CENTER")]
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment Center {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (_members.StaticFields.GetObjectValue ("CENTER.Lio/intercom/android/sdk/blocks/BlockAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LEFT")]
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment Left {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (_members.StaticFields.GetObjectValue ("LEFT.Lio/intercom/android/sdk/blocks/BlockAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RIGHT")]
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment Right {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (_members.StaticFields.GetObjectValue ("RIGHT.Lio/intercom/android/sdk/blocks/BlockAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for, so it can tell a plain wrapper from a managed subclass
		/// when it dispatches virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BlockAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is abstract, so any managed subclass must supply it. The Register attribute links
		/// it to Java's getGravity through GetGetGravityHandler.
		/// </summary>
		public abstract int Gravity {
			[Register ("getGravity", "()I", "GetGetGravityHandler")] get;
		}

		static Delegate cb_getGravity;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on first use and caches it in cb_getGravity, so later
		/// registrations reuse the same delegate.
		/// </summary>
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Runs when Java calls getGravity on a managed subclass. DoNotTransfer leaves the this
		/// reference owned by JNI, and the managed Gravity override supplies the int.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gravity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes align to the Java static alignValueOf as a new Java string and wraps the constant
		/// it returns. The finally block frees the string's local reference even when the Java call
		/// throws.
		/// </summary>
		[global::Android.Runtime.Register ("alignValueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/BlockAlignment;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment AlignValueOf (string align)
		{
			const string __id = "alignValueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/BlockAlignment;";
			IntPtr native_align = JNIEnv.NewString (align);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_align);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_align);
			}
		}

		/// <summary>
		/// Marshals the same way as AlignValueOf but calls the Java enum's standard valueOf, which
		/// matches a constant's exact name. "CENTER" yields Center, while an unknown name makes the
		/// Java side throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/BlockAlignment;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/intercom/android/sdk/blocks/BlockAlignment;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values() returns a new array on each call. JNIEnv.GetArray turns it into a
		/// managed BlockAlignment array and takes over the local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lio/intercom/android/sdk/blocks/BlockAlignment;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment[] Values ()
		{
			const string __id = "values.()[Lio/intercom/android/sdk/blocks/BlockAlignment;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment));
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI lookup table for the Java class, used by every member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/blocks/BlockAlignment", typeof (BlockAlignment));
	}

	/// <summary>
	/// Concrete wrapper that the runtime can instantiate when a Java BlockAlignment object must be
	/// surfaced as the abstract managed type.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/blocks/BlockAlignment", DoNotGenerateAcw=true)]
	internal class BlockAlignmentInvoker : BlockAlignment {

		public BlockAlignmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java's getGravity on the wrapped object through the invoker's own _members, so the
		/// value comes from the Java constant and not from managed code.
		/// </summary>
		public override unsafe int Gravity {
			[global::Android.Runtime.Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the base table, so ThresholdType reports BlockAlignmentInvoker while the Java
		/// class name stays the same.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/blocks/BlockAlignment", typeof (BlockAlignmentInvoker));
	}
}
