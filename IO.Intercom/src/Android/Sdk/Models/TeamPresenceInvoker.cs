/*
 * Concrete wrapper for Java TeamPresence objects that have no managed subclass. Each abstract
 * getter is implemented by calling the matching Java method and converting its result to a managed
 * value. Because it overrides JniPeerMembers, these calls go through its own lookup rather than
 * the base class's.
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
	internal class TeamPresenceInvoker : TeamPresence {
		/// <summary>
		/// Only wraps an existing Java object; the base class's no-argument constructor, which
		/// creates one, is not used.
		/// </summary>
		public TeamPresenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// getActiveAdmins
		/// </java-name>
		public override unsafe global::System.Collections.Generic.IList<Participant> ActiveAdmins {
			[Register ("getActiveAdmins", "()Ljava/util/List;", "GetGetActiveAdminsHandler")]
			get {
				const string __id = "getActiveAdmins.()Ljava/util/List;";
				try {
					// InvokeAbstractObjectMethod calls getActiveAdmins on the Java object; the
					// returned java.util.List is then converted to a managed list that takes
					// ownership of the local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JavaList<Participant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getExpectedResponseDelay
		/// </java-name>
		public override unsafe string ExpectedResponseDelay {
			[Register ("getExpectedResponseDelay", "()Ljava/lang/String;", "GetGetExpectedResponseDelayHandler")]
			get {
				const string __id = "getExpectedResponseDelay.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string, taking ownership of
					// the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getOfficeHours
		/// </java-name>
		public override unsafe string OfficeHours {
			[Register ("getOfficeHours", "()Ljava/lang/String;", "GetGetOfficeHoursHandler")]
			get {
				const string __id = "getOfficeHours.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup for the same Java class as the base, bound to this invoker type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("io/intercom/android/sdk/models/TeamPresence", typeof (TeamPresenceInvoker));
	}
}
