/*
 * Exposes a Java model of team presence (active admins, expected response delay and office hours)
 * to .NET as an abstract managed peer of the Java class. Managed code calls into Java through
 * _members, the shared JNI class and method lookup behind every member here. Java calls back into
 * managed overrides through the static n_ methods, whose delegates are created lazily by the
 * handler methods named in each getter's Register attribute. Create and Builder.Build obtain
 * instances from the Java side and wrap the returned local reference in a managed peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models {
	/// <summary>
	/// <para>Encapsulates the data required to determine team presence, such as active admins, delay and office hours.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/android/sdk/models/TeamPresence
	/// </java-name>
	[Register ("io/intercom/android/sdk/models/TeamPresence", DoNotGenerateAcw=true)]
	public abstract class TeamPresence : Java.Lang.Object {
		/// <summary>
		/// One cached callback delegate per Java method that a managed subclass may override; each
		/// stays null until its handler method first runs, and is then reused for all later
		/// lookups.
		/// </summary>
		static Delegate cb_getActiveAdmins;
		static Delegate cb_getExpectedResponseDelay;
		static Delegate cb_isEmpty;
		static Delegate cb_getOfficeHours;
		/// <java-name>
		/// getActiveAdmins
		/// </java-name>
		public abstract System.Collections.Generic.IList<Participant> ActiveAdmins {
			// The third Register argument names the handler that supplies the native callback, so
			// an override of this getter in a managed subclass is what Java sees when it calls
			// getActiveAdmins.
			[Register ("getActiveAdmins", "()Ljava/util/List;", "GetGetActiveAdminsHandler")]
			get;
		}

		/// <java-name>
		/// getExpectedResponseDelay
		/// </java-name>
		public abstract string ExpectedResponseDelay {
			[Register ("getExpectedResponseDelay", "()Ljava/lang/String;", "GetGetExpectedResponseDelayHandler")]
			get;
		}

		/// <java-name>
		/// getOfficeHours
		/// </java-name>
		public abstract string OfficeHours {
			[Register ("getOfficeHours", "()Ljava/lang/String;", "GetGetOfficeHoursHandler")]
			get;
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the shared peer members rather than looked up
		/// separately.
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
		/// ThresholdClass and ThresholdType give the binding runtime the Java class and managed
		/// type this peer was declared for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// peer takes ownership of the given handle.
		/// </summary>
		protected TeamPresence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TeamPresence () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, it is kept and no second instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance creates the Java object using the runtime type, so a managed
				// subclass gets its own Java counterpart. SetHandle then attaches it to this peer,
				// which takes ownership of the local reference. Because of this order, the object
				// belongs to this peer before FinishCreateInstance runs the Java no-argument
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetActiveAdminsHandler ()
		{
			if (cb_getActiveAdmins == null)
				cb_getActiveAdmins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveAdmins);
			return cb_getActiveAdmins;
		}

		static IntPtr n_GetActiveAdmins (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object making the call; DoNotTransfer because
			// the Java caller keeps ownership of that reference.
			global::IO.Intercom.Android.Sdk.Models.TeamPresence __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list and returns its local reference to the
			// Java caller.
			return JavaList<Participant>.ToLocalJniHandle (__this.ActiveAdmins);
		}

		static Delegate GetGetExpectedResponseDelayHandler ()
		{
			if (cb_getExpectedResponseDelay == null)
				cb_getExpectedResponseDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpectedResponseDelay);
			return cb_getExpectedResponseDelay;
		}

		static IntPtr n_GetExpectedResponseDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.TeamPresence __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed string as a new Java string local reference.
			return JNIEnv.NewString (__this.ExpectedResponseDelay);
		}

		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.TeamPresence __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed IsEmpty getter, which a subclass may override.
			return __this.IsEmpty;
		}

		/// <java-name>
		/// isEmpty
		/// </java-name>
		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					// Calls isEmpty virtually on the Java object, so an override in a Java
					// subclass is the one that runs.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetOfficeHoursHandler ()
		{
			if (cb_getOfficeHours == null)
				cb_getOfficeHours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOfficeHours);
			return cb_getOfficeHours;
		}

		static IntPtr n_GetOfficeHours (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Models.TeamPresence __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OfficeHours);
		}

		/// <summary>
		/// Shared JNI lookup for the TeamPresence class, created once and used by every member of
		/// this type that calls into Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/TeamPresence", typeof (TeamPresence));

		/// <java-name>
		/// create
		/// </java-name>
		[Register ("create", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/models/TeamPresence;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Models.TeamPresence Create (System.Collections.Generic.IList<Participant> activeAdmins, string expectedResponseDelay, string officeHours)
		{
			// Each argument becomes a JNI local reference before the call, since Java cannot take
			// managed objects directly.
			IntPtr native_activeAdmins = JavaList<Participant>.ToLocalJniHandle (activeAdmins);
			IntPtr native_expectedResponseDelay = JNIEnv.NewString (expectedResponseDelay);
			IntPtr native_officeHours = JNIEnv.NewString (officeHours);
			try {
				// The three arguments are placed in the order of the Java signature: list, delay,
				// office hours.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_activeAdmins);
				__args [1] = new JniArgumentValue (native_expectedResponseDelay);
				__args [2] = new JniArgumentValue (native_officeHours);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/models/TeamPresence;", __args);
				// The wrapper takes ownership of the returned local reference, so the caller does
				// not release it.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local references to the arguments are deleted whether or not the call
				// throws, so repeated calls do not use up JNI local reference slots.
				JNIEnv.DeleteLocalRef (native_activeAdmins);
				JNIEnv.DeleteLocalRef (native_expectedResponseDelay);
				JNIEnv.DeleteLocalRef (native_officeHours);
			}
		}

		/// <java-name>
		/// io/intercom/android/sdk/models/TeamPresence$Builder
		/// </java-name>
		[Register ("io/intercom/android/sdk/models/TeamPresence$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : Java.Lang.Object {
			/// <summary>
			/// Same peer plumbing as the outer class, but bound to the nested Java Builder class
			/// through its own _members.
			/// </summary>
			internal new static IntPtr class_ref {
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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <java-name>
			/// build
			/// </java-name>
			[Register ("build", "()Lio/intercom/android/sdk/models/TeamPresence;", "")]
			public unsafe global::IO.Intercom.Android.Sdk.Models.TeamPresence Build ()
			{
				const string __id = "build.()Lio/intercom/android/sdk/models/TeamPresence;";
				try {
					// Calls build on the Java builder and wraps the result as a managed
					// TeamPresence that owns the returned local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.TeamPresence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Lookup for the nested Java class, kept separate from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/TeamPresence$Builder", typeof (global::IO.Intercom.Android.Sdk.Models.TeamPresence.Builder));
		}
	}
}
