/*
 * Exposes three static calls into the Java LocationFormatter class through JNI.
 * GetLocationStringFormatted passes context, location and date as raw handles and wraps the
 * returned CharSequence. GetLocationString only adds a conversion of that result to a .NET string.
 * PostOnNextMinute forwards a view, a runnable and a time-provider handle to a Java static method
 * and returns nothing, so any scheduling happens on the Java side. Each call keeps its managed
 * arguments alive until its JNI call finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities {
    [global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/LocationFormatter", DoNotGenerateAcw=true)]
    public class LocationFormatter : global::Java.Lang.Object {
        /// <summary>
        /// Resolves the Java class once and caches method lookups keyed by name plus JNI signature,
        /// such as the getLocationString string below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/utilities/LocationFormatter", typeof (LocationFormatter));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Handle of the Java class this binding was made for; it is paired with ThresholdType, the
        /// managed type bound to that class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected LocationFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='LocationFormatter']"
        [Register (".ctor", "()V", "")]
        public unsafe LocationFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound to this peer, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The peer takes ownership of the local reference returned by StartCreateInstance.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Start, SetHandle and Finish must run in this order; the ()V signature names the
                // Java no-argument constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='LocationFormatter']/method[@name='getLocationString' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.intercom.android.sdk.models.Location'] and parameter[3][@type='java.util.Date']]"
        [Register ("getLocationString", "(Landroid/content/Context;Lio/intercom/android/sdk/models/Location;Ljava/util/Date;)Ljava/lang/CharSequence;", "")]
        public static unsafe global::Java.Lang.ICharSequence GetLocationStringFormatted (global::Android.Content.Context context, IO.Intercom.Android.Sdk.Models.Location location, global::Java.Util.Date date)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null argument travels as a zero handle; how Java treats it is decided there.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
                __args [2] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getLocationString.(Landroid/content/Context;Lio/intercom/android/sdk/models/Location;Ljava/util/Date;)Ljava/lang/CharSequence;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is
                // released without a separate DeleteLocalRef.
                return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (location);
                GC.KeepAlive (date);
            }
        }

        /// <summary>
        /// Same call as GetLocationStringFormatted, with the result flattened by ToString; a null
        /// CharSequence gives null, not an empty string.
        /// </summary>
        public static string GetLocationString (global::Android.Content.Context context, IO.Intercom.Android.Sdk.Models.Location location, global::Java.Util.Date date)
        {
            global::Java.Lang.ICharSequence __ret = GetLocationStringFormatted (context, location, date);
            return __ret == null ? null : __ret.ToString ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='LocationFormatter']/method[@name='postOnNextMinute' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Runnable'] and parameter[3][@type='io.intercom.android.sdk.commons.utilities.TimeProvider']]"
        [Register ("postOnNextMinute", "(Landroid/view/View;Ljava/lang/Runnable;Lio/intercom/android/sdk/commons/utilities/TimeProvider;)V", "")]
        public static unsafe void PostOnNextMinute (global::Android.Views.View view, global::Java.Lang.IRunnable runnable, IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider system)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
                // system is an interface, and the cast to Java.Lang.Object succeeds only when the
                // implementing object is a Java peer; any other implementation throws
                // InvalidCastException here.
                __args [2] = new JniArgumentValue (system == null ? IntPtr.Zero : ((global::Java.Lang.Object) system).Handle);
                // The V at the end of the signature means a void result, so there is nothing to
                // wrap or release.
                _members.StaticMethods.InvokeVoidMethod ("postOnNextMinute.(Landroid/view/View;Ljava/lang/Runnable;Lio/intercom/android/sdk/commons/utilities/TimeProvider;)V", __args);
            } finally {
                // Keeps all three managed arguments reachable until the JNI call returns, so their
                // handles stay valid during it.
                global::System.GC.KeepAlive (view);
                global::System.GC.KeepAlive (runnable);
                global::System.GC.KeepAlive (system);
            }
        }

    }
}
