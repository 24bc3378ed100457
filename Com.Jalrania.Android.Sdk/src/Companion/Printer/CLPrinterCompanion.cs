/*
 * Makes the Java class com/jalrania/android/sdk/companion/printer/CLPrinterCompanion usable from
 * C# over JNI. Each member forwards to a Java field, constructor or method named by a JNI
 * signature string, and the shared _members table resolves those IDs. The constructors create the
 * Java instance in two phases and bind its handle to this managed object. The protected handle
 * constructor wraps a Java object that already exists. The static n_ callbacks, reached through
 * lazily cached delegates, route Java calls on the CLPrinterTypeEnum accessors back into the
 * managed property, so a C# subclass that overrides it is honoured.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Companion.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanion", DoNotGenerateAcw=true)]
	public class CLPrinterCompanion : global::Com.Jalrania.Android.Sdk.Companion.Printer.CLCompanion {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static CREATOR field on every access rather than keeping the result,
			// while the field ID itself is resolved by _members from the name-and-type key below.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the field read, so repeated accesses do not pile up JNI local references.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class table shared by every member here; it finds the Java class by this name and
		/// caches field and method IDs keyed by strings such as the __id constants below, so the
		/// name must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/companion/printer/CLPrinterCompanion", typeof (CLPrinterCompanion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds, so calls on an instance of a C# subclass can be told apart from calls on
		/// this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference, and no Java constructor runs.
		/// </summary>
		protected CLPrinterCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']/constructor[@name='CLPrinterCompanion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CLPrinterCompanion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java instance was attached to this object before
			// this body ran; returning then keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two-step creation sets the handle before the Java constructor runs, so calls
				// that constructor makes into overridden members find this managed object;
				// this.GetType() lets a C# subclass be created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']/constructor[@name='CLPrinterCompanion' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe CLPrinterCompanion (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java constructor returns, because
				// the argument slot holds only its raw handle and a finalized wrapper could
				// release it mid-call.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Created on first request and then reused; the getter's Register attribute names
		/// GetGetCLPrinterTypeEnumHandler as the source of this callback.
		/// </summary>
		static Delegate cb_getCLPrinterTypeEnum;
#pragma warning disable 0169
		static Delegate GetGetCLPrinterTypeEnumHandler ()
		{
			if (cb_getCLPrinterTypeEnum == null)
				cb_getCLPrinterTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCLPrinterTypeEnum);
			return cb_getCLPrinterTypeEnum;
		}

		/// <summary>
		/// Entry point when Java calls getCLPrinterTypeEnum on an object backed by a C# subclass:
		/// the peer is looked up without owning native__this, which belongs to the Java caller, and
		/// the result goes back as a new local reference the caller owns.
		/// </summary>
		static IntPtr n_GetCLPrinterTypeEnum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CLPrinterTypeEnum);
		}
#pragma warning restore 0169

		static Delegate cb_setCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_;
#pragma warning disable 0169
		static Delegate GetSetCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_Handler ()
		{
			if (cb_setCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_ == null)
				cb_setCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_);
			return cb_setCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_;
		}

		static void n_SetCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_CLPrinterTypeEnum)
		{
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum value = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (native_CLPrinterTypeEnum, JniHandleOwnership.DoNotTransfer);
			__this.CLPrinterTypeEnum = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum CLPrinterTypeEnum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']/method[@name='getCLPrinterTypeEnum' and count(parameter)=0]"
			[Register ("getCLPrinterTypeEnum", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;", "GetGetCLPrinterTypeEnumHandler")]
			get {
				const string __id = "getCLPrinterTypeEnum.()Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;";
				// InvokeVirtualObjectMethod chooses between a virtual and a non-virtual Java call
				// based on this object's managed type, which keeps base.CLPrinterTypeEnum inside a
				// C# override from looping back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.companion.printer']/class[@name='CLPrinterCompanion']/method[@name='setCLPrinterTypeEnum' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterTypeEnum']]"
			[Register ("setCLPrinterTypeEnum", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;)V", "GetSetCLPrinterTypeEnum_Lcom_jalrania_android_sdk_companion_printer_CLPrinterTypeEnum_Handler")]
			set {
				const string __id = "setCLPrinterTypeEnum.(Lcom/jalrania/android/sdk/companion/printer/CLPrinterTypeEnum;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
	}
}
