/*
 * Exposes a Java event model that implements Android's Parcelable to managed code through JNI. The
 * Creator and Null static properties read Java static fields again on every access. The instance
 * members call the Java methods through the shared _members table. Static n_ callbacks, reached
 * through the handler names in the Register attributes, let Java calls land on overrides in
 * managed subclasses. A protected constructor builds an instance from a Parcel, and Builder wraps
 * the nested Java builder, whose Build returns an EventData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']"
    [global::Android.Runtime.Register ("io/intercom/android/sdk/models/EventData", DoNotGenerateAcw=true)]
	public class EventData : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
        // Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/field[@name='CREATOR']"
        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            // Each read fetches the Java CREATOR static field again and wraps it as
            // IParcelableCreator; the managed side caches nothing.
            get {
                const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/field[@name='NULL']"
        [global::Android.Runtime.Register ("NULL")]
        public static global::IO.Intercom.Android.Sdk.Models.EventData? Null {
            // Reads the Java static NULL field, which holds an EventData object rather than a C#
            // null; the property itself still returns null if the field is empty.
            get {
                const string __id = "NULL.Lio/intercom/android/sdk/models/EventData;";

                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.EventData> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Peer-member table keyed by the JNI class name; the static fields, constructor and
        /// instance methods of this class are all looked up through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/EventData", typeof (EventData));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, marks where this binding ends and a managed subclass
        /// begins; the virtual Invoke calls below rely on this to pick how they dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer decides whether the
        /// reference is taken over or only borrowed.
        /// </summary>
        protected EventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/constructor[@name='EventData' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe EventData (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, as happens when Java itself
            // activated this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null parcel is passed to Java as a zero handle, so the Java constructor
                // receives null.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) @in) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                // Keeps the managed Parcel, and with it the Java object behind its raw handle,
                // alive until the JNI call has finished.
                global::System.GC.KeepAlive (@in);
            }
        }

		/// <summary>
		/// Static cached delegate for getEventAsPlainText, built on first request by the handler
		/// method below.
		/// </summary>
		static System.Delegate? cb_getEventAsPlainText;

        static Delegate GetGetEventAsPlainTextHandler ()
        {
            if (cb_getEventAsPlainText is null)
                cb_getEventAsPlainText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventAsPlainText);
            return cb_getEventAsPlainText;
        }

		/// <summary>
		/// Called from Java on a managed subclass: it reads the override and returns a new Java
		/// string made from the managed value.
		/// </summary>
		static IntPtr n_GetEventAsPlainText (IntPtr jnienv, IntPtr native__this)
        {
			EventData __this = global::Java.Lang.Object.GetObject<EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EventAsPlainText);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/method[@name='getEventAsPlainText' and count(parameter)=0]"
        public virtual unsafe string? EventAsPlainText {
			[global::Android.Runtime.Register ("getEventAsPlainText", "()Ljava/lang/String;", "GetGetEventAsPlainTextHandler")]
			get {
				const string __id = "getEventAsPlainText.()Ljava/lang/String;";

				try {
					// InvokeVirtualObjectMethod dispatches based on this peer's type, so a managed
					// override that calls base reaches the Java code instead of looping back
					// through n_GetEventAsPlainText.
					JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes over the returned local reference and converts the Java
					// string into a managed string.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		/// <summary>
		/// Static cached delegate for getParticipant, created lazily.
		/// </summary>
		static System.Delegate? cb_getParticipant;

        static Delegate GetGetParticipantHandler ()
        {
            if (cb_getParticipant is null)
                cb_getParticipant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParticipant);
            return cb_getParticipant;
        }

		static IntPtr n_GetParticipant (IntPtr jnienv, IntPtr native__this)
        {
			EventData __this = global::Java.Lang.Object.GetObject<EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java object behind the managed Participant
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Participant);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/method[@name='getParticipant' and count(parameter)=0]"
        public virtual unsafe global::IO.Intercom.Android.Sdk.Models.EventParticipant? Participant {
			[global::Android.Runtime.Register ("getParticipant", "()Lio/intercom/android/sdk/models/EventParticipant;", "GetGetParticipantHandler")]
			get {
				const string __id = "getParticipant.()Lio/intercom/android/sdk/models/EventParticipant;";

				try {
					// Virtual dispatch, as for EventAsPlainText; the result is wrapped as
					// EventParticipant and takes over the local reference.
					JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.EventParticipant> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static cached delegate for the Parcelable describeContents method.
		/// </summary>
		static System.Delegate? cb_describeContents;

        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents is null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
			EventData __this = global::Java.Lang.Object.GetObject<EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int crosses JNI by value; the managed override's result goes straight back to
			// Java.
			return __this.DescribeContents ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/method[@name='describeContents' and count(parameter)=0]"
        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";

            try {
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

		/// <summary>
		/// The delegate name carries the JNI parameter types, a Parcel and an int, so it stays
		/// distinct from other overloads.
		/// </summary>
		static System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I is null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
			EventData __this = global::Java.Lang.Object.GetObject<EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parcel is wrapped without ownership because its reference belongs to the Java
			// caller; the raw int flags are cast to ParcelableWriteFlags.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null dest is passed to Java as a zero handle; flags go back across as their
                // int value.
                __args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps dest alive until Java has finished with its handle.
                global::System.GC.KeepAlive (dest);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData.Builder']"
        [global::Android.Runtime.Register ("io/intercom/android/sdk/models/EventData$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object
		{
            /// <summary>
            /// Separate peer table for the nested Java class EventData$Builder.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/models/EventData$Builder", typeof (Builder));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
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

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData.Builder']/constructor[@name='EventData.Builder' and count(parameter)=0]"
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer constructors: if a Java object is already attached, no
                // new one is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            
            // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.models']/class[@name='EventData.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lio/intercom/android/sdk/models/EventData;", "")]
            public unsafe global::IO.Intercom.Android.Sdk.Models.EventData Build ()
            {
                const string __id = "build.()Lio/intercom/android/sdk/models/EventData;";
                try {
                    // Calls the Java build method on this builder and wraps the resulting
                    // EventData, taking ownership of the local reference.
                    JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.EventData> (__r.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
