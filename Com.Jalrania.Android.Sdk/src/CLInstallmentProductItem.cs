/*
 * Lets .NET code create and use a Java object that holds a bank reference string and a list of
 * CLInstallmentProduct entries. Each property getter and setter calls the matching Java method
 * through the shared _members table, converting strings and lists to JNI references and back.
 * Going the other way, Java calls reach the managed properties through the static n_ callbacks.
 * Each callback's delegate is built lazily by the Get…Handler method named in that member's
 * Register attribute. Local JNI references made for arguments are deleted in finally blocks, so
 * they are released even when the Java call throws.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Jalrania.Android.Sdk
{
    [Register("com/jalrania/android/sdk/CLInstallmentProductItem", DoNotGenerateAcw = true)]
    public class CLInstallmentProductItem : Java.Lang.Object
    {
        /// <summary>
        /// Holds the delegate for its Java callback; it stays null until its Get…Handler method
        /// first runs and is reused on later requests.
        /// </summary>
        static Delegate cb_getBankReference;

        static Delegate cb_setBankReference_Ljava_lang_String_;

        static Delegate cb_getInstallmentProducts;

        static Delegate cb_setInstallmentProducts_Ljava_util_List_;

        /// <summary>
        /// JNI handle of the Java class, read from the shared _members table.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer tells the wrapper whether it takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected CLInstallmentProductItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe CLInstallmentProductItem(string bankReference) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, a Java object already backs this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference that the finally block deletes, whether
            // construction succeeds or throws.
            IntPtr native_bankReference = JNIEnv.NewString((bankReference));
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_bankReference);
                // The new Java object's handle is bound to this wrapper between
                // StartCreateInstance and FinishCreateInstance, so the two are linked before the
                // Java constructor completes; TransferLocalRef hands the local reference over to
                // the wrapper.
                JniObjectReference _ret = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                SetHandle(_ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bankReference);
            }
        }

        /// <summary>
        /// Returns the cached delegate, creating it on first call; the runtime finds this method by
        /// the name given in the getter's Register attribute.
        /// </summary>
        static Delegate GetGetBankReferenceHandler()
        {
            if (cb_getBankReference == null)
                cb_getBankReference = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBankReference);
            return cb_getBankReference;
        }

        /// <summary>
        /// Runs when Java calls getBankReference, passing through virtual dispatch to the managed
        /// property, which may be overridden; the string goes back to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetBankReference(IntPtr jnienv, IntPtr native__this)
        {
            CLInstallmentProductItem __this = Java.Lang.Object.GetObject<CLInstallmentProductItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.BankReference);
        }

        static Delegate GetSetBankReference_Ljava_lang_String_Handler()
        {
            if (cb_setBankReference_Ljava_lang_String_ == null)
                cb_setBankReference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBankReference_Ljava_lang_String_);
            return cb_setBankReference_Ljava_lang_String_;
        }

        /// <summary>
        /// DoNotTransfer is used for both references because they belong to the Java caller, so
        /// this callback must not release them.
        /// </summary>
        static void n_SetBankReference_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankReference)
        {
            CLInstallmentProductItem __this = Java.Lang.Object.GetObject<CLInstallmentProductItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bankReference = JNIEnv.GetString(native_bankReference, JniHandleOwnership.DoNotTransfer);
            __this.BankReference = bankReference;
        }

        public virtual unsafe string BankReference
        {
            [Register("getBankReference", "()Ljava/lang/String;", "GetGetBankReferenceHandler")]
            get
            {
                // The reference returned by Java is converted to a .NET string, and
                // TransferLocalRef releases it afterwards.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getBankReference.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setBankReference", "(Ljava/lang/String;)V", "GetSetBankReference_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setBankReference.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate GetGetInstallmentProductsHandler()
        {
            if (cb_getInstallmentProducts == null)
                cb_getInstallmentProducts = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInstallmentProducts);
            return cb_getInstallmentProducts;
        }

        static IntPtr n_GetInstallmentProducts(IntPtr jnienv, IntPtr native__this)
        {
            CLInstallmentProductItem __this = Java.Lang.Object.GetObject<CLInstallmentProductItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a Java list and returns it to the Java caller as a
            // local reference.
            return JavaList<CLInstallmentProduct>.ToLocalJniHandle(__this.InstallmentProducts);
        }

        static Delegate GetSetInstallmentProducts_Ljava_util_List_Handler()
        {
            if (cb_setInstallmentProducts_Ljava_util_List_ == null)
                cb_setInstallmentProducts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetInstallmentProducts_Ljava_util_List_);
            return cb_setInstallmentProducts_Ljava_util_List_;
        }

        static void n_SetInstallmentProducts_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_installmentProducts)
        {
            CLInstallmentProductItem __this = Java.Lang.Object.GetObject<CLInstallmentProductItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list without taking ownership of the caller's reference.
            IList<CLInstallmentProduct> installmentProducts = JavaList<CLInstallmentProduct>.FromJniHandle(native_installmentProducts, JniHandleOwnership.DoNotTransfer);
            __this.InstallmentProducts = installmentProducts;
        }

        public virtual unsafe IList<CLInstallmentProduct> InstallmentProducts
        {
            [Register("getInstallmentProducts", "()Ljava/util/List;", "GetGetInstallmentProductsHandler")]
            get
            {
                // TransferLocalRef lets the returned wrapper take over the local reference that
                // the Java call produced.
                return JavaList<CLInstallmentProduct>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getInstallmentProducts.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setInstallmentProducts", "(Ljava/util/List;)V", "GetSetInstallmentProducts_Ljava_util_List_Handler")]
            set
            {
                // Builds a Java list local reference from the managed list; it is deleted once the
                // Java setter returns.
                IntPtr native_value = JavaList<CLInstallmentProduct>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setInstallmentProducts.(Ljava/util/List;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java call has finished with the
                    // reference made from it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Pairs the Java class name with this managed type; every constructor, method and property
        /// call above looks up its Java member through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/CLInstallmentProductItem", typeof(CLInstallmentProductItem));
    }
}
