/*
 * Exposes a Java ScrollView subclass to managed code: it can be expanded, collapsed or toggled,
 * have scrolling turned on or off, report a maximum height and be set up from an attribute set.
 * Each member forwards to the Java method of the same name through the shared _members table, and
 * each n_ callback turns a call from Java back into a call on the managed object so managed
 * subclasses can override it. The isExpanded and setExpanded pair is surfaced as the Expanded
 * property and getMaxHeight as the read-only MaxHeight, with their Register attributes on the
 * accessors instead of on methods.
 */
using System;
using Android.Views;
using Android.Animation;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Views
{
    [Register("io/intercom/android/sdk/views/LockableScrollView", DoNotGenerateAcw = true)]
    public class LockableScrollView : ScrollView
    {
        /// <summary>
        /// Lookup table for this Java class; every "name.signature" string below is resolved
        /// against it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/views/LockableScrollView", typeof(LockableScrollView));

        /// <summary>
        /// Lazily built callback delegates, one per overridable Java member; a null field means
        /// that callback has not been requested yet.
        /// </summary>
        static Delegate cb_isExpanded;
        static Delegate cb_setExpanded_Z;
        static Delegate cb_getMaxHeight;
        static Delegate cb_setScrollingEnabled_Z;
        static Delegate cb_setUp_Landroid_util_AttributeSet_;
        static Delegate cb_toggleExpanded;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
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

        /// <summary>
        /// Wraps an existing Java object; used by the runtime, not by callers creating a new view.
        /// </summary>
        protected LockableScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe LockableScrollView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // Non-zero handle: Java already created the object and this is its managed peer being
            // activated, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // The handle is bound to this wrapper before FinishCreateInstance runs the Java
                // constructor, so callbacks from that constructor into overridden members reach
                // this object.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the context wrapper alive until the JNI call has used its handle.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe LockableScrollView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// defStyleAttr is a plain int sent by value, so only the two object arguments need
        /// GC.KeepAlive in the finally block.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe LockableScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                args[2] = new JniArgumentValue(defStyleAttr);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// The Func's last type argument is the return type: n_IsExpanded hands a bool back to
        /// Java, unlike the void setters.
        /// </summary>
        static Delegate GetIsExpandedHandler()
        {
            if (cb_isExpanded == null)
                cb_isExpanded = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsExpanded));
            return cb_isExpanded;
        }

        static bool n_IsExpanded(IntPtr jnienv, IntPtr native__this)
        {
            // Reading Expanded runs the virtual getter, so a managed override decides the value
            // Java receives.
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.Expanded;
        }

        static Delegate GetSetExpanded_ZHandler()
        {
            if (cb_setExpanded_Z == null)
                cb_setExpanded_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetExpanded_Z));
            return cb_setExpanded_Z;
        }

        static void n_SetExpanded_Z(IntPtr jnienv, IntPtr native__this, bool expanded)
        {
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.Expanded = expanded;
        }

        /// <summary>
        /// Handler for getMaxHeight; the delegate returns the int to Java.
        /// </summary>
        static Delegate GetGetMaxHeightHandler()
        {
            if (cb_getMaxHeight == null)
                cb_getMaxHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMaxHeight));
            return cb_getMaxHeight;
        }

        static int n_GetMaxHeight(IntPtr jnienv, IntPtr native__this)
        {
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.MaxHeight;
        }

        /// <summary>
        /// Read-only: only getMaxHeight is bound; null is passed as the argument array because the
        /// Java method takes no parameters.
        /// </summary>
        public virtual unsafe int MaxHeight
        {
            [Register("getMaxHeight", "()I", "GetGetMaxHeightHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxHeight.()I", this, null); }
        }

        /// <summary>
        /// Each accessor carries its own Register attribute, so Java's isExpanded and setExpanded
        /// map to the getter and setter, and a managed override of either accessor is reached from
        /// Java through its own handler.
        /// </summary>
        public virtual unsafe bool Expanded
        {
            [Register("isExpanded", "()Z", "GetIsExpandedHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isExpanded.()Z", this, null); }
            [Register("setExpanded", "(Z)V", "GetSetExpanded_ZHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // value is the bool being assigned, sent to Java as a JNI boolean.
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setExpanded.(Z)V", this, args);
            }
        }

        static Delegate GetSetScrollingEnabled_ZHandler()
        {
            if (cb_setScrollingEnabled_Z == null)
                cb_setScrollingEnabled_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetScrollingEnabled_Z));
            return cb_setScrollingEnabled_Z;
        }

        static void n_SetScrollingEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            // Forwards the Java call to the virtual SetScrollingEnabled, where a subclass override
            // can run.
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetScrollingEnabled(enabled);
        }

        [Register("setScrollingEnabled", "(Z)V", "GetSetScrollingEnabled_ZHandler")]
        public virtual unsafe void SetScrollingEnabled(bool enabled) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setScrollingEnabled.(Z)V", this, args);
        }

        static Delegate GetSetUp_Landroid_util_AttributeSet_Handler()
        {
            if (cb_setUp_Landroid_util_AttributeSet_ == null)
                cb_setUp_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetUp_Landroid_util_AttributeSet_));
            return cb_setUp_Landroid_util_AttributeSet_;
        }

        static void n_SetUp_Landroid_util_AttributeSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_attrs)
        {
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java null attribute set becomes null here and is passed back to Java as null by
            // SetUp.
            var attrs = Java.Lang.Object.GetObject<IAttributeSet>(native_attrs, JniHandleOwnership.DoNotTransfer);
            view.SetUp(attrs);
        }

        [Register("setUp", "(Landroid/util/AttributeSet;)V", "GetSetUp_Landroid_util_AttributeSet_Handler")]
        public virtual unsafe void SetUp(IAttributeSet attrs) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The attribute set goes to Java by handle; GC.KeepAlive in the finally block
                // keeps its wrapper alive until the call returns.
                args[0] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUp.(Landroid/util/AttributeSet;)V", this, args);
            } finally {
                GC.KeepAlive(attrs);
            }
        }

        static Delegate GetToggleExpandedHandler()
        {
            if (cb_toggleExpanded == null)
                cb_toggleExpanded = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ToggleExpanded));
            return cb_toggleExpanded;
        }

        static void n_ToggleExpanded(IntPtr jnienv, IntPtr native__this)
        {
            var view = Java.Lang.Object.GetObject<LockableScrollView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.ToggleExpanded();
        }

        [Register("toggleExpanded", "()V", "GetToggleExpandedHandler")]
        public virtual unsafe void ToggleExpanded() {
            // Takes no arguments, so null is passed as the argument array; the resulting state can
            // be read back through Expanded.
            _members.InstanceMethods.InvokeVirtualVoidMethod("toggleExpanded.()V", this, null);
        }
    }
}
