/*
 * Wraps an existing Java object of the registered type as a concrete C015, so managed code can
 * hold it through a JNI handle.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA
{
    [global::Android.Runtime.Register ("velviza/velviza/velviza/c015", DoNotGenerateAcw=true)]
    internal class C015Invoker : C015 {

        public C015Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Reports this invoker type to the Android binding runtime as the managed type standing in
        /// for the wrapped Java object.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (C015Invoker); }
        }
    }
}
