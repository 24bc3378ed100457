/*
 * Binds an abstract Java device class so that C# code can call it and subclass it. Calls from
 * managed code to Java look up and cache a JNI method ID, then choose virtual or nonvirtual
 * dispatch by comparing the runtime type with ThresholdType. Calls from Java enter through the
 * static n_ methods, reached by the Get...Handler delegate factories named in each Register
 * attribute; these wrap the Java reference as a Device and call the virtual C# member, so a
 * managed override runs. DeviceInvoker supplies Send for Java instances that have no managed
 * subclass.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Obrazo.Sdk.Lib.Model;
using Android.Bluetooth.LE;

namespace Obrazo.Sdk.Lib.Bluetooth
{
    [Register("obrazo/sdk/lib/bluetooth/device", DoNotGenerateAcw = true)]
    public abstract class Device : Java.Lang.Object
    {
        /// <summary>
        /// These codes mirror the Java static constants named in Register. As C# const values 1 to
        /// 4 they are compiled into callers and read without a JNI call.
        /// </summary>
        [Register("MESSAGE_CONNECTED")]
        public const int MessageConnected = 1;

        [Register("MESSAGE_CONNECT_FAIL")]
        public const int MessageConnectFail = 3;

        [Register("MESSAGE_DISCONNECTED")]
        public const int MessageDisconnected = 4;

        [Register("MESSAGE_READ")]
        public const int MessageRead = 2;

        /// <summary>
        /// Field IDs, method IDs and the class reference are looked up lazily; IntPtr.Zero means
        /// not yet resolved.
        /// </summary>
        static IntPtr mIsConnect_jfieldId;
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each cb_ delegate is created once by its handler factory and then reused, so Java gets
        /// the same callback instance for a given method.
        /// </summary>
        static Delegate cb_getCommand;
        static IntPtr id_getCommand;
        static Delegate cb_getCount;
        static IntPtr id_getCount;
        static Delegate cb_addDevice_Lmr5_sdk_lib_model_DevItem_;
        static IntPtr id_addDevice_Lmr5_sdk_lib_model_DevItem_;
        static Delegate cb_clear;
        static IntPtr id_clear;
        static Delegate cb_clearCommand;
        static IntPtr id_clearCommand;
        static Delegate cb_putCommand_Ljava_lang_String_;
        static IntPtr id_putCommand_Ljava_lang_String_;
        static Delegate cb_send_arrayB;

        /// <summary>
        /// Abstract here. DeviceInvoker implements it for plain Java instances, and Java reaches a
        /// managed subclass's override through n_Send_arrayB.
        /// </summary>
        [Register("send", "([B)V", "GetSend_arrayBHandler")]
        public abstract void Send(byte[] p0);

        /// <summary>
        /// This is a static Java boolean field (signature Z), so its value is shared by every
        /// instance and is read or written directly on the Java class each time.
        /// </summary>
        [Register("mIsConnect")]
        public static bool MIsConnect
        {
            get
            {
                if (mIsConnect_jfieldId == IntPtr.Zero)
                    mIsConnect_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mIsConnect", "Z");
                return JNIEnv.GetStaticBooleanField(class_ref, mIsConnect_jfieldId);
            }
            set
            {
                if (mIsConnect_jfieldId == IntPtr.Zero)
                    mIsConnect_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "mIsConnect", "Z");
                JNIEnv.SetStaticField(class_ref, mIsConnect_jfieldId, value);
            }
        }

        /// <summary>
        /// FindClass with a ref argument stores the class reference in java_class_handle on the
        /// first call and returns the cached reference afterwards.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("obrazo/sdk/lib/bluetooth/device", ref java_class_handle); }
        }

        /// <summary>
        /// This is the Java class whose implementation the nonvirtual calls below target when a
        /// managed subclass invokes a base member.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Device); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the runtime whether to take over, copy
        /// or leave that reference.
        /// </summary>
        protected Device(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetGetCommandHandler()
        {
            if (cb_getCommand == null)
                cb_getCommand = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCommand));
            return cb_getCommand;
        }

        static IntPtr n_GetCommand(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the calling Java frame, so the
            // wrapper must not release it.
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The C# string becomes a new Java string that is handed back as the method's return
            // value.
            return JNIEnv.NewString(device.Command);
        }

        public virtual string Command
        {
            [Register("getCommand", "()Ljava/lang/String;", "GetGetCommandHandler")]
            get
            {
                if (id_getCommand == IntPtr.Zero)
                    id_getCommand = JNIEnv.GetMethodID(class_ref, "getCommand", "()Ljava/lang/String;");
                IntPtr result;
                // For the exact binding type, a virtual call reaches the Java implementation. For
                // a managed subclass, a virtual call would land back in the managed override
                // through n_GetCommand and recurse, so the Java base version is called
                // nonvirtually instead.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getCommand);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCommand", "()Ljava/lang/String;"));
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCountHandler()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCount));
            return cb_getCount;
        }

        static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return device.Count;
        }

        public virtual int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                if (id_getCount == IntPtr.Zero)
                    id_getCount = JNIEnv.GetMethodID(class_ref, "getCount", "()I");
                // Same dispatch rule as Command: the exact type uses the cached ID virtually,
                // while a subclass calls the base Java getCount nonvirtually.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getCount);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCount", "()I"));
            }
        }

        static Delegate GetAddDevice_Lmr5_sdk_lib_model_DevItem_Handler()
        {
            if (cb_addDevice_Lmr5_sdk_lib_model_DevItem_ == null)
                cb_addDevice_Lmr5_sdk_lib_model_DevItem_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_AddDevice_Lmr5_sdk_lib_model_DevItem_));
            return cb_addDevice_Lmr5_sdk_lib_model_DevItem_;
        }

        static bool n_AddDevice_Lmr5_sdk_lib_model_DevItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The DevItem argument is wrapped without taking ownership of the caller's reference,
            // then passed to the virtual AddDevice, so an override can decide the boolean result.
            DevItem item = Java.Lang.Object.GetObject<DevItem>(native_p0, JniHandleOwnership.DoNotTransfer);
            return device.AddDevice(item);
        }

        [Register("addDevice", "(Lmr5/sdk/lib/model/DevItem;)Z", "GetAddDevice_Lmr5_sdk_lib_model_DevItem_Handler")]
        public virtual bool AddDevice(DevItem p0)
        {
            if (id_addDevice_Lmr5_sdk_lib_model_DevItem_ == IntPtr.Zero)
                id_addDevice_Lmr5_sdk_lib_model_DevItem_ = JNIEnv.GetMethodID(class_ref, "addDevice", "(Lmr5/sdk/lib/model/DevItem;)Z");
            JValue[] args = new JValue[1];
            // The cast selects the JValue constructor for a Java object reference, so the
            // DevItem's handle is what gets passed.
            args[0] = new JValue((IJavaObject)p0);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_addDevice_Lmr5_sdk_lib_model_DevItem_, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addDevice", "(Lmr5/sdk/lib/model/DevItem;)Z"), args);
        }

        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Clear));
            return cb_clear;
        }

        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the managed subclass does not override Clear, the base member below calls the
            // Java clear nonvirtually, which ends the round trip.
            device.Clear();
        }

        [Register("clear", "()V", "GetClearHandler")]
        public virtual void Clear()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clear);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clear", "()V"));
        }

        static Delegate GetClearCommandHandler()
        {
            if (cb_clearCommand == null)
                cb_clearCommand = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearCommand));
            return cb_clearCommand;
        }

        static void n_ClearCommand(IntPtr jnienv, IntPtr native__this)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            device.ClearCommand();
        }

        [Register("clearCommand", "()V", "GetClearCommandHandler")]
        public virtual void ClearCommand()
        {
            if (id_clearCommand == IntPtr.Zero)
                id_clearCommand = JNIEnv.GetMethodID(class_ref, "clearCommand", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearCommand);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearCommand", "()V"));
        }

        static Delegate GetPutCommand_Ljava_lang_String_Handler()
        {
            if (cb_putCommand_Ljava_lang_String_ == null)
                cb_putCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PutCommand_Ljava_lang_String_));
            return cb_putCommand_Ljava_lang_String_;
        }

        static void n_PutCommand_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the Java string reference with its caller; only its contents
            // are copied into a C# string.
            string command = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            device.PutCommand(command);
        }

        [Register("putCommand", "(Ljava/lang/String;)V", "GetPutCommand_Ljava_lang_String_Handler")]
        public virtual void PutCommand(string p0)
        {
            if (id_putCommand_Ljava_lang_String_ == IntPtr.Zero)
                id_putCommand_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "putCommand", "(Ljava/lang/String;)V");
            // The local reference from NewString is deleted in finally, so it is released even
            // when the Java call throws.
            IntPtr javaString = JNIEnv.NewString(p0);
            try
            {
                JValue[] args = new JValue[1];
                args[0] = new JValue(javaString);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_putCommand_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "putCommand", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(javaString);
            }
        }

        static Delegate GetSend_arrayBHandler()
        {
            if (cb_send_arrayB == null)
                cb_send_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Send_arrayB));
            return cb_send_arrayB;
        }

        static void n_Send_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Device device = Java.Lang.Object.GetObject<Device>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array before Send sees it.
            byte[] data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            device.Send(data);
            // Copying back after Send makes any changes the override wrote into data visible in
            // the Java caller's array; a null array skips this step.
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }
    }

    [Register("obrazo/sdk/lib/bluetooth/device", DoNotGenerateAcw = true)]
    internal class DeviceInvoker : Device
    {
        static IntPtr id_send_arrayB;

        public DeviceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Matching this type makes the inherited members take their virtual-call branch, so Java's
        /// own implementations run.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(DeviceInvoker); }
        }

        [Register("send", "([B)V", "GetSend_arrayBHandler")]
        public override void Send(byte[] p0)
        {
            if (id_send_arrayB == IntPtr.Zero)
                id_send_arrayB = JNIEnv.GetMethodID(Device.class_ref, "send", "([B)V");
            // Follows the same copy-in, call, copy-back pattern as CommonBTdeviceInvoker.Send:
            // Java changes to the array reach p0. When p0 is null, the finally block does nothing.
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
                    GC.KeepAlive(p0);
                }
            }
        }
    }
}
