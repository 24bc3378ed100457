/*
 * Binds the Java inner class PclUtilities$Companion, which holds a name and an activated flag for
 * an outer PclUtilities instance. Managed code reaches that state two ways: the protected
 * MActivated and MName properties read and write the Java fields mActivated and mName directly
 * through _members.InstanceFields, while IsActivated, Name and SetActivated call the Java methods.
 * Each method also has a cached delegate and an n_ callback so Java can call into a managed
 * subclass that overrides it. Both constructors pass the outer instance as the first JNI argument
 * and skip Java creation when a peer is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ingenico.Pclutilities
{
    public partial class PclUtilities
    {
        [Register("com/ingenico/pclutilities/PclUtilities$Companion", DoNotGenerateAcw=true)]
        public partial class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// BluetoothCompanion declares its own table with new, so this one serves only calls
            /// made on the Companion binding itself.
            /// </summary>
            internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/ingenico/pclutilities/PclUtilities$Companion", typeof (Companion));

            /// <summary>
            /// Reads and writes the mActivated field as stored, without going through the
            /// isActivated or setActivated methods.
            /// </summary>
            [Register ("mActivated")]
            protected bool MActivated {
                get {
                    return _members.InstanceFields.GetBooleanValue ("mActivated.Z", this);
                }
                set {
                    _members.InstanceFields.SetValue ("mActivated.Z", this, value);
                }
            }

            /// <summary>
            /// Reads and writes the mName field directly, bypassing getName; the field is looked up
            /// with the descriptor Ljava/lang/String;.
            /// </summary>
            [Register ("mName")]
            protected string MName {
                get {
                    // The field read yields a local reference that GetString turns into a .NET
                    // string and releases, as TransferLocalRef requests.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The Java string is a temporary local reference; after the field is set it is
                    // deleted in finally, even if SetValue throws.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("mName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Same threshold pair as in BluetoothCompanion; each binding class reports its own
            /// Java class and managed type from its own table.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used by the runtime when wrapping an existing Java Companion; transfer controls
            /// ownership of javaReference.
            /// </summary>
            protected Companion (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "(Lcom/ingenico/pclutilities/PclUtilities;)V", "")]
            protected unsafe Companion (global::Com.Ingenico.Pclutilities.PclUtilities __self)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Built from the declaring type so the descriptor names the outer class, giving
                // the outer class descriptor followed by )V.
                string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";)V";
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null outer instance is passed as a null JNI reference rather than being
                // rejected here.
                __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                GC.KeepAlive (__self);
            }

            [Register (".ctor", "(Lcom/ingenico/pclutilities/PclUtilities;Ljava/lang/String;)V", "")]
            protected unsafe Companion (global::Com.Ingenico.Pclutilities.PclUtilities __self, string p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                string __id = "(L" + JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;

                // The name string is created before the try so the finally can release it whether
                // construction succeeds or throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                    __args [1] = new JniArgumentValue (native_p0);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    // KeepAlive sits in finally so the outer instance stays reachable on every
                    // path out of the constructor calls.
                    GC.KeepAlive (__self);
                }
            }

            static Delegate cb_isActivated;

            static Delegate GetIsActivatedHandler ()
            {
                // Built on first request and cached; the Register attribute on IsActivated names
                // this factory.
                if (cb_isActivated == null)
                    cb_isActivated = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsActivated));
                return cb_isActivated;
            }

            static bool n_IsActivated (IntPtr jnienv, IntPtr native__this)
            {
                // The reference belongs to the Java caller, so the managed peer is looked up with
                // DoNotTransfer and nothing is released here.
                var __this = global::Java.Lang.Object.GetObject<Companion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsActivated;
            }

            public virtual unsafe bool IsActivated {
                [Register ("isActivated", "()Z", "GetIsActivatedHandler")]
                get {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isActivated.()Z", this, null);
                }
            }

            static Delegate cb_getName;

            static Delegate GetGetNameHandler ()
            {
                if (cb_getName == null)
                    cb_getName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetName));
                return cb_getName;
            }

            static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<Companion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString makes a fresh local reference that becomes the value Java receives.
                return JNIEnv.NewString (__this.Name);
            }

            public virtual unsafe String Name
            {
                [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
                get
                {
                    // The String reference from getName is converted by GetString and then
                    // released.
                    return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate cb_setActivated_Z;

            static Delegate GetSetActivated_ZHandler ()
            {
                // Uses Action rather than Func because setActivated returns void.
                if (cb_setActivated_Z == null)
                    cb_setActivated_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetActivated_Z));
                return cb_setActivated_Z;
            }

            static void n_SetActivated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                var __this = global::Java.Lang.Object.GetObject<Companion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Java's setActivated reaches a managed override through here; the flag is passed
                // on unchanged.
                __this.SetActivated (p0);
            }

            [Register ("setActivated", "(Z)V", "GetSetActivated_ZHandler")]
            protected virtual unsafe void SetActivated (bool p0)
            {
                // Packs the flag into a one-element argument array for the (Z)V call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setActivated.(Z)V", this, __args);
            }
        }
    }
}
