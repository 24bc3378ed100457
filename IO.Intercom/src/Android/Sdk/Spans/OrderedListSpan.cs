/*
 * Exposes a Java leading-margin paragraph span to .NET, bridging calls in both directions over
 * JNI. The constructor passes a gap width and a number string to the Java constructor and binds
 * the new Java instance to this object. Calls from .NET to DrawLeadingMargin or GetLeadingMargin
 * pack their arguments into a stack array and invoke the Java method by its JNI signature. When
 * Java calls those methods, it goes through the registered handler delegates and static n_
 * methods, which find the managed object and call its virtual method. All lookups go through the
 * shared _members table for the Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Intercom.Android.Sdk.Spans {
    [global::Android.Runtime.Register("io/intercom/android/sdk/spans/OrderedListSpan", DoNotGenerateAcw=true)]
    public class OrderedListSpan : Java.Lang.Object, global::Android.Text.Style.ILeadingMarginSpan, global::Android.Text.Style.IParagraphStyle {
        /// <summary>
        /// Member table for the Java class; every constructor and method below resolves its Java
        /// member through it by a name and signature string, so those strings must match the Java
        /// class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/spans/OrderedListSpan", typeof (OrderedListSpan));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base runtime which Java class and .NET type
        /// this binding stops at, so it can tell this type apart from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// this object takes ownership of the passed reference.
        /// </summary>
        protected OrderedListSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe OrderedListSpan (int gapWidth, string? number) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance is already bound to this object, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The managed string becomes a Java string local reference, deleted in the finally
            // block whether or not construction throws.
            IntPtr native_number = JNIEnv.NewString (number);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (gapWidth);
                __args [1] = new JniArgumentValue (native_number);
                // StartCreateInstance creates the Java object for the (int, String) constructor,
                // and SetHandle takes over its local reference so this object owns it.
                // FinishCreateInstance has to run after SetHandle, with the same signature and
                // arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_number);
            }
        }

        /// <summary>
        /// Cached delegate for the drawLeadingMargin callback from Java; it is built on the first
        /// request and reused after that.
        /// </summary>
        static Delegate? cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;

        /// <summary>
        /// The Register attribute on DrawLeadingMargin names this method, and the runtime calls it
        /// to get the entry point that Java invokes.
        /// </summary>
        static Delegate GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler ()
        {
            if (cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ == null)
                cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, bool, IntPtr>) n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_);
            return cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
        }

        /// <summary>
        /// Wraps the raw handles as managed objects with DoNotTransfer, because Java keeps
        /// ownership of these references. It then calls the virtual DrawLeadingMargin, so an
        /// override receives the call.
        /// </summary>
        static void n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p, int x, int dir, int top, int baseline, int bottom, IntPtr native_text, int start, int end, bool first, IntPtr native_l)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Spans.OrderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Canvas? c = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_c, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Paint? p = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Text.Layout? l = global::Java.Lang.Object.GetObject<global::Android.Text.Layout> (native_l, JniHandleOwnership.DoNotTransfer)!;
            __this.DrawLeadingMargin (c, p, x, dir, top, baseline, bottom, text, start, end, first, l);
        }
#pragma warning restore 0169

        [Register ("drawLeadingMargin", "(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V", "GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler")]
        public virtual unsafe void DrawLeadingMargin (global::Android.Graphics.Canvas? c, global::Android.Graphics.Paint? p, int x, int dir, int top, int baseline, int bottom, global::Java.Lang.ICharSequence? text, int start, int end, bool first, global::Android.Text.Layout? l)
        {
            // The text becomes a local JNI reference that must be deleted after the Java call, and
            // the finally block does this.
            IntPtr native_text = CharSequence.ToLocalJniHandle (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [12];
                // A null Canvas, Paint or Layout reaches Java as a null handle. The order of the
                // twelve slots follows the signature string.
                __args [0] = new JniArgumentValue (c == null ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
                __args [1] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                __args [2] = new JniArgumentValue (x);
                __args [3] = new JniArgumentValue (dir);
                __args [4] = new JniArgumentValue (top);
                __args [5] = new JniArgumentValue (baseline);
                __args [6] = new JniArgumentValue (bottom);
                __args [7] = new JniArgumentValue (native_text);
                __args [8] = new JniArgumentValue (start);
                __args [9] = new JniArgumentValue (end);
                __args [10] = new JniArgumentValue (first);
                __args [11] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("drawLeadingMargin.(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                // KeepAlive keeps the managed wrappers reachable until the Java call returns, so
                // the handles passed above cannot be released by finalization while Java is still
                // using them.
                GC.KeepAlive (c);
                GC.KeepAlive (p);
                GC.KeepAlive (text);
                GC.KeepAlive (l);
            }
        }

        /// <summary>
        /// Wraps the string in a temporary Java String, forwards it to the ICharSequence overload
        /// and disposes the wrapper when that overload returns.
        /// </summary>
        public void DrawLeadingMargin (global::Android.Graphics.Canvas? c, global::Android.Graphics.Paint? p, int x, int dir, int top, int baseline, int bottom, string? text, int start, int end, bool first, global::Android.Text.Layout? l)
        {
            global::Java.Lang.String? native_text = text == null ? null : new global::Java.Lang.String (text);
            DrawLeadingMargin (c, p, x, dir, top, baseline, bottom, native_text, start, end, first, l);
            if (native_text != null)
                native_text.Dispose ();
        }

        static Delegate? cb_getLeadingMargin_Z;

        /// <summary>
        /// Handler named by GetLeadingMargin's Register attribute; it creates the delegate once and
        /// then returns the cached one.
        /// </summary>
        static Delegate GetGetLeadingMargin_ZHandler ()
        {
            if (cb_getLeadingMargin_Z == null)
                cb_getLeadingMargin_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetLeadingMargin_Z);
            return cb_getLeadingMargin_Z;
        }

        /// <summary>
        /// Java's callback entry for getLeadingMargin: it finds the managed object and returns the
        /// result of its virtual GetLeadingMargin.
        /// </summary>
        static int n_GetLeadingMargin_Z (IntPtr jnienv, IntPtr native__this, bool first)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Spans.OrderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetLeadingMargin (first);
        }
#pragma warning restore 0169

        [Register ("getLeadingMargin", "(Z)I", "GetGetLeadingMargin_ZHandler")]
        public virtual unsafe int GetLeadingMargin (bool first)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (first);
                // The margin width comes entirely from the Java getLeadingMargin; first tells Java
                // whether the first line of the paragraph is being measured.
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getLeadingMargin.(Z)I", this, __args);
                return __rm;
            } finally {
            }
        }

    }
}
