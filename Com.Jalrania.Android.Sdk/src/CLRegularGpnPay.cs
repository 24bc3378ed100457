/*
 * Exposes a Java payment class to .NET as an abstract managed peer, plus an internal concrete
 * invoker that can wrap Java instances of it, since an abstract class cannot itself be
 * instantiated. Each public constructor converts its arguments into JNI references and asks the
 * Java side to create and initialise the object. It then binds the returned handle to this managed
 * instance and releases any temporary set references. Each class keeps its own static
 * JniPeerMembers, and every override here reads from it so that member lookups resolve against
 * this Java class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk
{
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLRegularGpnPay", DoNotGenerateAcw=true)]
	public abstract class CLRegularGpnPay : global::Com.Jalrania.Android.Sdk.CLRegularPay {
		/// <summary>
		/// Resolves the Java class handle through _members; `new` hides the same-named member
		/// inherited from CLRegularPay.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding layer answers for, as distinct from the base class's layer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the passed
		/// reference.
		/// </summary>
		protected CLRegularGpnPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// This method is not permitted to have managed user code in order to initialize the Java part
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "")]
		public CLRegularGpnPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transactionType is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				// GetType() is passed rather than this class, so a managed subclass gets its own
				// matching Java object created.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// object is already tied to this peer while that constructor executes.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;)V", this, __args);
			}
		}

		// This method is not permitted to have managed user code in order to initialize the Java part
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", "")]
		public CLRegularGpnPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType, ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed collection into a new java.util.Set and returns a local reference
			// that this constructor must free.
			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
					__args [1] = new JniArgumentValue (native_validCardSchemes);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;)V", this, __args);
				}
			} finally {
				// Freed in finally so the local reference is released even when construction
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validCardSchemes);
			}
		}

		// This method is not permitted to have managed user code in order to initialize the Java part
		[global::Android.Runtime.Register (".ctor", "(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", "")]
		public CLRegularGpnPay (global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType, ICollection<global::Com.Jalrania.Android.Sdk.CLCardScheme> validCardSchemes, ICollection<string> privateLabels)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_validCardSchemes = global::Android.Runtime.JavaSet<global::Com.Jalrania.Android.Sdk.CLCardScheme>.ToLocalJniHandle (validCardSchemes);
			// Converted the same way as validCardSchemes; both local references are freed together
			// below.
			IntPtr native_privateLabels = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (privateLabels);
			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
					__args [1] = new JniArgumentValue (native_validCardSchemes);
					__args [2] = new JniArgumentValue (native_privateLabels);
					var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", GetType (), __args);
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrania/android/sdk/bean/TransactionType;Ljava/util/Set;Ljava/util/Set;)V", this, __args);
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_validCardSchemes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_privateLabels);
			}
		}

	/// <summary>
	/// Declared after its uses, but as a static field it is initialised before any instance member
	/// can read it.
	/// </summary>
	internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalrania/android/sdk/CLRegularGpnPay", typeof (CLRegularGpnPay));
	}

	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLRegularGpnPay", DoNotGenerateAcw=true)]
	internal class CLRegularGpnPayInvoker : CLRegularGpnPay {
		/// <summary>
		/// The only way to obtain a concrete peer for a Java object of this abstract type.
		/// </summary>
		public CLRegularGpnPayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// `new` hides the base _members so that lookups made through the invoker report the
		/// invoker's managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/jalrania/android/sdk/CLRegularGpnPay", typeof (CLRegularGpnPayInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type instead of CLRegularGpnPay, matching the invoker's own
		/// _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
