/*
 * A managed wrapper over the Java class com.printer.command.GpUtils, exposing its constants, its
 * static COLOR_PALETTE field, an int property and a set of static image and command methods. Every
 * call follows one path: pack the arguments into a stack-allocated JniArgumentValue block, invoke
 * the Java member by its name-and-signature key through the shared _members table, then turn the
 * returned local reference into a managed array or Bitmap. Managed arguments are kept reachable
 * until the Java call returns. For byte[] inputs, a Java copy of the array is made first and
 * copied back afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Com.Printer.Command;
using Java.Interop;
using Java.Util;

namespace Com.Printer.Command
{
    /// <summary>
    /// DoNotGenerateAcw means no Android callable wrapper is generated, so the Java class is
    /// expected to exist on the Java side and this type only binds to it.
    /// </summary>
    [Register("com/printer/command/GpUtils", DoNotGenerateAcw = true)]
    public class GpUtils : Java.Lang.Object
    {
        /// <summary>
        /// The constants are compile-time copies of the Java values, so callers compiled against
        /// them keep these numbers even if the Java side changes. Values overlap across groups:
        /// AlgorithmGraytextmode and FloydSteinbergDither are both 1, and AlgorithmTextmode and
        /// AtkinsonDither are both 2.
        /// </summary>
        [Register("ALGORITHM_DITHER_16x16")]
        public const int ALGORITHMDITHER16x16 = 16;

        [Register("ALGORITHM_DITHER_8x8")]
        public const int ALGORITHMDITHER8x8 = 8;

        [Register("ALGORITHM_GRAYTEXTMODE")]
        public const int AlgorithmGraytextmode = 1;

        [Register("ALGORITHM_TEXTMODE")]
        public const int AlgorithmTextmode = 2;

        [Register("ATKINSON_DITHER")]
        public const int AtkinsonDither = 2;

        [Register("FLOYD_STEINBERG_DITHER")]
        public const int FloydSteinbergDither = 1;

        /// <summary>
        /// The two paper width constants are 32 and 48. They are plain ints, and nothing in this
        /// wrapper checks that SetPaperWidth receives one of them.
        /// </summary>
        [Register("PAPER_58_WIDTH")]
        public const int Paper58Width = 32;

        [Register("PAPER_80_WIDTH")]
        public const int Paper80Width = 48;

        /// <summary>
        /// This is the single lookup table for every field, method and constructor below. Each
        /// member is resolved by a string key of the Java name, a dot, and its JNI signature, so a
        /// key that does not match the Java class fails only when that member is first used.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/printer/command/GpUtils", typeof(GpUtils));

        [Register("COLOR_PALETTE")]
        public static IList<int[]> ColorPalette
        {
            get
            {
                // The field is read through JNI on every access, using signature [[I (an array of
                // int arrays). The returned local reference is handed to the conversion with
                // TransferLocalRef, so the conversion owns and releases it.
                return JavaArray<int[]>.FromJniHandle(_members.StaticFields.GetObjectValue("COLOR_PALETTE.[[I").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This is the JNI class handle of the Java peer type, taken from the same _members table
        /// that the members below use.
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
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which class the bindings
        /// stop at. A managed subclass is then still recognised as a GpUtils peer.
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
        /// The runtime uses this constructor to wrap an existing Java instance. The transfer value
        /// decides whether the wrapper takes over the given reference.
        /// </summary>
        protected GpUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe GpUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a subclass constructor has already attached a Java object, creating a second one
            // here would orphan it, so the method returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Creation happens in three steps whose order matters. StartCreateInstance allocates
            // the Java object for the runtime type. SetHandle binds it to this wrapper and takes
            // ownership of the local reference. FinishCreateInstance then runs the Java
            // no-argument constructor on the already bound object.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe int Method
        {
            [Register("getMethod", "()I", "GetGetMethodHandler")]
            get
            {
                // Passing this makes the call virtual on the Java instance, so a Java override of
                // getMethod is what runs.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMethod.()I", this, null);
            }
            [Register("setMethod", "(I)V", "")]
            set
            {
                // Like the getter, this setter calls an instance method on this object.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMethod.(I)V", this, args);
            }
        }

        [Register("ByteTo_byte", "(Ljava/util/Vector;)[B", "")]
        public static unsafe byte[] ByteTo_byte(Vector vector)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null vector is passed to Java as a null reference (IntPtr.Zero) instead of failing
            // here. Any null check is left to the Java method.
            args[0] = new JniArgumentValue(vector == null ? IntPtr.Zero : vector.Handle);
            byte[] result = (byte[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("ByteTo_byte.(Ljava/util/Vector;)[B", args).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            // KeepAlive keeps the managed wrapper reachable until the call has returned. Without
            // it, its finalizer could release the Java handle while Java is still using it.
            GC.KeepAlive(vector);
            return result;
        }

        [Register("bitmapToBWPix", "(Landroid/graphics/Bitmap;)[B", "")]
        public static unsafe byte[] BitmapToBWPix(Bitmap mBitmap)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mBitmap == null ? IntPtr.Zero : mBitmap.Handle);
            byte[] result = (byte[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("bitmapToBWPix.(Landroid/graphics/Bitmap;)[B", args).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            GC.KeepAlive(mBitmap);
            return result;
        }

        [Register("bitmapToBWPix_int", "(Landroid/graphics/Bitmap;I)[I", "")]
        public static unsafe int[] BitmapToBWPix_int(Bitmap mBitmap, int algorithm)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(mBitmap == null ? IntPtr.Zero : mBitmap.Handle);
            // The algorithm int is passed through unchanged. Either group of constants above fits
            // the parameter type.
            args[1] = new JniArgumentValue(algorithm);
            int[] result = (int[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("bitmapToBWPix_int.(Landroid/graphics/Bitmap;I)[I", args).Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
            GC.KeepAlive(mBitmap);
            return result;
        }

        [Register("clamp", "(I)I", "")]
        public static unsafe int Clamp(int value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            // Only the int value crosses JNI. The result is whatever the Java method computes,
            // with no managed post-processing.
            return _members.StaticMethods.InvokeInt32Method("clamp.(I)I", args);
        }

        [Register("filter", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap Filter(Bitmap nbm, int width, int height)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(nbm == null ? IntPtr.Zero : nbm.Handle);
            args[1] = new JniArgumentValue(width);
            args[2] = new JniArgumentValue(height);
            // GetObject with TransferLocalRef wraps the returned Java Bitmap in a managed Bitmap
            // and takes over the local reference.
            Bitmap result = GetObject<Bitmap>(_members.StaticMethods.InvokeObjectMethod("filter.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(nbm);
            return result;
        }

        [Register("pixToEscRastBitImageCmd", "([B)[B", "")]
        public static unsafe byte[] PixToEscRastBitImageCmd(byte[] src)
        {
            // Java cannot see a managed byte[], so a Java byte array is created from src. The Java
            // method works on that copy, not on src itself.
            IntPtr nativeSrc = JNIEnv.NewArray(src);
            byte[] result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSrc);
                JniObjectReference resultRef = _members.StaticMethods.InvokeObjectMethod("pixToEscRastBitImageCmd.([B)[B", args);
                result = (byte[])JNIEnv.GetArray(resultRef.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The finally block runs even when the Java call throws, so the temporary Java
                // array's local reference is released on both paths. The copy-back and delete
                // happen only when src was not null.
                if (src != null)
                {
                    // Copying back writes any change the Java method made to its array into the
                    // caller's src. For example, if Java zeroed the first byte, src[0] is 0
                    // afterwards.
                    JNIEnv.CopyArray(nativeSrc, src);
                    JNIEnv.DeleteLocalRef(nativeSrc);
                }
            }
            // This keeps src reachable until after the copy-back, matching the pattern used for
            // object arguments.
            GC.KeepAlive(src);
            return result;
        }

        [Register("pixToLabelCmd", "([B)[B", "")]
        public static unsafe byte[] PixToLabelCmd(byte[] src)
        {
            // This is the same copy-in, call, copy-back and release sequence as
            // PixToEscRastBitImageCmd, with a different Java method key.
            IntPtr nativeSrc = JNIEnv.NewArray(src);
            byte[] result;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSrc);
                JniObjectReference resultRef = _members.StaticMethods.InvokeObjectMethod("pixToLabelCmd.([B)[B", args);
                result = (byte[])JNIEnv.GetArray(resultRef.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (src != null)
                {
                    JNIEnv.CopyArray(nativeSrc, src);
                    JNIEnv.DeleteLocalRef(nativeSrc);
                }
            }
            GC.KeepAlive(src);
            return result;
        }

        [Register("pixToTscCmd", "(III[BI)[B", "")]
        public static unsafe byte[] PixToTscCmd(int x, int y, int mode, byte[] src, int nWidth)
        {
            IntPtr nativeSrc = JNIEnv.NewArray(src);
            byte[] result;
            try
            {
                // Argument order must match the signature (III[BI): x, y and mode first, then the
                // Java array copy of src, then nWidth.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(x);
                args[1] = new JniArgumentValue(y);
                args[2] = new JniArgumentValue(mode);
                args[3] = new JniArgumentValue(nativeSrc);
                args[4] = new JniArgumentValue(nWidth);
                JniObjectReference resultRef = _members.StaticMethods.InvokeObjectMethod("pixToTscCmd.(III[BI)[B", args);
                result = (byte[])JNIEnv.GetArray(resultRef.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (src != null)
                {
                    JNIEnv.CopyArray(nativeSrc, src);
                    JNIEnv.DeleteLocalRef(nativeSrc);
                }
            }
            GC.KeepAlive(src);
            return result;
        }

        [Register("printEscDraw", "(Landroid/graphics/Bitmap;)[B", "")]
        public static unsafe byte[] PrintEscDraw(Bitmap bitmap)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
            byte[] result = (byte[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("printEscDraw.(Landroid/graphics/Bitmap;)[B", args).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            GC.KeepAlive(bitmap);
            return result;
        }

        [Register("printTscDraw", "(IILcom/printer/command/LabelCommand$BITMAP_MODE;Landroid/graphics/Bitmap;)[B", "")]
        public static unsafe byte[] PrintTscDraw(int x, int y, LabelCommand.BITMAP_MODE mode, Bitmap bitmap)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            // The mode enum value is passed by its Java handle, and null becomes a Java null. Both
            // mode and bitmap are kept alive after the call for the same reason as the other
            // object arguments.
            args[2] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
            args[3] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
            byte[] result = (byte[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("printTscDraw.(IILcom/printer/command/LabelCommand$BITMAP_MODE;Landroid/graphics/Bitmap;)[B", args).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            GC.KeepAlive(mode);
            GC.KeepAlive(bitmap);
            return result;
        }

        [Register("resizeImage", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap ResizeImage(Bitmap bitmap, int w, int h)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
            args[1] = new JniArgumentValue(w);
            args[2] = new JniArgumentValue(h);
            // The w and h ints go to Java unchanged. Any check that they are valid sizes happens
            // only on the Java side.
            Bitmap result = GetObject<Bitmap>(_members.StaticMethods.InvokeObjectMethod("resizeImage.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(bitmap);
            return result;
        }

        [Register("saveMyBitmap", "(Landroid/graphics/Bitmap;)V", "")]
        public static unsafe void SaveMyBitmap(Bitmap mBitmap)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mBitmap == null ? IntPtr.Zero : mBitmap.Handle);
            // This method has no return value, so after the call only the KeepAlive on mBitmap
            // remains.
            _members.StaticMethods.InvokeVoidMethod("saveMyBitmap.(Landroid/graphics/Bitmap;)V", args);
            GC.KeepAlive(mBitmap);
        }

        [Register("setPaperWidth", "(I)V", "")]
        public static unsafe void SetPaperWidth(int paperWidth)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(paperWidth);
            // This calls a static Java method, so whatever it changes is class-wide on the Java
            // side rather than tied to one GpUtils instance.
            _members.StaticMethods.InvokeVoidMethod("setPaperWidth.(I)V", args);
        }

        [Register("toBinaryImage", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap ToBinaryImage(Bitmap mBitmap, int nWidth, int algorithm)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(mBitmap == null ? IntPtr.Zero : mBitmap.Handle);
            args[1] = new JniArgumentValue(nWidth);
            args[2] = new JniArgumentValue(algorithm);
            // The returned Bitmap is a new managed wrapper around the Java result. Whether it is
            // the same Java object as mBitmap is decided by the Java method, not by this wrapper.
            Bitmap result = GetObject<Bitmap>(_members.StaticMethods.InvokeObjectMethod("toBinaryImage.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(mBitmap);
            return result;
        }

        [Register("toGrayscale", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap ToGrayscale(Bitmap bmpOriginal)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bmpOriginal == null ? IntPtr.Zero : bmpOriginal.Handle);
            // Like the other Bitmap-returning calls, a null Java result is passed to GetObject for
            // conversion, so any null handling happens there.
            Bitmap result = GetObject<Bitmap>(_members.StaticMethods.InvokeObjectMethod("toGrayscale.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(bmpOriginal);
            return result;
        }
    }
}
