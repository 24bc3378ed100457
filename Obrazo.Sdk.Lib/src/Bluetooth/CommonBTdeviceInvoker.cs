/*
 * Wraps a Java object of the CommonBTdevice type so managed callers can reach its Java methods
 * through JNI. Each override looks up its Java method ID once, caches it in a static field, then
 * calls the method virtually on Handle, so the Java object's own implementation runs. Arguments
 * are turned into JValue entries and results are converted back, with byte arrays copied in both
 * directions.
 */
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content;
using Android.OS;
using Android.Runtime;
using System;
using Obrazo.Sdk.Lib.Interfaces;
using Obrazo.Sdk.Lib.Model;

namespace Obrazo.Sdk.Lib.Bluetooth
{
    [Register("obrazo/sdk/lib/bluetooth/CommonBTdevice", DoNotGenerateAcw = true)]
    internal class CommonBTdeviceInvoker : CommonBTdevice
    {
        /// <summary>
        /// Method IDs are cached for the process after the first lookup; IntPtr.Zero means not yet
        /// resolved. They are resolved against CommonBTdevice.class_ref, not against this type.
        /// </summary>
        static IntPtr id_getCommand;
        static IntPtr id_clearCommand;
        static IntPtr id_onBoundStateChange_I;
        static IntPtr id_send_arrayB;

        public CommonBTdeviceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Base-class members that compare GetType() with ThresholdType find a match for invoker
        /// instances, so they use ordinary virtual Java calls.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof(CommonBTdeviceInvoker); }
        }

        public override String Command
        {
            [Register("getCommand", "()Ljava/lang/String;", "GetGetCommandHandler")]
            get
            {
                if (id_getCommand == IntPtr.Zero)
                    id_getCommand = JNIEnv.GetMethodID(CommonBTdevice.class_ref, "getCommand", "()Ljava/lang/String;");
                IntPtr result = JNIEnv.CallObjectMethod(Handle, id_getCommand);
                // TransferLocalRef converts the returned Java string and releases its local
                // reference in one step.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("clearCommand", "()V", "GetClearCommandHandler")]
        public override void ClearCommand()
        {
            if (id_clearCommand == IntPtr.Zero)
                id_clearCommand = JNIEnv.GetMethodID(CommonBTdevice.class_ref, "clearCommand", "()V");
            JNIEnv.CallVoidMethod(Handle, id_clearCommand);
        }

        [Register("onBoundStateChange", "(I)V", "GetOnBoundStateChange_IHandler")]
        public override void OnBoundStateChange(int p0)
        {
            if (id_onBoundStateChange_I == IntPtr.Zero)
                id_onBoundStateChange_I = JNIEnv.GetMethodID(CommonBTdevice.class_ref, "onBoundStateChange", "(I)V");
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onBoundStateChange_I, args);
        }

        [Register("send", "([B)V", "GetSend_arrayBHandler")]
        public override void Send(byte[] p0)
        {
            if (id_send_arrayB == IntPtr.Zero)
                id_send_arrayB = JNIEnv.GetMethodID(CommonBTdevice.class_ref, "send", "([B)V");
            // NewArray copies the managed bytes into a new Java array held by a local reference;
            // the finally block copies any Java-side changes back into p0 and deletes that
            // reference.
            IntPtr javaArray = JNIEnv.NewArray(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(javaArray);
                JNIEnv.CallVoidMethod(Handle, id_send_arrayB, args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(javaArray, p0);
                    JNIEnv.DeleteLocalRef(javaArray);
                    // Keeps p0 reachable until the copy-back has finished.
                    GC.KeepAlive(p0);
                }
            }
        }
    }
}
