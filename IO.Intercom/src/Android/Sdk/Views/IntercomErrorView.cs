/*
 * Exposes a Java error view, a RelativeLayout subclass with a title, a subtitle and an action
 * button, to managed code. Each public setter packs its arguments into JNI values and calls the
 * Java method of the same name through the shared _members lookup table. Each n_ callback goes the
 * other way: it turns a call made on the Java side back into a call on the managed object, so a
 * managed subclass can override the setters. The Get...Handler methods named in the Register
 * attributes build those callbacks on first use and cache them in the cb_ fields.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Widget;
using Android.Util;
using Android;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Views
{
    /// <summary>
    /// Binds this class to the Java type named in the attribute; DoNotGenerateAcw means no Java
    /// wrapper class is emitted for it, because the Java class already exists.
    /// </summary>
    [Register("io/intercom/android/sdk/views/IntercomErrorView", DoNotGenerateAcw = true)]
    public class IntercomErrorView : RelativeLayout
    {
        /// <summary>
        /// Per-class JNI lookup table: method IDs are resolved from the "name.signature" strings
        /// passed to InstanceMethods and cached here, so each string below must match the Java
        /// method exactly or the lookup fails at run time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/views/IntercomErrorView", typeof(IntercomErrorView));

        /// <summary>
        /// Cached callback delegates, one per overridable Java method; each stays null until its
        /// Get...Handler first runs, and from then on the same delegate is reused and kept
        /// reachable while Java may still call it.
        /// </summary>
        static Delegate cb_setActionButtonClickListener_Landroid_view_View_OnClickListener_;
        static Delegate cb_setActionButtonText_I;
        static Delegate cb_setActionButtonTextColor_I;
        static Delegate cb_setActionButtonVisibility_I;
        static Delegate cb_setSubtitle_I;
        static Delegate cb_setSubtitle_Ljava_lang_CharSequence_;
        static Delegate cb_setTitle_I;

        /// <summary>
        /// JNI handle of the Java class, taken from _members; it is the same value ThresholdClass
        /// returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base object plumbing which class this binding
        /// stops at, so calls made from a managed subclass can be routed to this class's Java
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected IntercomErrorView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe IntercomErrorView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // A non-zero handle here means the Java side created the object first and its managed
            // peer is being activated, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order:
                // the handle is bound to this wrapper before the Java constructor finishes, so a
                // callback it makes into an overridden method finds this managed object;
                // TransferLocalRef lets the wrapper replace the local reference with its own
                // longer-lived one.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the managed context wrapper reachable until the JNI call has used its
                // handle; without it the wrapper could be finalized while Java is still using the
                // reference.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe IntercomErrorView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same creation path as the one-argument constructor with the attribute set as a
            // second argument; a null attrs is passed to Java as null.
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
        /// Named in the Register attribute on SetActionButtonClickListener; the runtime calls it
        /// when a managed subclass overrides that method, and it wraps the n_ callback in a
        /// delegate whose wrapper routes managed exceptions to the runtime's handler instead of
        /// letting them unwind into Java.
        /// </summary>
        static Delegate GetSetActionButtonClickListener_Landroid_view_View_OnClickListener_Handler()
        {
            if (cb_setActionButtonClickListener_Landroid_view_View_OnClickListener_ == null)
                cb_setActionButtonClickListener_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetActionButtonClickListener_Landroid_view_View_OnClickListener_));
            return cb_setActionButtonClickListener_Landroid_view_View_OnClickListener_;
        }

        /// <summary>
        /// Entry point when Java calls setActionButtonClickListener on an object with a managed
        /// peer: both raw references are looked up as managed wrappers without taking ownership,
        /// since Java still owns them, and the virtual method is called so a subclass override
        /// runs.
        /// </summary>
        static void n_SetActionButtonClickListener_Landroid_view_View_OnClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_onClickListener)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var onClickListener = Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener>(native_onClickListener, JniHandleOwnership.DoNotTransfer);
            view.SetActionButtonClickListener(onClickListener);
        }

        [Register("setActionButtonClickListener", "(Landroid/view/View$OnClickListener;)V", "GetSetActionButtonClickListener_Landroid_view_View_OnClickListener_Handler")]
        public virtual unsafe void SetActionButtonClickListener(global::Android.Views.View.IOnClickListener onClickListener) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null listener is passed to Java as null; what that does is decided by the Java
                // method.
                args[0] = new JniArgumentValue(onClickListener == null ? IntPtr.Zero : onClickListener.Handle);
                // InvokeVirtualVoidMethod calls the Java method virtually when this object's type
                // is exactly this class, and nonvirtually on this class's implementation when it
                // is a managed subclass, so an override that calls base does not loop back into
                // itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setActionButtonClickListener.(Landroid/view/View$OnClickListener;)V", this, args);
            } finally {
                GC.KeepAlive(onClickListener);
            }
        }

        static Delegate GetSetActionButtonText_IHandler()
        {
            if (cb_setActionButtonText_I == null)
                cb_setActionButtonText_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetActionButtonText_I));
            return cb_setActionButtonText_I;
        }

        /// <summary>
        /// Java callback for the int overload; the int arrives unchanged and is handed straight to
        /// the virtual method.
        /// </summary>
        static void n_SetActionButtonText_I(IntPtr jnienv, IntPtr native__this, int text)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetActionButtonText(text);
        }

        [Register("setActionButtonText", "(I)V", "GetSetActionButtonText_IHandler")]
        public virtual unsafe void SetActionButtonText(int text) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Primitive arguments hold no handle, so unlike the listener overload there is no
            // try/finally or GC.KeepAlive; the int is forwarded untouched and no range is checked
            // here.
            args[0] = new JniArgumentValue(text);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActionButtonText.(I)V", this, args);
        }

        static Delegate GetSetActionButtonTextColor_IHandler()
        {
            if (cb_setActionButtonTextColor_I == null)
                cb_setActionButtonTextColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetActionButtonTextColor_I));
            return cb_setActionButtonTextColor_I;
        }

        static void n_SetActionButtonTextColor_I(IntPtr jnienv, IntPtr native__this, int color)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetActionButtonTextColor(color);
        }

        [Register("setActionButtonTextColor", "(I)V", "GetSetActionButtonTextColor_IHandler")]
        public virtual unsafe void SetActionButtonTextColor(int color) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(color);
            // Same pattern as SetActionButtonText: the int is sent by value to the Java (I)V
            // method.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActionButtonTextColor.(I)V", this, args);
        }

        static Delegate GetSetActionButtonVisibility_IHandler()
        {
            if (cb_setActionButtonVisibility_I == null)
                cb_setActionButtonVisibility_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetActionButtonVisibility_I));
            return cb_setActionButtonVisibility_I;
        }

        static void n_SetActionButtonVisibility_I(IntPtr jnienv, IntPtr native__this, int visibility)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetActionButtonVisibility(visibility);
        }

        [Register("setActionButtonVisibility", "(I)V", "GetSetActionButtonVisibility_IHandler")]
        public virtual unsafe void SetActionButtonVisibility(int visibility) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(visibility);
            // The int is passed through as is; any check of its value happens on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActionButtonVisibility.(I)V", this, args);
        }

        static Delegate GetSetSubtitle_IHandler()
        {
            if (cb_setSubtitle_I == null)
                cb_setSubtitle_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSubtitle_I));
            return cb_setSubtitle_I;
        }

        static void n_SetSubtitle_I(IntPtr jnienv, IntPtr native__this, int subtitle)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetSubtitle(subtitle);
        }

        /// <summary>
        /// Shares the Java name setSubtitle with the CharSequence overload, so only the signature
        /// string "(I)V" tells the two apart in _members.
        /// </summary>
        [Register("setSubtitle", "(I)V", "GetSetSubtitle_IHandler")]
        public virtual unsafe void SetSubtitle(int subtitle) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(subtitle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setSubtitle.(I)V", this, args);
        }

        static Delegate GetSetSubtitle_Ljava_lang_CharSequence_Handler()
        {
            if (cb_setSubtitle_Ljava_lang_CharSequence_ == null)
                cb_setSubtitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSubtitle_Ljava_lang_CharSequence_));
            return cb_setSubtitle_Ljava_lang_CharSequence_;
        }

        static void n_SetSubtitle_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_subtitle)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject returns an ICharSequence wrapper for the Java text without owning the
            // reference; a Java null comes through as null.
            var subtitle = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_subtitle, JniHandleOwnership.DoNotTransfer);
            view.SetSubtitle(subtitle);
        }

        [Register("setSubtitle", "(Ljava/lang/CharSequence;)V", "GetSetSubtitle_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe void SetSubtitle(Java.Lang.ICharSequence subtitle) {
            // ToLocalJniHandle makes a new JNI local reference to the text, or zero for null; it
            // is deleted in the finally block because local references are limited and would
            // otherwise pile up until control returns to Java.
            IntPtr nativeSubtitle = CharSequence.ToLocalJniHandle(subtitle);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSubtitle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSubtitle.(Ljava/lang/CharSequence;)V", this, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeSubtitle);
                GC.KeepAlive(subtitle);
            }
        }

        /// <summary>
        /// Convenience overload for .NET strings, not registered with Java and not virtual: it
        /// copies the text into a temporary Java string, reuses the ICharSequence overload and then
        /// disposes the temporary wrapper; a null string reaches Java as null.
        /// </summary>
        public void SetSubtitle(string subtitle) {
            var javaSubtitle = subtitle == null ? null : new Java.Lang.String(subtitle);
            // The cast selects the ICharSequence overload rather than this string overload.
            SetSubtitle((Java.Lang.ICharSequence)javaSubtitle);
            javaSubtitle?.Dispose();
        }

        static Delegate GetSetTitle_IHandler()
        {
            if (cb_setTitle_I == null)
                cb_setTitle_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetTitle_I));
            return cb_setTitle_I;
        }

        static void n_SetTitle_I(IntPtr jnienv, IntPtr native__this, int title)
        {
            var view = Java.Lang.Object.GetObject<IntercomErrorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.SetTitle(title);
        }

        /// <summary>
        /// Only an int overload is bound for the title, unlike SetSubtitle, which also accepts
        /// text.
        /// </summary>
        [Register("setTitle", "(I)V", "GetSetTitle_IHandler")]
        public virtual unsafe void SetTitle(int title) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(title);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTitle.(I)V", this, args);
        }
    }

}
