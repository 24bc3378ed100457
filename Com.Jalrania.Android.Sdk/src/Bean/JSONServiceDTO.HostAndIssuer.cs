/*
 * Exposes a Java data object's accessors to .NET. Each property forwards its getter and setter
 * through JNI to the matching Java method, which is found by a key made of the method name and its
 * descriptor on the shared _members table. Calls run in two directions. Managed callers go through
 * the property bodies. When Java calls an accessor that a managed subclass overrides, it enters
 * through the static n_ callbacks, which find the managed peer and call back into the property.
 * Each Get…Handler connector builds its callback delegate once and caches it in a static field,
 * and each Register attribute links an accessor to its connector by name. String values are copied
 * into new Java strings that are freed after each call, while object values pass the wrapper's
 * existing handle and keep the wrapper alive until the call ends.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Com.Jalrania.Android.Sdk.Model;

namespace Com.Jalrania.Android.Sdk.Bean {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']"
    public partial class JSONServiceDTO : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHideLocation' and count(parameter)=0]"
        public unsafe virtual global::Java.Lang.Boolean HideLocation {
            // The attribute gives the Java method name, its JNI descriptor and the connector that
            // supplies a native callback when a managed subclass overrides this getter. The
            // descriptor "()Ljava/lang/Boolean;" means no parameters and a boxed Boolean result,
            // so Java can hold null as a third state besides true and false.
            [global::Android.Runtime.Register ("getHideLocation", "()Ljava/lang/Boolean;", "GetGetHideLocationHandler")]
            get {
                // The lookup key is the Java method name, a dot, then its descriptor. Both halves
                // must match the Java class exactly, or resolving the method fails at run time.
                const string __id = "getHideLocation.()Ljava/lang/Boolean;";
                // Calls the Java getter on this object's peer. When this object is a managed
                // subclass, the member table calls the Java implementation nonvirtually, so an
                // override that reads base.HideLocation does not call itself again.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the lookup, which
                // releases it once the managed wrapper is found or made, so the getter leaves no
                // reference behind.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setHideLocation' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
            [global::Android.Runtime.Register ("setHideLocation", "(Ljava/lang/Boolean;)V", "GetSetHideLocation_Ljava_lang_Boolean_Handler")]
            set {
                // The descriptor "(Ljava/lang/Boolean;)V" selects the one-argument setter that
                // returns void. For example, setHideLocation with a Boolean gives exactly this
                // key.
                const string __id = "setHideLocation.(Ljava/lang/Boolean;)V";
                // The single argument slot lives on the stack, which is why the accessor is
                // unsafe. The pointer is valid only until this setter returns, and the synchronous
                // call below fits within that.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value goes as a zero handle, which Java sees as null. Otherwise the
                // wrapper's existing handle is passed, so no new reference is created and none
                // must be freed here.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Runs the Java setter and returns only after Java has read the argument, so the
                // stack block is still live while it is used.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Only the raw handle went to Java, so the value's wrapper is kept reachable until
                // after the call. Without this, the wrapper could be finalized and its handle
                // released while Java still uses it.
                GC.KeepAlive (value);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Java enters here when it calls getHideLocation on a managed subclass. The method finds
        /// the managed peer and reads the property, so Java sees the result of any managed
        /// override.
        /// </summary>
        static IntPtr n_GetHideLocation (IntPtr jnienv, IntPtr native__this)
        {
            // The incoming this-handle belongs to the JNI call frame, so DoNotTransfer keeps the
            // lookup from deleting it.
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Boolean's Java object. JNI frees locals created
            // in a native method when control goes back to Java, so nothing is deleted here.
            return JNIEnv.ToLocalJniHandle (__this.HideLocation);
        }

        /// <summary>
        /// The setter's Register attribute names this connector. It returns the delegate that the
        /// runtime binds as the native body of setHideLocation.
        /// </summary>
        static Delegate GetSetHideLocation_Ljava_lang_Boolean_Handler ()
        {
            // The delegate is built on the first request and then reused from the static field,
            // which also keeps it reachable while native code may call through it.
            if (cb_setHideLocation_Ljava_lang_Boolean_ == null)
                cb_setHideLocation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHideLocation_Ljava_lang_Boolean_);
            return cb_setHideLocation_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Handles the Java-to-managed direction of setHideLocation. It turns both handles into
        /// managed objects and stores the value through the property.
        /// </summary>
        static void n_SetHideLocation_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hideLocation)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle is borrowed from Java's frame, so DoNotTransfer leaves Java's
            // reference untouched after the wrapper is found.
            var hideLocation = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_hideLocation, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override run first. Its base
            // call then forwards the value back to the Java field holder.
            __this.HideLocation = hideLocation;
        }

#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for getHost, named by the Register attribute on the Host getter. It uses the
        /// same create-once caching as the HideLocation connectors.
        /// </summary>
        static Delegate GetGetHostHandler ()
        {
            if (cb_getHost == null)
                cb_getHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHost);
            return cb_getHost;
        }

        /// <summary>
        /// Java calls this for getHost on a managed subclass, and it returns whatever the managed
        /// Host property yields, override included.
        /// </summary>
        static IntPtr n_GetHost (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the CLHost wrapper into a fresh local reference that the Java caller owns
            // after the return.
            return JNIEnv.ToLocalJniHandle (__this.Host);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The connector's long name encodes the CLHost parameter type and must stay identical to
        /// the name written in the setter's Register attribute, because the runtime looks it up by
        /// that string.
        /// </summary>
        static Delegate GetSetHost_Lcom_jalrania_android_sdk_model_CLHost_Handler ()
        {
            // Wraps n_SetHost in an Action of three handles: the JNI environment, this, and the
            // CLHost argument, matching the setter's one-parameter descriptor.
            if (cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_ == null)
                cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHost_Lcom_jalrania_android_sdk_model_CLHost_);
            return cb_setHost_Lcom_jalrania_android_sdk_model_CLHost_;
        }

        /// <summary>
        /// Handles the Java-to-managed direction of setHost, following the same steps as the
        /// HideLocation setter callback.
        /// </summary>
        static void n_SetHost_Lcom_jalrania_android_sdk_model_CLHost_ (IntPtr jnienv, IntPtr native__this, IntPtr native_host)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The CLHost wrapper is resolved from a borrowed handle, so Java's own reference stays
            // valid after this callback returns.
            var host = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Model.CLHost> (native_host, JniHandleOwnership.DoNotTransfer);
            // Goes through the Host property so that a managed override can see or change the
            // value before it reaches Java.
            __this.Host = host;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHost' and count(parameter)=0]"
        public unsafe virtual global::Com.Jalrania.Android.Sdk.Model.CLHost Host {
            // The descriptor "()Lcom/jalrania/android/sdk/model/CLHost;" reads as no parameters
            // returning a CLHost. GetGetHostHandler, defined above, is the connector it names.
            [global::Android.Runtime.Register ("getHost", "()Lcom/jalrania/android/sdk/model/CLHost;", "GetGetHostHandler")]
            get {
                // The key is getHost plus that descriptor. A package rename on the Java side would
                // have to be mirrored in every such string.
                const string __id = "getHost.()Lcom/jalrania/android/sdk/model/CLHost;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is handed to the lookup and freed there, so
                // repeated reads do not pile up references.
                return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Model.CLHost> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setHost' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLHost']]"
            [global::Android.Runtime.Register ("setHost", "(Lcom/jalrania/android/sdk/model/CLHost;)V", "GetSetHost_Lcom_jalrania_android_sdk_model_CLHost_Handler")]
            set {
                // The setter descriptor takes one CLHost and returns void, matching the key used
                // by the setHost connector.
                const string __id = "setHost.(Lcom/jalrania/android/sdk/model/CLHost;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // As with HideLocation, null becomes a zero handle, and any other value passes its
                // existing handle with no new reference.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Keeps the CLHost wrapper alive past the Java call, because only its raw handle
                // was handed over.
                GC.KeepAlive (value);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getHostResponseCode. The Func shape returns a handle because Java expects
        /// a String reference back.
        /// </summary>
        static Delegate GetGetHostResponseCodeHandler ()
        {
            if (cb_getHostResponseCode == null)
                cb_getHostResponseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostResponseCode);
            return cb_getHostResponseCode;
        }

        /// <summary>
        /// Java-to-managed entry for getHostResponseCode on a managed subclass.
        /// </summary>
        static IntPtr n_GetHostResponseCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Strings have no wrapper handle, so the managed text is copied into a new Java
            // string, and its local reference goes to Java, which releases it with the frame.
            return JNIEnv.NewString (__this.HostResponseCode);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIPEK, cached in its static field on first use like the others.
        /// </summary>
        static Delegate GetGetIPEKHandler ()
        {
            if (cb_getIPEK == null)
                cb_getIPEK = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIPEK);
            return cb_getIPEK;
        }

        /// <summary>
        /// Java enters here for getIPEK, and it reads the managed IPEK property so that an
        /// override's value is returned.
        /// </summary>
        static IntPtr n_GetIPEK (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed string into a new Java string for the caller, as the other string
            // getters do.
            return JNIEnv.NewString (__this.IPEK);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIPEK. Its name carries the String parameter type and must match the
        /// setter's Register attribute.
        /// </summary>
        static Delegate GetSetIPEK_Ljava_lang_String_Handler ()
        {
            if (cb_setIPEK_Ljava_lang_String_ == null)
                cb_setIPEK_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIPEK_Ljava_lang_String_);
            return cb_setIPEK_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the Java String argument for setIPEK and applies it through the managed
        /// property.
        /// </summary>
        static void n_SetIPEK_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iPEK)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's characters into a managed string without releasing the
            // caller's reference, because the handle belongs to Java's frame.
            var iPEK = JNIEnv.GetString (native_iPEK, JniHandleOwnership.DoNotTransfer);
            // Storing through the property lets an override run, and the base setter sends a new
            // Java copy of the text back to the Java object.
            __this.IPEK = iPEK;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIPEK' and count(parameter)=0]"
        public unsafe virtual string IPEK {
            // The descriptor "()Ljava/lang/String;" marks a no-argument getter returning a String,
            // the same shape as every string getter below.
            [global::Android.Runtime.Register ("getIPEK", "()Ljava/lang/String;", "GetGetIPEKHandler")]
            get {
                const string __id = "getIPEK.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java text into a managed string and deletes the returned local
                // reference in one step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setIPEK' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIPEK", "(Ljava/lang/String;)V", "GetSetIPEK_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIPEK.(Ljava/lang/String;)V";
                // A string has no existing Java handle, so a new Java string is created on every
                // set. This is why this setter needs cleanup that the object setters do not.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The native_value reference is independent of the managed string, so no
                    // GC.KeepAlive is needed here.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the new local reference even when the Java setter throws. Without
                    // this, each call would leave a reference in the current JNI frame, and a
                    // long-lived thread could fill the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for setHostResponseCode. The Action takes the JNI environment, this, and the
        /// String argument.
        /// </summary>
        static Delegate GetSetHostResponseCode_Ljava_lang_String_Handler ()
        {
            if (cb_setHostResponseCode_Ljava_lang_String_ == null)
                cb_setHostResponseCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHostResponseCode_Ljava_lang_String_);
            return cb_setHostResponseCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setHostResponseCode. It borrows the string handle and routes
        /// the copied text through the property.
        /// </summary>
        static void n_SetHostResponseCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostResponseCode)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the text and leaves Java's reference in place, because DoNotTransfer does not
            // delete it.
            var hostResponseCode = JNIEnv.GetString (native_hostResponseCode, JniHandleOwnership.DoNotTransfer);
            __this.HostResponseCode = hostResponseCode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getHostResponseCode' and count(parameter)=0]"
        public unsafe virtual string HostResponseCode {
            // The getter's connector, GetGetHostResponseCodeHandler, is defined earlier in the
            // class, and the attribute refers to it by name only.
            [global::Android.Runtime.Register ("getHostResponseCode", "()Ljava/lang/String;", "GetGetHostResponseCodeHandler")]
            get {
                const string __id = "getHostResponseCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The managed string is a copy, so later changes on the Java side do not show in
                // it until the property is read again.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setHostResponseCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setHostResponseCode", "(Ljava/lang/String;)V", "GetSetHostResponseCode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setHostResponseCode.(Ljava/lang/String;)V";
                // Each assignment allocates a fresh Java string, which the finally block below
                // releases.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the Java string whether or not the setter succeeded, keeping the
                    // JNI frame from collecting references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getInstallmentCode, created once and cached.
        /// </summary>
        static Delegate GetGetInstallmentCodeHandler ()
        {
            if (cb_getInstallmentCode == null)
                cb_getInstallmentCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallmentCode);
            return cb_getInstallmentCode;
        }

        /// <summary>
        /// Java enters here for getInstallmentCode on a managed subclass.
        /// </summary>
        static IntPtr n_GetInstallmentCode (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new Java copy of the managed InstallmentCode text.
            return JNIEnv.NewString (__this.InstallmentCode);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setInstallmentCode. Its name must track the Register attribute on that
        /// setter.
        /// </summary>
        static Delegate GetSetInstallmentCode_Ljava_lang_String_Handler ()
        {
            if (cb_setInstallmentCode_Ljava_lang_String_ == null)
                cb_setInstallmentCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallmentCode_Ljava_lang_String_);
            return cb_setInstallmentCode_Ljava_lang_String_;
        }

        static void n_SetInstallmentCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installmentCode)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the borrowed Java string into managed memory before assigning it.
            var installmentCode = JNIEnv.GetString (native_installmentCode, JniHandleOwnership.DoNotTransfer);
            __this.InstallmentCode = installmentCode;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getInstallmentCode' and count(parameter)=0]"
        public unsafe virtual string InstallmentCode {
            // Registers getInstallmentCode with a String result and names its connector defined
            // above.
            [global::Android.Runtime.Register ("getInstallmentCode", "()Ljava/lang/String;", "GetGetInstallmentCodeHandler")]
            get {
                const string __id = "getInstallmentCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The TransferLocalRef read frees the reference returned by the Java getter.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setInstallmentCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setInstallmentCode", "(Ljava/lang/String;)V", "GetSetInstallmentCode_Ljava_lang_String_Handler")]
            set {
                const string __id = "setInstallmentCode.(Ljava/lang/String;)V";
                // Creates the Java string that carries the new InstallmentCode across JNI.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes that string's local reference on every path out of the setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getInvoiceNumber, using the same lazy caching as the other connectors.
        /// </summary>
        static Delegate GetGetInvoiceNumberHandler ()
        {
            if (cb_getInvoiceNumber == null)
                cb_getInvoiceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvoiceNumber);
            return cb_getInvoiceNumber;
        }

        /// <summary>
        /// Java-to-managed entry for getInvoiceNumber.
        /// </summary>
        static IntPtr n_GetInvoiceNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local String built from the managed value.
            return JNIEnv.NewString (__this.InvoiceNumber);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setInvoiceNumber, wrapping the three-handle callback below.
        /// </summary>
        static Delegate GetSetInvoiceNumber_Ljava_lang_String_Handler ()
        {
            if (cb_setInvoiceNumber_Ljava_lang_String_ == null)
                cb_setInvoiceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvoiceNumber_Ljava_lang_String_);
            return cb_setInvoiceNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives setInvoiceNumber from Java and stores the copied text through the property.
        /// </summary>
        static void n_SetInvoiceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNumber)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var invoiceNumber = JNIEnv.GetString (native_invoiceNumber, JniHandleOwnership.DoNotTransfer);
            __this.InvoiceNumber = invoiceNumber;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getInvoiceNumber' and count(parameter)=0]"
        public unsafe virtual string InvoiceNumber {
            // The key and descriptor below must match the Java getInvoiceNumber signature for the
            // lookup to succeed.
            [global::Android.Runtime.Register ("getInvoiceNumber", "()Ljava/lang/String;", "GetGetInvoiceNumberHandler")]
            get {
                const string __id = "getInvoiceNumber.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Reads the result and frees the transferred reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setInvoiceNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setInvoiceNumber", "(Ljava/lang/String;)V", "GetSetInvoiceNumber_Ljava_lang_String_Handler")]
            set {
                const string __id = "setInvoiceNumber.(Ljava/lang/String;)V";
                // Converts the managed InvoiceNumber into a Java string for the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary Java string, as the other string setters do.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIssuerApplicationData.
        /// </summary>
        static Delegate GetGetIssuerApplicationDataHandler ()
        {
            if (cb_getIssuerApplicationData == null)
                cb_getIssuerApplicationData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerApplicationData);
            return cb_getIssuerApplicationData;
        }

        /// <summary>
        /// Java enters here for getIssuerApplicationData and gets the managed property's value.
        /// </summary>
        static IntPtr n_GetIssuerApplicationData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IssuerApplicationData);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIssuerApplicationData. The static field keeps the delegate from being
        /// collected.
        /// </summary>
        static Delegate GetSetIssuerApplicationData_Ljava_lang_String_Handler ()
        {
            if (cb_setIssuerApplicationData_Ljava_lang_String_ == null)
                cb_setIssuerApplicationData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerApplicationData_Ljava_lang_String_);
            return cb_setIssuerApplicationData_Ljava_lang_String_;
        }

        static void n_SetIssuerApplicationData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerApplicationData)
        {
            // Finds the managed peer from a handle the JNI frame still owns.
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var issuerApplicationData = JNIEnv.GetString (native_issuerApplicationData, JniHandleOwnership.DoNotTransfer);
            __this.IssuerApplicationData = issuerApplicationData;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerApplicationData' and count(parameter)=0]"
        public unsafe virtual string IssuerApplicationData {
            // Registers getIssuerApplicationData as a String-returning getter.
            [global::Android.Runtime.Register ("getIssuerApplicationData", "()Ljava/lang/String;", "GetGetIssuerApplicationDataHandler")]
            get {
                const string __id = "getIssuerApplicationData.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setIssuerApplicationData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIssuerApplicationData", "(Ljava/lang/String;)V", "GetSetIssuerApplicationData_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIssuerApplicationData.(Ljava/lang/String;)V";
                // A new Java string is made for each assignment and freed below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIssuerAuthData.
        /// </summary>
        static Delegate GetGetIssuerAuthDataHandler ()
        {
            if (cb_getIssuerAuthData == null)
                cb_getIssuerAuthData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerAuthData);
            return cb_getIssuerAuthData;
        }

        /// <summary>
        /// Java-to-managed entry for getIssuerAuthData.
        /// </summary>
        static IntPtr n_GetIssuerAuthData (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.IssuerAuthData);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIssuerAuthData, built once on first request.
        /// </summary>
        static Delegate GetSetIssuerAuthData_Ljava_lang_String_Handler ()
        {
            if (cb_setIssuerAuthData_Ljava_lang_String_ == null)
                cb_setIssuerAuthData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerAuthData_Ljava_lang_String_);
            return cb_setIssuerAuthData_Ljava_lang_String_;
        }

        static void n_SetIssuerAuthData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerAuthData)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The borrowed string handle is copied and not released here.
            var issuerAuthData = JNIEnv.GetString (native_issuerAuthData, JniHandleOwnership.DoNotTransfer);
            __this.IssuerAuthData = issuerAuthData;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerAuthData' and count(parameter)=0]"
        public unsafe virtual string IssuerAuthData {
            // The Register attribute ties the IssuerAuthData getter to getIssuerAuthData and its
            // connector.
            [global::Android.Runtime.Register ("getIssuerAuthData", "()Ljava/lang/String;", "GetGetIssuerAuthDataHandler")]
            get {
                const string __id = "getIssuerAuthData.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setIssuerAuthData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIssuerAuthData", "(Ljava/lang/String;)V", "GetSetIssuerAuthData_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIssuerAuthData.(Ljava/lang/String;)V";
                // Creates the Java string passed to setIssuerAuthData.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes that local reference in finally, so an exception from Java cannot
                    // leak it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIssuerScripts.
        /// </summary>
        static Delegate GetGetIssuerScriptsHandler ()
        {
            if (cb_getIssuerScripts == null)
                cb_getIssuerScripts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIssuerScripts);
            return cb_getIssuerScripts;
        }

        static IntPtr n_GetIssuerScripts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed IssuerScripts text to Java as a new local String.
            return JNIEnv.NewString (__this.IssuerScripts);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIssuerScripts. Its name encodes the String parameter type.
        /// </summary>
        static Delegate GetSetIssuerScripts_Ljava_lang_String_Handler ()
        {
            if (cb_setIssuerScripts_Ljava_lang_String_ == null)
                cb_setIssuerScripts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIssuerScripts_Ljava_lang_String_);
            return cb_setIssuerScripts_Ljava_lang_String_;
        }

        static void n_SetIssuerScripts_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerScripts)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var issuerScripts = JNIEnv.GetString (native_issuerScripts, JniHandleOwnership.DoNotTransfer);
            // Routes the incoming value through the property so that overrides take part.
            __this.IssuerScripts = issuerScripts;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getIssuerScripts' and count(parameter)=0]"
        public unsafe virtual string IssuerScripts {
            // Binds the IssuerScripts getter to getIssuerScripts with a String descriptor.
            [global::Android.Runtime.Register ("getIssuerScripts", "()Ljava/lang/String;", "GetGetIssuerScriptsHandler")]
            get {
                const string __id = "getIssuerScripts.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setIssuerScripts' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIssuerScripts", "(Ljava/lang/String;)V", "GetSetIssuerScripts_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIssuerScripts.(Ljava/lang/String;)V";
                // Builds a fresh Java string for the setter argument.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getItemDesc.
        /// </summary>
        static Delegate GetGetItemDescHandler ()
        {
            if (cb_getItemDesc == null)
                cb_getItemDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemDesc);
            return cb_getItemDesc;
        }

        static IntPtr n_GetItemDesc (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the ItemDesc value into a Java string for the Java caller.
            return JNIEnv.NewString (__this.ItemDesc);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setItemDesc, cached after first creation.
        /// </summary>
        static Delegate GetSetItemDesc_Ljava_lang_String_Handler ()
        {
            if (cb_setItemDesc_Ljava_lang_String_ == null)
                cb_setItemDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemDesc_Ljava_lang_String_);
            return cb_setItemDesc_Ljava_lang_String_;
        }

        static void n_SetItemDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemDesc)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies Java's ItemDesc argument without taking ownership of its handle.
            var itemDesc = JNIEnv.GetString (native_itemDesc, JniHandleOwnership.DoNotTransfer);
            __this.ItemDesc = itemDesc;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getItemDesc' and count(parameter)=0]"
        public unsafe virtual string ItemDesc {
            // Registers getItemDesc with no parameters and a String result.
            [global::Android.Runtime.Register ("getItemDesc", "()Ljava/lang/String;", "GetGetItemDescHandler")]
            get {
                const string __id = "getItemDesc.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setItemDesc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setItemDesc", "(Ljava/lang/String;)V", "GetSetItemDesc_Ljava_lang_String_Handler")]
            set {
                const string __id = "setItemDesc.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary Java string after setItemDesc runs or throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getItemImage.
        /// </summary>
        static Delegate GetGetItemImageHandler ()
        {
            if (cb_getItemImage == null)
                cb_getItemImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemImage);
            return cb_getItemImage;
        }

        static IntPtr n_GetItemImage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java receives a new local String holding the managed ItemImage.
            return JNIEnv.NewString (__this.ItemImage);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setItemImage. Its name must match the setter's Register attribute.
        /// </summary>
        static Delegate GetSetItemImage_Ljava_lang_String_Handler ()
        {
            if (cb_setItemImage_Ljava_lang_String_ == null)
                cb_setItemImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemImage_Ljava_lang_String_);
            return cb_setItemImage_Ljava_lang_String_;
        }

        static void n_SetItemImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemImage)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the borrowed Java string into a managed one before assignment.
            var itemImage = JNIEnv.GetString (native_itemImage, JniHandleOwnership.DoNotTransfer);
            __this.ItemImage = itemImage;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='getItemImage' and count(parameter)=0]"
        public unsafe virtual string ItemImage {
            // Binds the ItemImage getter to getItemImage through its name and descriptor key.
            [global::Android.Runtime.Register ("getItemImage", "()Ljava/lang/String;", "GetGetItemImageHandler")]
            get {
                const string __id = "getItemImage.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/class[@name='JSONServiceDTO']/method[@name='setItemImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setItemImage", "(Ljava/lang/String;)V", "GetSetItemImage_Ljava_lang_String_Handler")]
            set {
                const string __id = "setItemImage.(Ljava/lang/String;)V";
                // Allocates the Java string passed to setItemImage.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases that local reference on every exit path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getItemsPerPage, built the same create-once way. The Func&lt;IntPtr,
        /// IntPtr, IntPtr&gt; shape takes the JNI environment and this handle and returns a handle
        /// to Java.
        /// </summary>
        static Delegate GetGetItemsPerPageHandler ()
        {
            // The first request creates the delegate, and later requests return the cached
            // instance from the static field.
            if (cb_getItemsPerPage == null)
                cb_getItemsPerPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsPerPage);
            return cb_getItemsPerPage;
        }
#pragma warning restore 0169
    }
}
