/*
 * Binds the Java span that draws the leading margin of unordered list paragraphs, using the same
 * two-way JNI pattern as the ordered variant. The constructor sends a gap width and an Android
 * Context to Java. DrawLeadingMargin and GetLeadingMargin forward their arguments as JNI values to
 * the matching Java methods. The cached handler delegates and n_ callbacks carry calls from Java
 * back into the managed virtual methods, so subclasses can override them.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Intercom.Android.Sdk.Spans {
    [global::Android.Runtime.Register("io/intercom/android/sdk/spans/UnorderedListSpan", DoNotGenerateAcw=true)]
    public class UnorderedListSpan : Java.Lang.Object, global::Android.Text.Style.ILeadingMarginSpan, global::Android.Text.Style.IParagraphStyle {
        /// <summary>
        /// Shared lookup table for this Java class. The signature strings used with it below have
        /// to match the Java class exactly, or the member cannot be found.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/spans/UnorderedListSpan", typeof (UnorderedListSpan));

        /// <summary>
        /// JNI class handle of the bound Java class, read from the member table.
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
        /// These two overrides mark this type as the binding boundary, so the base runtime can tell
        /// a plain wrapper from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Constructor the runtime uses to wrap an existing Java reference; the ownership of that
        /// reference depends on transfer.
        /// </summary>
        protected UnorderedListSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "(ILandroid/content/Context;)V", "")]
        public unsafe UnorderedListSpan (int gapWidth, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, this constructor does nothing more, which avoids
            // making a duplicate Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (gapWidth);
                // The Context is passed by its existing handle, so no new reference has to be
                // deleted; a null Context is passed as a null handle.
                __args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The Java object is created from the (int, Context) signature. SetHandle adopts
                // the returned local reference before FinishCreateInstance completes construction
                // with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILandroid/content/Context;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILandroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the Context wrapper alive through the Java constructor call, so its handle
                // stays valid for the whole call.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Delegate for Java's drawLeadingMargin callback, created only on the first request.
        /// </summary>
        static Delegate? cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;

        static Delegate GetDrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_Handler ()
        {
            if (cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ == null)
                cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr, int, int, bool, IntPtr>) n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_);
            return cb_drawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_;
        }

        /// <summary>
        /// Converts each incoming handle to a managed wrapper without taking ownership, since Java
        /// still owns these references. It then calls the virtual DrawLeadingMargin on the managed
        /// object.
        /// </summary>
        static void n_DrawLeadingMargin_Landroid_graphics_Canvas_Landroid_graphics_Paint_IIIIILjava_lang_CharSequence_IIZLandroid_text_Layout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c, IntPtr native_p, int x, int dir, int top, int baseline, int bottom, IntPtr native_text, int start, int end, bool first, IntPtr native_l)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Spans.UnorderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
            // The char sequence is turned into a local reference that is released after the call,
            // even if the call throws.
            IntPtr native_text = CharSequence.ToLocalJniHandle (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [12];
                // Null graphics arguments become null handles. The slot positions follow the
                // drawLeadingMargin signature string.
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
                // Calls the Java drawLeadingMargin on this instance with the packed arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("drawLeadingMargin.(Landroid/graphics/Canvas;Landroid/graphics/Paint;IIIIILjava/lang/CharSequence;IIZLandroid/text/Layout;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                // The wrappers stay reachable until the call finishes, so their underlying Java
                // references cannot be released during it.
                GC.KeepAlive (c);
                GC.KeepAlive (p);
                GC.KeepAlive (text);
                GC.KeepAlive (l);
            }
        }

        /// <summary>
        /// The string is wrapped as a temporary Java String, passed to the ICharSequence overload
        /// and disposed after that overload returns.
        /// </summary>
        public void DrawLeadingMargin (global::Android.Graphics.Canvas? c, global::Android.Graphics.Paint? p, int x, int dir, int top, int baseline, int bottom, string? text, int start, int end, bool first, global::Android.Text.Layout? l)
        {
            global::Java.Lang.String? native_text = text == null ? null : new global::Java.Lang.String (text);
            DrawLeadingMargin (c, p, x, dir, top, baseline, bottom, native_text, start, end, first, l);
            if (native_text != null)
                native_text.Dispose ();
        }

        /// <summary>
        /// Delegate for the getLeadingMargin callback, built once and then reused.
        /// </summary>
        static Delegate? cb_getLeadingMargin_Z;

        static Delegate GetGetLeadingMargin_ZHandler ()
        {
            if (cb_getLeadingMargin_Z == null)
                cb_getLeadingMargin_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, int>) n_GetLeadingMargin_Z);
            return cb_getLeadingMargin_Z;
        }

        /// <summary>
        /// Java's entry point for getLeadingMargin: it finds the managed object and returns the
        /// result of its virtual method.
        /// </summary>
        static int n_GetLeadingMargin_Z (IntPtr jnienv, IntPtr native__this, bool first)
        {
            var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Spans.UnorderedListSpan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetLeadingMargin (first);
        }
#pragma warning restore 0169

        [Register ("getLeadingMargin", "(Z)I", "GetGetLeadingMargin_ZHandler")]
        public virtual unsafe int GetLeadingMargin (bool first)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (first);
                // Java computes the width returned here; first selects between the first line of
                // the paragraph and the lines after it.
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getLeadingMargin.(Z)I", this, __args);
                return __rm;
            } finally {
            }
        }

    }
}
