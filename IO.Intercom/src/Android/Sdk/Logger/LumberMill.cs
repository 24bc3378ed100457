/*
 * Wraps the Java logging class. Three static properties each call a Java static getter and wrap
 * the Twig it returns, and SetLogLevel passes an int level to the Java static setter. A public
 * no-argument constructor also builds a new Java instance, although every other member shown here
 * is static.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Logger
{
	[Register("io/intercom/android/sdk/logger/LumberMill", DoNotGenerateAcw = true)]
	public class LumberMill : Java.Lang.Object
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/logger/LumberMill", typeof(LumberMill));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected LumberMill(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Skips creation when a Java object is already bound. Otherwise it allocates the Java
		/// instance, takes over its local reference, then runs the Java constructor.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe LumberMill() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public static unsafe global::IO.Intercom.Android.Sdk.Twig.Twig BlocksTwig
		{
			[Register("getBlocksTwig", "()Lio/intercom/android/sdk/twig/Twig;", "GetGetBlocksTwigHandler")]
			get
			{
				// Nothing is cached: each read makes a new JNI call and wraps the local reference
				// it returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod("getBlocksTwig.()Lio/intercom/android/sdk/twig/Twig;", null);
				return Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Twig.Twig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::IO.Intercom.Android.Sdk.Twig.Twig Logger
		{
			[Register("getLogger", "()Lio/intercom/android/sdk/twig/Twig;", "GetGetLoggerHandler")]
			get
			{
				// Same pattern as BlocksTwig, calling the Java getLogger method.
				var __rm = _members.StaticMethods.InvokeObjectMethod("getLogger.()Lio/intercom/android/sdk/twig/Twig;", null);
				return Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Twig.Twig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::IO.Intercom.Android.Sdk.Twig.Twig NexusTwig
		{
			[Register("getNexusTwig", "()Lio/intercom/android/sdk/twig/Twig;", "GetGetNexusTwigHandler")]
			get
			{
				// Same pattern again, calling getNexusTwig.
				var __rm = _members.StaticMethods.InvokeObjectMethod("getNexusTwig.()Lio/intercom/android/sdk/twig/Twig;", null);
				return Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Twig.Twig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("setLogLevel", "(I)V", "")]
		public static unsafe void SetLogLevel([IntDef(Type = "", Fields = new string[] { "", "", "", "", "", "", "" })] int logLevel)
		{
			// Nothing here checks the level value; it goes to Java exactly as given.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
			__args[0] = new Java.Interop.JniArgumentValue(logLevel);
			_members.StaticMethods.InvokeVoidMethod("setLogLevel.(I)V", __args);
		}
	}
}
